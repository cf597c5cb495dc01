<%@ WebHandler Language="C#" Class="WebOA.App.OA.Files.File" %>
