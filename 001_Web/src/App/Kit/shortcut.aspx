<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Kit.Shortcut" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>快捷方式</title></head>
<body><form id="form1" runat="server">
<asp:DropDownList ID="ddl_Expand" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_Expand_SelectedIndexChanged"><asp:ListItem Value="1">展开/收缩</asp:ListItem><asp:ListItem Value="-1">全部展开</asp:ListItem><asp:ListItem Value="0">全部收缩</asp:ListItem></asp:DropDownList> <asp:TextBox ID="tbx_Keyword" runat="server" /><asp:Button ID="btnSearch" runat="server" Text="搜索" OnClick="btn_Search_Click" />
<asp:TreeView ID="TreeView1" runat="server" OnTreeNodePopulate="TreeView1_TreeNodePopulate"><Nodes><asp:TreeNode Text="全部应用" Value="*" /></Nodes></asp:TreeView>
<asp:Button ID="btnAdd" runat="server" Text="添加" OnClick="btnAdd_Click" /><asp:Button ID="btnDel" runat="server" Text="删除" OnClick="btnDel_Click" />
<asp:TreeView ID="TreeView2" runat="server"><Nodes><asp:TreeNode Text="我的快捷方式" Value="" /></Nodes></asp:TreeView>
</form></body></html>
