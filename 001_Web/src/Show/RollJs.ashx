<%@ WebHandler Language="C#" Class="Web.Show.RollJs" %>
