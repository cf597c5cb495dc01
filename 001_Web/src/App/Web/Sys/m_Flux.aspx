<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Web.Sys.m_Flux" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>网站流量</title></head>
<body><form id="form1" runat="server">
<p><asp:Label ID="TodayFlux" runat="server" /></p><p><asp:Label ID="YesterdayFlux" runat="server" /></p><p><asp:Label ID="MonthFlux" runat="server" /></p>
<p><asp:Label ID="YearFlux" runat="server" /></p><p><asp:Label ID="TotalFlux" runat="server" /></p><p><asp:Label ID="AvgFlux" runat="server" /></p>
<p><asp:Label ID="MaxFlux" runat="server" /></p><p><asp:Label ID="StartDate" runat="server" /></p>
</form></body></html>
