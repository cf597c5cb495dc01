<%@ WebHandler Language="C#" Class="Web.Lore.SectJs" %>
