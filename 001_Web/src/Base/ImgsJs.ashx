<%@ WebHandler Language="C#" Class="Web.Base.ImgsJs" %>
