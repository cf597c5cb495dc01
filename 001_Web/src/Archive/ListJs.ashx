<%@ WebHandler Language="C#" Class="Web.Archive.ListJs" %>
