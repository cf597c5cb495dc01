<%@ WebHandler Language="C#" Class="Web.Archive.ImgRollJs" %>
