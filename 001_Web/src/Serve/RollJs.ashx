<%@ WebHandler Language="C#" Class="Web.Serve.RollJs" %>
