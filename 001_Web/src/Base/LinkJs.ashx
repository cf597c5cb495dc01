<%@ WebHandler Language="C#" Class="Web.Base.LinkJs" %>
