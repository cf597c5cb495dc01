<%@ WebHandler Language="C#" Class="Web.Base.SlideJs" %>
