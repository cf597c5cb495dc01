<%@ WebHandler Language="C#" Class="Web.News.SlideJs" %>
