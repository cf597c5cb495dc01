<%@ WebHandler Language="C#" Class="Web.News.File" %>
