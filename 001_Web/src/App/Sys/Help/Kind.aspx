<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Sys.Help.Kind" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>帮助分类</title><script>function pick(v, t) { parent.popup(window, '选择用户', '../../Common/SelectUser.aspx', ['FormView1_' + v, 'FormView1_' + t]); return false; }</script></head>
<body><form id="form1" runat="server">
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
 SelectCommand="SELECT Id, Code, Name, OrderNo, Comment, Censor, RuleManage, RuleManageText, RuleRead, RuleReadText FROM system_HelpKind WHERE Code = @Code"
 InsertCommand="INSERT INTO system_HelpKind (ParentId, Code, Name, OrderNo, Comment, Censor) VALUES (@ParentId, @Code, @Name, @OrderNo, @Comment, @Censor)"
 UpdateCommand="UPDATE system_HelpKind SET Name = @Name, OrderNo = @OrderNo, Comment = @Comment, Censor = @Censor, RuleManage = @RuleManage, RuleManageText = @RuleManageText, RuleRead = @RuleRead, RuleReadText = @RuleReadText WHERE Id = @original_Id"
 DeleteCommand="DELETE FROM system_HelpKind WHERE Id = @original_Id">
<SelectParameters><asp:ControlParameter Name="Code" ControlID="TreeView1" PropertyName="SelectedValue" /></SelectParameters>
<InsertParameters><asp:Parameter Name="ParentId" Type="Int32" /><asp:Parameter Name="Code" /><asp:Parameter Name="Name" /><asp:Parameter Name="OrderNo" Type="Int32" /><asp:Parameter Name="Comment" /><asp:Parameter Name="Censor" Type="Boolean" /></InsertParameters>
<UpdateParameters><asp:Parameter Name="Name" /><asp:Parameter Name="OrderNo" Type="Int32" /><asp:Parameter Name="Comment" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="RuleManage" /><asp:Parameter Name="RuleManageText" /><asp:Parameter Name="RuleRead" /><asp:Parameter Name="RuleReadText" /><asp:Parameter Name="original_Id" Type="Int32" /></UpdateParameters>
<DeleteParameters><asp:Parameter Name="original_Id" Type="Int32" /></DeleteParameters>
</asp:SqlDataSource>
<asp:TreeView ID="TreeView1" runat="server" />
<asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Code,Id" DefaultMode="Edit" OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated" OnItemDeleting="FormView1_ItemDeleting" OnItemDeleted="FormView1_ItemDeleted">
<EditItemTemplate>名称<asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' /> 顺序<asp:TextBox ID="OrderNoTextBox" runat="server" Text='<%# Bind("OrderNo") %>' />
说明<asp:TextBox ID="CommentTextBox" runat="server" Text='<%# Bind("Comment") %>' /><asp:CheckBox ID="cbx_Censor" runat="server" Text="生效" Checked='<%# Bind("Censor") %>' />
<br />管理员<asp:TextBox ID="tbxRuleManageText" runat="server" Text='<%# Bind("RuleManageText") %>' /><asp:HiddenField ID="hdfRuleManage" runat="server" Value='<%# Bind("RuleManage") %>' /><a href="#" onclick="return pick('hdfRuleManage', 'tbxRuleManageText')">选择…</a>
阅读人<asp:TextBox ID="tbxRuleReadText" runat="server" Text='<%# Bind("RuleReadText") %>' /><asp:HiddenField ID="hdfRuleRead" runat="server" Value='<%# Bind("RuleRead") %>' /><a href="#" onclick="return pick('hdfRuleRead', 'tbxRuleReadText')">选择…</a><br />
<asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="修改" /><asp:Button ID="DeleteButton" runat="server" CommandName="Delete" Text="删除" /><asp:Button ID="NewButton" runat="server" CommandName="New" Text="新增下级" /></EditItemTemplate>
<InsertItemTemplate>名称<asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' OnInit="NameTextBox_Init" /> 顺序<asp:TextBox ID="OrderNoTextBox" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="OrderNoTextBox_Init" />
说明<asp:TextBox ID="CommentTextBox" runat="server" Text='<%# Bind("Comment") %>' /><asp:CheckBox ID="cbx_Censor" runat="server" Text="生效" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" />
<asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="新增下级" /><asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" /></InsertItemTemplate>
<EmptyDataTemplate>名称<asp:TextBox ID="NameTextBox" runat="server" OnInit="NameTextBox_Init" /> 顺序<asp:TextBox ID="OrderNoTextBox" runat="server" OnInit="OrderNoTextBox_Init" />
说明<asp:TextBox ID="CommentTextBox" runat="server" /><asp:CheckBox ID="cbx_Censor" runat="server" Text="生效" OnInit="cbx_Censor_Init" />
<asp:Button ID="InsertButton" runat="server" Text="新增分类" OnClick="InsertButton_Click" /></EmptyDataTemplate>
</asp:FormView>
</form></body></html>
