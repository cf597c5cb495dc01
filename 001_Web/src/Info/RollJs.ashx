<%@ WebHandler Language="C#" Class="Web.Info.RollJs" %>
