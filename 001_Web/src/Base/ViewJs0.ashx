<%@ WebHandler Language="C#" Class="Web.Base.ViewJs0" %>
