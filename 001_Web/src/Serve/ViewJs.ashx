<%@ WebHandler Language="C#" Class="Web.Serve.ViewJs" %>
