<%@ WebHandler Language="C#" Class="Web.News.ViewJs" %>
