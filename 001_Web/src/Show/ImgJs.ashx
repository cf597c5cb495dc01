<%@ WebHandler Language="C#" Class="Web.Show.ImgJs" %>
