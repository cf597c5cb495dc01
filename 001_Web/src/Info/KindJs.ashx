<%@ WebHandler Language="C#" Class="Web.Info.KindJs" %>
