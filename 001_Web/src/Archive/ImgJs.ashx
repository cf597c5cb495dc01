<%@ WebHandler Language="C#" Class="Web.Archive.ImgJs" %>
