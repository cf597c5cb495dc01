<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Common.SelectUser" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>选择用户</title></head>
<body><form id="form1" runat="server">
<asp:DropDownList ID="ddl_Expand" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_Expand_SelectedIndexChanged"><asp:ListItem Value="1">展开/收缩</asp:ListItem><asp:ListItem Value="-1">全部展开</asp:ListItem><asp:ListItem Value="0">全部收缩</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="tbx_Keyword" runat="server" /><asp:Button ID="btnSearch" runat="server" Text="搜索" OnClick="btn_Search_Click" />
<asp:TreeView ID="TreeView1" runat="server" ShowCheckBoxes="All" OnTreeNodePopulate="TreeView1_TreeNodePopulate"><Nodes><asp:TreeNode Text="我的分组" Value="*" /></Nodes></asp:TreeView>
<asp:TreeView ID="TreeView2" runat="server" ShowCheckBoxes="All" OnTreeNodePopulate="TreeView1_TreeNodePopulate"><Nodes><asp:TreeNode Text="全部用户" Value="*" /></Nodes></asp:TreeView>
<asp:Button ID="btn_Ok" runat="server" Text="确定" OnClick="btn_Save_Click" />
</form></body></html>
