<%@ WebHandler Language="C#" Class="Web.Archive.SectJs" %>
