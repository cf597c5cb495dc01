<%@ WebHandler Language="C#" Class="Web.Archive.SlideJs" %>
