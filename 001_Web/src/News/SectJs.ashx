<%@ WebHandler Language="C#" Class="Web.News.SectJs" %>
