<%@ WebHandler Language="C#" Class="Web.Info.Img" %>
