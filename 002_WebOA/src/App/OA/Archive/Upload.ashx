<%@ WebHandler Language="C#" Class="WebOA.App.OA.Archive.Upload" %>
