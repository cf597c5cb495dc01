<%@ WebHandler Language="C#" Class="Web.Show.SlideJs" %>
