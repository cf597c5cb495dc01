<%@ WebHandler Language="C#" Class="Web.Base.ImgRollJs0" %>
