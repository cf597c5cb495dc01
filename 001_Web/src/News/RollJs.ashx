<%@ WebHandler Language="C#" Class="Web.News.RollJs" %>
