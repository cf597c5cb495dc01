<%@ WebService Language="C#" Class="Web.API.Login" %>
