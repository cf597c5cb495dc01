<%@ WebHandler Language="C#" Class="Web.Archive.Img" %>
