<%@ WebHandler Language="C#" Class="Web.Base.ImgJs" %>
