<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Partner" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>我的分组</title></head>
<body><form id="form1" runat="server">
<asp:HiddenField ID="UserName" runat="server" OnInit="UserName_Init" />
<asp:DropDownList ID="ddl_Expand" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddl_Expand_SelectedIndexChanged"><asp:ListItem Value="1">展开/收缩</asp:ListItem><asp:ListItem Value="-1">全部展开</asp:ListItem><asp:ListItem Value="0">全部收缩</asp:ListItem></asp:DropDownList> <asp:TextBox ID="tbx_Keyword" runat="server" /><asp:Button ID="btn_Query" runat="server" Text="搜索" OnClick="btn_Query_Click" />
<asp:TreeView ID="TreeView1" runat="server" ShowCheckBoxes="All" OnTreeNodePopulate="TreeView1_TreeNodePopulate"><Nodes><asp:TreeNode Text="全部用户" Value="*" /></Nodes></asp:TreeView>
<asp:Button ID="btnAdd" runat="server" Text="添加成员" OnClick="btnAdd_Click" Enabled="false" /><asp:Button ID="btnDel" runat="server" Text="移除成员" OnClick="btnDel_Click" Enabled="false" />
<asp:TreeView ID="TreeView2" runat="server" ShowCheckBoxes="Leaf" OnSelectedNodeChanged="TreeView2_SelectedNodeChanged"><Nodes><asp:TreeNode Text="我的分组" Value="" SelectAction="None" /></Nodes></asp:TreeView>
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
 SelectCommand="SELECT Id, Name FROM system_UserTeam WHERE Code = @Code AND RuleManage = @RuleManage"
 InsertCommand="INSERT INTO system_UserTeam (ParentId, Code, Name, RuleManage) VALUES (@ParentId, @Code, @Name, @RuleManage)"
 UpdateCommand="UPDATE system_UserTeam SET Name = @Name WHERE Id = @Id AND RuleManage = @RuleManage"
 DeleteCommand="DELETE FROM system_UserTeam WHERE Id = @Id AND RuleManage = @RuleManage">
<SelectParameters><asp:ControlParameter Name="Code" ControlID="TreeView2" PropertyName="SelectedValue" /><asp:ControlParameter Name="RuleManage" ControlID="UserName" PropertyName="Value" /></SelectParameters>
<InsertParameters><asp:Parameter Name="ParentId" /><asp:Parameter Name="Code" /><asp:Parameter Name="Name" /><asp:Parameter Name="RuleManage" /></InsertParameters>
<UpdateParameters><asp:ControlParameter Name="RuleManage" ControlID="UserName" PropertyName="Value" /></UpdateParameters>
<DeleteParameters><asp:ControlParameter Name="RuleManage" ControlID="UserName" PropertyName="Value" /></DeleteParameters>
</asp:SqlDataSource>
<asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated" OnItemDeleted="FormView1_ItemDeleted">
<ItemTemplate><%# Server.HtmlEncode("" + Eval("Name")) %> <asp:Button ID="EditButton" runat="server" CommandName="Edit" Text="修改" /><asp:Button ID="DeleteButton" runat="server" CommandName="Delete" Text="删除" /><asp:Button ID="NewButton" runat="server" CommandName="New" Text="新建" /></ItemTemplate>
<EmptyDataTemplate><asp:Button ID="NewButton" runat="server" CommandName="New" Text="新建" /></EmptyDataTemplate>
<EditItemTemplate><asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' /><asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" /><asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" /></EditItemTemplate>
<InsertItemTemplate><asp:TextBox ID="tbxName" runat="server" OnInit="tbxName_Init" Text='<%# Bind("Name") %>' /><asp:Button ID="InsertButton" runat="server" Text="新建分组" OnClick="InsertButton_Click" /><asp:Button ID="InsertSubButton" runat="server" CommandName="Insert" Text="新建子分组" /><asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" /></InsertItemTemplate>
</asp:FormView>
</form></body></html>
