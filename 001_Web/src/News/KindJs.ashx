<%@ WebHandler Language="C#" Class="Web.News.KindJs" %>
