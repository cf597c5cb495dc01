<%@ WebHandler Language="C#" Class="Web.Base.RollJs" %>
