<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Common.SelectContact" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>选择联系人</title></head>
<body><form id="form1" runat="server">
<asp:TextBox ID="tbx_Keyword" runat="server" /><asp:Button ID="btnSearch" runat="server" Text="搜索" OnClick="btnSearch_Click" />
<asp:TreeView ID="TreeView1" runat="server" ShowCheckBoxes="All" OnTreeNodePopulate="TreeView1_TreeNodePopulate"><Nodes><asp:TreeNode Text="全部联系人" /></Nodes></asp:TreeView>
<asp:Button ID="btnSave" runat="server" Text="确定" OnClick="btnSave_Click" />
</form></body></html>
