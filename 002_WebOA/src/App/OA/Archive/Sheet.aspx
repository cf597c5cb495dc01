<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Sheet.aspx.cs" Inherits="WebOA.App.OA.Archive.Sheet" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>表格文档</title><script src="../pm.js"></script></head>
<body>
<form id="form1" runat="server">
    文件名：<asp:TextBox ID="tbxSubject" runat="server" /><asp:LinkButton ID="lbtSaveAs" runat="server" Text="导出" OnClientClick="open('data:text/csv,' + encodeURIComponent(form1.body.value));return false;" />
    文件夹：<asp:DropDownList ID="ddlKind" runat="server" DataTextField="Name" DataValueField="Code" DataSource='<%# WebOA.Lib.MyCode("WebOA_ArchiveKind", "", "RuleWrite", User.Identity.Name, 1) %>' />
    <asp:HiddenField ID="hdfId" runat="server" Value='<%# Request.QueryString["id"] %>' />
    <asp:Button ID="btnSave" runat="server" Text="保存" OnClientClick="return pm('save','id:hdfId,subject:tbxSubject,kind:ddlKind,body')" /><br />
    <textarea name="body" rows="10" cols="80"></textarea><br />
    <input name="op" value="true" /><button onclick="return pm('load','id:hdfId,op')">load</button><button onclick="return pm('unlock','id:hdfId')">unlock</button>
    <pre id="out"></pre>
</form>
</body>
</html>
