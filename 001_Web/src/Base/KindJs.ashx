<%@ WebHandler Language="C#" Class="Web.Base.KindJs" %>
