<%@ WebHandler Language="C#" Class="Web.Show.KindJs" %>
