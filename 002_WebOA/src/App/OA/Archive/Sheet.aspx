<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Sheet.aspx.cs" Inherits="WebOA.App.OA.Archive.Sheet" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>表格文档</title>
<link type="text/css" href="../../../JS/customer/sheet.css" rel="Stylesheet" />
<script type="text/javascript" src="../../../JS/customer/luckysheet/plugins/js/plugin.js"></script>
<script type="text/javascript" src="../../../JS/customer/luckysheet/luckysheet.umd.js"></script>
<script type="text/javascript" src="../pm.js"></script>
<script type="text/javascript" src="../../../JS/customer/sheet.js"></script>
</head>
<body>
<form id="form1" runat="server">
    文件名：<asp:TextBox ID="tbxSubject" runat="server" required="required" /> <asp:LinkButton ID="lbtSaveAs" runat="server" Text="导出" OnClientClick="saveAs();return false;" />
    文件夹：<asp:DropDownList ID="ddlKind" runat="server" DataTextField="Name" DataValueField="Code" DataSource='<%# WebOA.Lib.MyCode("WebOA_ArchiveKind", "", "RuleWrite", User.Identity.Name, 1) %>' />
    <asp:HiddenField ID="hdfId" runat="server" Value='<%# Request.QueryString["id"] %>' />
    <asp:Button ID="btnSave" runat="server" Text="保存" OnClientClick="save();return false;" UseSubmitBehavior="false" />
    <div id="sheet-markup"></div>
</form>
</body>
</html>
