<%@ WebHandler Language="C#" Class="WebOA.Help.Img" %>
