<%@ WebHandler Language="C#" Class="Web.Lore.File" %>
