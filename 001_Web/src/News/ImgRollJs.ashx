<%@ WebHandler Language="C#" Class="Web.News.ImgRollJs" %>
