<%@ WebHandler Language="C#" Class="Web.Lore.ImgJs" %>
