<%@ WebHandler Language="C#" Class="Web.Lore.ViewJs" %>
