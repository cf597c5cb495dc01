<%@ WebHandler Language="C#" Class="Web.Lore.RollJs" %>
