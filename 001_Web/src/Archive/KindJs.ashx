<%@ WebHandler Language="C#" Class="Web.Archive.KindJs" %>
