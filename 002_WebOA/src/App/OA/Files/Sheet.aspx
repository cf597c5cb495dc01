<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Sheet.aspx.cs" Inherits="WebOA.App.OA.Files.Sheet" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>表格文档</title><script src="../pm.js"></script></head>
<body>
<form id="form1" runat="server">
    文件夹：<asp:DropDownList ID="ddlKind" runat="server" DataTextField="Name" DataValueField="Code" DataSource='<%# WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage", User.Identity.Name, 0) %>' />
    <input name="id" placeholder="id" value='<%= Request.QueryString["id"] %>' /><input name="subject" placeholder="subject" /><input name="fid" placeholder="fid" /><br />
    <textarea name="body" rows="10" cols="80"></textarea><br />
    <button onclick="return pm('getKind','')">getKind</button><button onclick="return pm('getData','id')">getData</button>
    <button onclick="return pm('setData','id,kind:ddlKind,subject,body')">setData</button><button onclick="return pm('delFile','id,fid')">delFile</button>
    <button onclick="return pm('unlock','id')">unlock</button>
    <pre id="out"></pre>
</form>
</body>
</html>
