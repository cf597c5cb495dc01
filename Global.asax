<%@ Application Language="C#" Inherits="WebOA.Global" %>
