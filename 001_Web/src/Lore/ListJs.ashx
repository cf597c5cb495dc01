<%@ WebHandler Language="C#" Class="Web.Lore.ListJs" %>
