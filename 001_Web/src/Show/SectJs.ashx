<%@ WebHandler Language="C#" Class="Web.Show.SectJs" %>
