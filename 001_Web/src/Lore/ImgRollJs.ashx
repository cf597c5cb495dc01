<%@ WebHandler Language="C#" Class="Web.Lore.ImgRollJs" %>
