<%@ WebHandler Language="C#" Class="WebOA.Help.File" %>
