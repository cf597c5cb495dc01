<%@ WebHandler Language="C#" Class="Web.Serve.ListJs" %>
