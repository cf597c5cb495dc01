<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Organization.aspx.cs" Inherits="Web.App.Sys.Organization" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../Content/web.css" />
</head>
<body>
    <form id="form1" runat="server" defaultbutton="FormView1$btnSave" onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
        <div class="form_body" style="height: 88%;">
            <asp:HiddenField ID="hdf_SelectVal" runat="server" />
            <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
                OldValuesParameterFormatString="original_{0}"
                DeleteCommand="DELETE FROM [system_UserKind] WHERE [Id] = @original_Id"
                InsertCommand="INSERT INTO [system_UserKind] ([ParentId], [Code], [OrderNo], [Censor], [Name], [RuleManage],[RuleManageText],[RuleRead],[RuleReadText]) VALUES (@ParentId, @Code, @OrderNo, @Censor, @Name, @RuleManage,@RuleManageText,@RuleRead,@RuleReadText); SELECT @Id = IDENT_CURRENT('system_UserKind')"
                SelectCommand="SELECT [Id], [ParentId], [Code], [OrderNo], [Censor], [Name],[RuleManage],[RuleManageText],[RuleRead],[RuleReadText] FROM [system_UserKind] WHERE Code = @Code ORDER BY [Code]"
                UpdateCommand="UPDATE [system_UserKind] SET [OrderNo] = @OrderNo,[Censor] = @Censor,[Name] = @Name, [RuleManage] = @RuleManage,[RuleManageText] = @RuleManageText, [RuleRead] = @RuleRead,[RuleReadText] = @RuleReadText,  Image = ISNULL(@Image,Image) WHERE [Id] = @original_Id"
                OnUpdating="SqlDataSource1_ImageData" OnInserted="SqlDataSource1_Inserted" OnUpdated="SqlDataSource1_Updated" OnDeleted="SqlDataSource1_Deleted">
                <DeleteParameters>
                    <asp:Parameter Name="original_Id" />
                </DeleteParameters>
                <UpdateParameters>
                    <asp:Parameter Name="OrderNo" Type="String" />
                    <asp:Parameter Name="Censor" />
                    <asp:Parameter Name="Name" Type="String" />
                    <asp:Parameter Name="RuleManage" />
                    <asp:Parameter Name="RuleManageText" />
                    <asp:Parameter Name="RuleRead" />
                    <asp:Parameter Name="RuleReadText" />
                    <asp:Parameter Name="original_Id" />
                </UpdateParameters>
                <InsertParameters>
                    <asp:Parameter Name="ParentId" Type="Int32" />
                    <asp:Parameter Name="Code" Type="String" />
                    <asp:Parameter Name="OrderNo" Type="String" />
                    <asp:Parameter Name="Censor" />
                    <asp:Parameter Name="Name" Type="String" />
                    <asp:Parameter Name="RuleManage" />
                    <asp:Parameter Name="RuleManageText" />
                    <asp:Parameter Name="RuleRead" />
                    <asp:Parameter Name="RuleReadText" />
                    <asp:Parameter DbType="Int32" Direction="Output" Name="Id" Size="4" />
                </InsertParameters>
                <SelectParameters>
                    <asp:ControlParameter ControlID="TreeView1" Name="Code" PropertyName="SelectedValue" />
                </SelectParameters>
            </asp:SqlDataSource>
            <asp:TreeView ID="TreeView1" runat="server" Font-Names="Arial" ShowLines="True" OnTreeNodePopulate="TreeView1_TreeNodePopulate">
                <SelectedNodeStyle BackColor="#E0E0E0" />
                <NodeStyle Font-Size="12px" ForeColor="Black" HorizontalPadding="5px" />
                <Nodes>
                    <asp:TreeNode Selected="True" Text="*全部机构" Value="*"></asp:TreeNode>
                </Nodes>
            </asp:TreeView>
        </div>
        <asp:FormView ID="FormView1" runat="server" BorderColor="#CCCCCC" BorderWidth="1px" DataKeyNames="Id" DataSourceID="SqlDataSource1"
            DefaultMode="Edit" Width="280px" CellPadding="0" CssClass="center"
            OnItemDeleted="FormView1_ItemDeleted" OnItemDeleting="FormView1_ItemDeleting" OnItemInserted="FormView1_ItemInserted"
            OnItemInserting="FormView1_ItemInserting" OnItemUpdated="FormView1_ItemUpdated">
            <EditItemTemplate>
                <asp:HiddenField ID="hdfCode" runat="server" Value='<%# Bind("Code") %>' />
                <dl class="dl form_head" style="color: blue">
                    <dt>
                        <asp:Image ID="Image7" runat="server" ImageAlign="AbsMiddle" ImageUrl="~/Content/Images/web/icon16Organization.png" />
                        &nbsp;修改机构
                    </dt>
                </dl>
                <ol class="ol">
                    <li class="pct100">机构名称
                        <asp:TextBox ID="NameTextBox12" runat="server" Text='<%# Bind("Name") %>' Width="75%" CssClass="border" required="" OnInit="NameTextBox_Init"></asp:TextBox>
                    </li>
                    <li class="pct100">显示顺序
                        <asp:TextBox ID="OrderNoTextBox12" runat="server" Text='<%# Bind("OrderNo") %>' Width="45%" CssClass="border" type="number"></asp:TextBox>
                        <asp:CheckBox ID="cbx_Censor12" runat="server" Checked='<%# Bind("Censor") %>' Text="机构生效" />
                    </li>
                    <li class="pct100">主管领导
                        <asp:TextBox ID="tbxRuleManage" runat="server" BackColor="WhiteSmoke" Text='<%# Bind("RuleManageText") %>' Width="68%" CssClass="border" OnInit="SetReadOnly"></asp:TextBox>
                        <asp:ImageButton ID="ibtManage" runat="server" EnableViewState="false" ImageUrl="~/Content/Images/web/icon16Select.png" OnClientClick="parent.popup(window.frameElement.contentWindow,'选择机构主管领导','../Common/SelectUser.aspx',[this.id.replace('ibtManage','hdfRuleManage'),this.id.replace('ibtManage','tbxRuleManage')]);return false;" />
                        <asp:HiddenField ID="hdfRuleManage" runat="server" Value='<%# Bind("RuleManage") %>' />
                    </li>
                    <li class="pct100">机构共享
                        <asp:TextBox ID="tbxRuleRead" runat="server" BackColor="WhiteSmoke" Text='<%# Bind("RuleReadText") %>' Width="68%" CssClass="border" OnInit="SetReadOnly"></asp:TextBox>
                        <asp:ImageButton ID="ibtRead" runat="server" EnableViewState="false" ImageUrl="~/Content/Images/web/icon16Select.png" OnClientClick="parent.popup(window.frameElement.contentWindow,'选择机构共享者','../Common/SelectUser.aspx',[this.id.replace('ibtRead','hdfRuleRead'),this.id.replace('ibtRead','tbxRuleRead')]);return false;" />
                        <asp:HiddenField ID="hdfRuleRead" runat="server" Value='<%# Bind("RuleRead") %>' />
                    </li>
                    <li class="pct100">机构徽标
                        <asp:FileUpload ID="fupIcon" runat="server" Accept="image/*" Width="75%" Visible='<%# Eval("ParentId").ToString() == "0" %>' />
                    </li>
                    <li class="pct100" style="text-align: center">
                        <asp:LinkButton ID="NewButton" runat="server" CausesValidation="False" CommandName="New" ForeColor="Green" Text="新增"></asp:LinkButton>&nbsp;&nbsp;&nbsp;&nbsp;
                        <asp:Button ID="btnSave" runat="server" CausesValidation="True" CommandName="Update" Text=" 保存 " ToolTip="按 Enter 键保存" OnClientClick="return parent.onForm(window.frameElement.contentWindow, 'form1')" />&nbsp;&nbsp;&nbsp;&nbsp;
                        <asp:LinkButton ID="DeleteButton" runat="server" CausesValidation="False" CommandName="Delete" ForeColor="Red" OnClientClick="return confirm('您确定要删除当前机构吗？');" Text="删除" Visible='<%# Eval("Id").ToString() != "1" %>'></asp:LinkButton>
                    </li>
                    <li class="pct100" style="color: green">
                        <asp:Image ID="Image1" runat="server" ImageAlign="AbsMiddle" ImageUrl="~/Content/Images/web/icon16Lamp.png" />
                        &nbsp;选中一个机构，可进行修改、删除或新增
                    </li>
                </ol>
            </EditItemTemplate>
            <InsertItemTemplate>
                <dl class="dl form_head" style="color: blue">
                    <dt>
                        <asp:Image ID="Image7" runat="server" ImageAlign="AbsMiddle" ImageUrl="~/Content/Images/web/icon16Organization.png" />
                        &nbsp;增加部门
                    </dt>
                </dl>
                <ol class="ol">
                    <li class="pct100">机构名称
                        <asp:TextBox ID="NameTextBox11" runat="server" Text='<%# Bind("Name") %>' Width="75%" CssClass="border" required="" OnInit="NameTextBox_Init"></asp:TextBox>
                    </li>
                    <li class="pct100">显示顺序
                        <asp:TextBox ID="OrderNoTextBox11" runat="server" Text='<%# Bind("OrderNo") %>' Width="45%" CssClass="border" type="number" OnInit="OrderNoTextBox_Init"></asp:TextBox>
                        <asp:CheckBox ID="cbx_Censor11" runat="server" Checked='<%# Bind("Censor") %>' Text="机构生效" OnInit="cbx_Censor_Init" />
                    </li>
                    <li class="pct100">主管领导
                        <asp:TextBox ID="tbxRuleManage" runat="server" BackColor="WhiteSmoke" Text='<%# Bind("RuleManageText") %>' Width="68%" CssClass="border" OnInit="SetReadOnly"></asp:TextBox>
                        <asp:ImageButton ID="ibtManage" runat="server" EnableViewState="false" ImageUrl="~/Content/Images/web/icon16Select.png" OnClientClick="parent.popup(window.frameElement.contentWindow,'选择机构主管领导','../Common/SelectUser.aspx',[this.id.replace('ibtManage','hdfRuleManage'),this.id.replace('ibtManage','tbxRuleManage')]);return false;" />
                        <asp:HiddenField ID="hdfRuleManage" runat="server" Value='<%# Bind("RuleManage") %>' />
                    </li>
                    <li class="pct100">机构共享
                        <asp:TextBox ID="tbxRuleRead" runat="server" BackColor="WhiteSmoke" Text='<%# Bind("RuleReadText") %>' Width="68%" CssClass="border" OnInit="SetReadOnly"></asp:TextBox>
                        <asp:ImageButton ID="ibtRead" runat="server" EnableViewState="false" ImageUrl="~/Content/Images/web/icon16Select.png" OnClientClick="parent.popup(window.frameElement.contentWindow,'选择机构共享者','../Common/SelectUser.aspx',[this.id.replace('ibtRead','hdfRuleRead'),this.id.replace('ibtRead','tbxRuleRead')]);return false;" />
                        <asp:HiddenField ID="hdfRuleRead" runat="server" Value='<%# Bind("RuleRead") %>' />
                    </li>
                    <li class="pct100" style="text-align: center">
                        <asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Cancel" ForeColor="Red" Text="取消新增"></asp:LinkButton>&nbsp;&nbsp;
                        <asp:Button ID="btnSave" runat="server" CausesValidation="True" CommandName="Insert" Text=" 保存 " ToolTip="按 Enter 键保存" OnClientClick="return parent.onForm(window.frameElement.contentWindow, 'form1')" />
                    </li>
                    <li class="pct100" style="color: green">
                        <asp:Image ID="Image5" runat="server" ImageAlign="AbsMiddle" ImageUrl="~/Content/Images/web/icon16Lamp.png" />
                        &nbsp;选中一个机构，即可“新增”下级部门
                    </li>
                </ol>
            </InsertItemTemplate>
            <EmptyDataTemplate>
                <dl class="dl form_head" style="color: blue">
                    <dt>
                        <asp:Image ID="Image7" runat="server" ImageAlign="AbsMiddle" ImageUrl="~/Content/Images/web/icon16Organization.png" />
                        &nbsp;增加单位
                    </dt>
                </dl>
                <ol class="ol">
                    <li class="pct100">机构名称
                        <asp:TextBox ID="NameTextBox" runat="server" Width="75%" CssClass="border" required="" OnInit="NameTextBox_Init"></asp:TextBox>
                    </li>
                    <li class="pct100">显示顺序
                        <asp:TextBox ID="OrderNoTextBox" runat="server" Width="45%" CssClass="border" type="number" Text="00"></asp:TextBox>
                        &nbsp;<asp:CheckBox ID="cbx_Censor" runat="server" Checked="True" Text="机构生效" />
                    </li>
                    <li class="pct100">主管领导
                        <asp:TextBox ID="tbxRuleManage" runat="server" BackColor="WhiteSmoke" Width="68%" CssClass="border" OnInit="SetReadOnly"></asp:TextBox>
                        <asp:ImageButton ID="ibtManage" runat="server" ImageUrl="~/Content/Images/web/icon16Select.png" OnClientClick="parent.popup(window.frameElement.contentWindow,'选择机构主管领导','../Common/SelectUser.aspx',[this.id.replace('ibtManage','hdfRuleManage'),this.id.replace('ibtManage','tbxRuleManage')]);return false;" EnableViewState="false" />
                        <asp:HiddenField ID="hdfRuleManage" runat="server" />
                    </li>
                    <li class="pct100">机构共享
                        <asp:TextBox ID="tbxRuleRead" runat="server" BackColor="WhiteSmoke" Width="68%" CssClass="border" OnInit="SetReadOnly"></asp:TextBox>
                        <asp:ImageButton ID="ibtRead" runat="server" EnableViewState="false" ImageUrl="~/Content/Images/web/icon16Select.png" OnClientClick="parent.popup(window.frameElement.contentWindow,'选择机构共享者','../Common/SelectUser.aspx',[this.id.replace('ibtRead','hdfRuleRead'),this.id.replace('ibtRead','tbxRuleRead')]);return false;" />
                        <asp:HiddenField ID="hdfRuleRead" runat="server" />
                    </li>
                    <li class="pct100" style="text-align: center">
                        <asp:Button ID="btnSave" runat="server" CausesValidation="True" Text=" 保存 " ToolTip="按 Enter 键保存" OnClientClick="return parent.onForm(window.frameElement.contentWindow, 'form1')" OnClick="btn_Save_Click" />
                    </li>
                    <li class="pct100" style="color: green">
                        <asp:Image ID="Image3" runat="server" ImageAlign="AbsMiddle" ImageUrl="~/Content/Images/web/icon16Lamp.png" />
                        &nbsp;选中全部机构，输入名称“保存”增加单位
                    </li>
                </ol>
            </EmptyDataTemplate>
        </asp:FormView>
    </form>
</body>
</html>
