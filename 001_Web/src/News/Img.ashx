<%@ WebHandler Language="C#" Class="Web.News.Img" %>
