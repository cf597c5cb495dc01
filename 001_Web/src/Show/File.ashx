<%@ WebHandler Language="C#" Class="Web.Show.File" %>
