<%@ WebHandler Language="C#" Class="Web.Info.ListJs" %>
