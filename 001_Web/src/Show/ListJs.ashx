<%@ WebHandler Language="C#" Class="Web.Show.ListJs" %>
