<%@ WebHandler Language="C#" Class="Web.Serve.ImgRollJs" %>
