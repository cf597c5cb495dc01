<%@ WebHandler Language="C#" Class="WebOA.App.OA.Lore.File" %>
