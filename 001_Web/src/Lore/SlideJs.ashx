<%@ WebHandler Language="C#" Class="Web.Lore.SlideJs" %>
