<%@ WebHandler Language="C#" Class="Web.Serve.ImgJs" %>
