<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Common.SelectRegion" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>选择区域</title></head>
<body><form id="form1" runat="server">
<asp:TreeView ID="TreeView1" runat="server" ShowCheckBoxes="All" OnTreeNodePopulate="TreeView1_TreeNodePopulate"><Nodes><asp:TreeNode Text="全国" Value="" /></Nodes></asp:TreeView>
<asp:Button ID="btnSave" runat="server" Text="确定" OnClick="btn_Save_Click" />
</form></body></html>
