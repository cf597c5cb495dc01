<%@ WebHandler Language="C#" Class="Web.Archive.ViewJs" %>
