<%@ WebHandler Language="C#" Class="Web.Serve.SectJs" %>
