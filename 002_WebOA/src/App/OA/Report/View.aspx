<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="View.aspx.cs" Inherits="WebOA.App.OA.Report.View" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>工作表单</title><script src="../pm.js"></script></head>
<body>
<form id="form1" runat="server">
    <input name="id" placeholder="id" value='<%= Request.QueryString["id"] %>' />
    <button onclick="return pm('getData','id')">getData</button><button onclick="return pm('load','id')">load</button><br />
    另存为：<asp:TextBox ID="tbxSubject" runat="server" /><asp:LinkButton ID="lbtSaveAs" runat="server" Text="导出" OnClientClick="open('data:text/csv,' + encodeURIComponent(form1.body.value));return false;" />
    文件夹：<asp:DropDownList ID="ddlKind" runat="server" DataTextField="Name" DataValueField="Code" DataSource='<%# WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage", User.Identity.Name, 0) %>' />
    <asp:HiddenField ID="hdfId" runat="server" />
    <asp:Button ID="btnSave" runat="server" Text="保存到个人文档" OnClientClick="return pm('save','id:hdfId,subject:tbxSubject,kind:ddlKind,body', function (d) { form1.hdfId.value = d; out.textContent = d; })" />
    <button onclick="return pm('unlock','id:hdfId')">unlock</button><br />
    <textarea name="body" rows="10" cols="80"></textarea>
    <pre id="out"></pre>
</form>
</body>
</html>
