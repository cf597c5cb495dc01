<%@ WebHandler Language="C#" Class="Web.News.ListJs" %>
