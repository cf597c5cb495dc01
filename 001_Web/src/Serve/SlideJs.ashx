<%@ WebHandler Language="C#" Class="Web.Serve.SlideJs" %>
