<%@ WebHandler Language="C#" Class="Web.Info.ImgRollJs" %>
