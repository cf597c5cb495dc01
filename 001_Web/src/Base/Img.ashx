<%@ WebHandler Language="C#" Class="Web.Base.Img" %>
