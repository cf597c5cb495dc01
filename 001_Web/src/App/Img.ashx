<%@ WebHandler Language="C#" Class="Web.App.Img" %>
