<%@ WebHandler Language="C#" Class="Web.Archive.RollJs" %>
