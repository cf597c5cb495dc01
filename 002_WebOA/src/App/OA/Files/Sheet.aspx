<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Sheet.aspx.cs" Inherits="WebOA.App.OA.Files.Sheet" %>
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
    文件名：<input id="tbxSubject" name="tbxSubject" required="required" /> <a href="#" onclick="return saveAs()">导出</a>
    文件夹：<asp:DropDownList ID="ddlKind" runat="server" DataTextField="Name" DataValueField="Code" DataSource='<%# WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage", User.Identity.Name, 0) %>' />
    <input type="hidden" id="hdfId" name="hdfId" />
    <button type="button" onclick="return save()">保存</button>
    <span id="Files"></span>
    <div id="sheet-markup"></div>
</form>
</body>
</html>
