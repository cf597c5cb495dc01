<%@ WebHandler Language="C#" Class="Web.Serve.File" %>
