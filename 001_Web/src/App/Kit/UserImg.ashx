<%@ WebHandler Language="C#" Class="Web.App.Kit.UserImg" %>
