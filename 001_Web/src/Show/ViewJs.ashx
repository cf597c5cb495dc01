<%@ WebHandler Language="C#" Class="Web.Show.ViewJs" %>
