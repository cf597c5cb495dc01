<%@ WebHandler Language="C#" Class="Web.Lore.Img" %>
