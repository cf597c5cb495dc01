<%@ WebHandler Language="C#" Class="Web.News.ImgJs" %>
