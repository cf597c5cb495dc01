<%@ WebService Language="C#" Class="Web.API.Messenger" %>
