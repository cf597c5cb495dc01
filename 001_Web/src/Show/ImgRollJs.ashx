<%@ WebHandler Language="C#" Class="Web.Show.ImgRollJs" %>
