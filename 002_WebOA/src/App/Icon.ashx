<%@ WebHandler Language="C#" Class="WebOA.App.Icon" %>
