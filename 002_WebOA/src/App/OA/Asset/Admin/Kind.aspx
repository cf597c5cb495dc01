<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Asset.Admin.Kind" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>资产分类设置</title><script>function pick(v, t) { parent.popup(window, '选择用户', '../../../Common/SelectUser.aspx', ['FormView1_' + v, 'FormView1_' + t]); return false; }</script></head>
<body>
<form id="form1" runat="server">
    <asp:TreeView ID="TreeView1" runat="server" />
    <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Code" OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted"
        OnItemUpdated="FormView1_ItemUpdated" OnItemDeleting="FormView1_ItemDeleting" OnItemDeleted="FormView1_ItemDeleted">
        <ItemTemplate>
            <%# Eval("Code") %> <%# Eval("Name") %> <%# Eval("OrderNo") %> <%# Eval("RuleReadText") %> <%# Eval("RuleWriteText") %> <%# Eval("RuleManageText") %>
            <asp:LinkButton ID="EditButton" runat="server" CommandName="Edit" Text="编辑" />
            <asp:LinkButton ID="DeleteButton" runat="server" CommandName="Delete" Text="删除" OnClientClick="return confirm('确定删除？');" />
            <asp:LinkButton ID="NewButton" runat="server" CommandName="New" Text="新建" />
        </ItemTemplate>
        <EditItemTemplate>
            <asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' OnInit="NameTextBox_Init" />
            <asp:TextBox ID="OrderNoTextBox" runat="server" Text='<%# Bind("OrderNo") %>' />
            读者<asp:HiddenField ID="hdfRead" runat="server" Value='<%# Bind("RuleRead") %>' /><asp:TextBox ID="tbxRead" runat="server" Text='<%# Bind("RuleReadText") %>' OnInit="Readonly_Init" /><a href="#" onclick="return pick('hdfRead', 'tbxRead')">选择…</a>
            作者<asp:HiddenField ID="hdfWrite" runat="server" Value='<%# Bind("RuleWrite") %>' /><asp:TextBox ID="tbxWrite" runat="server" Text='<%# Bind("RuleWriteText") %>' OnInit="Readonly_Init" /><a href="#" onclick="return pick('hdfWrite', 'tbxWrite')">选择…</a>
            管理者<asp:HiddenField ID="hdfManage" runat="server" Value='<%# Bind("RuleManage") %>' /><asp:TextBox ID="tbxManage" runat="server" Text='<%# Bind("RuleManageText") %>' OnInit="Readonly_Init" /><a href="#" onclick="return pick('hdfManage', 'tbxManage')">选择…</a>
            <asp:CheckBox ID="cbx_Censor" runat="server" Checked='<%# Bind("Censor") %>' Text="启用" />
            <asp:LinkButton ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
            <asp:LinkButton ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" CausesValidation="false" />
        </EditItemTemplate>
        <InsertItemTemplate>
            <asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' OnInit="NameTextBox_Init" />
            <asp:TextBox ID="OrderNoTextBox" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="OrderNoTextBox_Init" />
            读者<asp:HiddenField ID="hdfRead" runat="server" Value='<%# Bind("RuleRead") %>' /><asp:TextBox ID="tbxRead" runat="server" Text='<%# Bind("RuleReadText") %>' OnInit="Readonly_Init" /><a href="#" onclick="return pick('hdfRead', 'tbxRead')">选择…</a>
            作者<asp:HiddenField ID="hdfWrite" runat="server" Value='<%# Bind("RuleWrite") %>' /><asp:TextBox ID="tbxWrite" runat="server" Text='<%# Bind("RuleWriteText") %>' OnInit="Readonly_Init" /><a href="#" onclick="return pick('hdfWrite', 'tbxWrite')">选择…</a>
            管理者<asp:HiddenField ID="hdfManage" runat="server" Value='<%# Bind("RuleManage") %>' /><asp:TextBox ID="tbxManage" runat="server" Text='<%# Bind("RuleManageText") %>' OnInit="Readonly_Init" /><a href="#" onclick="return pick('hdfManage', 'tbxManage')">选择…</a>
            <asp:CheckBox ID="cbx_Censor" runat="server" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" Text="启用" />
            <asp:LinkButton ID="InsertChild" runat="server" CommandName="Insert" Text="增加下级" />
            <asp:LinkButton ID="InsertButton" runat="server" OnClick="InsertButton_Click" Text="增加一级" />
            <asp:LinkButton ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" CausesValidation="false" />
        </InsertItemTemplate>
        <EmptyDataTemplate><asp:LinkButton ID="NewButton" runat="server" CommandName="New" Text="新建" /></EmptyDataTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" OldValuesParameterFormatString="original_{0}"
        SelectCommand="SELECT Id, Code, Name, OrderNo, Censor, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleManage, RuleManageText FROM WebOA_AssetKind WHERE Code = @Code"
        InsertCommand="INSERT INTO WebOA_AssetKind (ParentId, Code, Name, OrderNo, Censor, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleManage, RuleManageText) VALUES (@ParentId, @Code, @Name, @OrderNo, @Censor, @RuleRead, @RuleReadText, @RuleWrite, @RuleWriteText, @RuleManage, @RuleManageText)"
        UpdateCommand="UPDATE WebOA_AssetKind SET Name = @Name, OrderNo = @OrderNo, Censor = @Censor, RuleRead = @RuleRead, RuleReadText = @RuleReadText, RuleWrite = @RuleWrite, RuleWriteText = @RuleWriteText, RuleManage = @RuleManage, RuleManageText = @RuleManageText WHERE Code = @original_Code"
        DeleteCommand="DELETE FROM WebOA_AssetKind WHERE Code LIKE @original_Code + '%'">
        <SelectParameters><asp:ControlParameter Name="Code" ControlID="TreeView1" PropertyName="SelectedValue" /></SelectParameters>
        <InsertParameters>
            <asp:Parameter Name="ParentId" Type="Int32" /><asp:Parameter Name="Code" /><asp:Parameter Name="Name" /><asp:Parameter Name="OrderNo" Type="Int32" /><asp:Parameter Name="Censor" Type="Boolean" />
            <asp:Parameter Name="RuleRead" /><asp:Parameter Name="RuleReadText" /><asp:Parameter Name="RuleWrite" /><asp:Parameter Name="RuleWriteText" /><asp:Parameter Name="RuleManage" /><asp:Parameter Name="RuleManageText" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="Name" /><asp:Parameter Name="OrderNo" Type="Int32" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="RuleRead" /><asp:Parameter Name="RuleReadText" /><asp:Parameter Name="RuleWrite" /><asp:Parameter Name="RuleWriteText" />
            <asp:Parameter Name="RuleManage" /><asp:Parameter Name="RuleManageText" /><asp:Parameter Name="original_Code" />
        </UpdateParameters>
        <DeleteParameters><asp:Parameter Name="original_Code" /></DeleteParameters>
    </asp:SqlDataSource>
</form>
</body>
</html>
