<%@ WebHandler Language="C#" Class="Web.Base.SumJs" %>
