<%@ WebHandler Language="C#" Class="Web.Show.Img" %>
