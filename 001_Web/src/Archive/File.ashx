<%@ WebHandler Language="C#" Class="Web.Archive.File" %>
