<%@ WebHandler Language="C#" Class="Web.Info.ViewJs" %>
