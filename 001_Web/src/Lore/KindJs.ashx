<%@ WebHandler Language="C#" Class="Web.Lore.KindJs" %>
