<%@ WebHandler Language="C#" Class="Web.Serve.Img" %>
