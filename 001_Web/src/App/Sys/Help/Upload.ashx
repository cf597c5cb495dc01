<%@ WebHandler Language="C#" Class="Web.App.Sys.Help.Upload" %>
