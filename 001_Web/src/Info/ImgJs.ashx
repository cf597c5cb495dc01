<%@ WebHandler Language="C#" Class="Web.Info.ImgJs" %>
