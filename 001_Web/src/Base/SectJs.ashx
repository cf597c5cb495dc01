<%@ WebHandler Language="C#" Class="Web.Base.SectJs" %>
