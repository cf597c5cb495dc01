<%@ WebHandler Language="C#" Class="Web.Base.ListJs" %>
