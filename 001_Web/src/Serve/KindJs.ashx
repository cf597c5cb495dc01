<%@ WebHandler Language="C#" Class="Web.Serve.KindJs" %>
