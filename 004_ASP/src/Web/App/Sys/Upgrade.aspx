<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Upgrade.aspx.cs" Inherits="Web.App.Sys.Upgrade" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <link rel="Stylesheet" href="../../Content/web.min.css" />
    <link rel="stylesheet" href="../../Content/jquery.datetimepicker.css" />
</head>
<body>
    <form id="form1" runat="server" onsubmit="window.frameElement ? parent.popup(window.frameElement.contentWindow) : null" class="form">
        <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
            <Items>
                <asp:MenuItem Text="软件注册" Value="0" Selected="True"></asp:MenuItem>
                <asp:MenuItem Text="软件升级" Value="1"></asp:MenuItem>
            </Items>
            <StaticMenuItemStyle CssClass="tab" />
            <StaticSelectedStyle CssClass="tab_selected" />
        </asp:Menu>
        <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
            <asp:View ID="View1" runat="server">
                <ul class="ul">
                    <li class="form_menu">产品名称：
                        <asp:DropDownList ID="ddlProductCode" runat="server" Width="30%" CssClass="border">
                            <asp:ListItem Value="Web" Selected="True">网站应用开发平台</asp:ListItem>
                            <asp:ListItem Value="WebEC">电子商务应用平台</asp:ListItem>
                            <asp:ListItem Value="WebOA">网络办公自动化软件</asp:ListItem>
                        </asp:DropDownList>&nbsp;许可用户：                      
                        <asp:DropDownList ID="ddlLicenses" runat="server" Width="15%" CssClass="border">
                            <asp:ListItem Value="3" Selected="True">3用户</asp:ListItem>
                            <asp:ListItem Value="5">5用户</asp:ListItem>
                            <asp:ListItem Value="10">10用户</asp:ListItem>
                            <asp:ListItem Value="20">20用户</asp:ListItem>
                            <asp:ListItem Value="30">30用户</asp:ListItem>
                            <asp:ListItem Value="40">40用户</asp:ListItem>
                            <asp:ListItem Value="50">50用户</asp:ListItem>
                            <asp:ListItem Value="60">60用户</asp:ListItem>
                            <asp:ListItem Value="70">70用户</asp:ListItem>
                            <asp:ListItem Value="80">80用户</asp:ListItem>
                            <asp:ListItem Value="90">90用户</asp:ListItem>
                            <asp:ListItem Value="100">100用户</asp:ListItem>
                            <asp:ListItem Value="200">200用户</asp:ListItem>
                            <asp:ListItem Value="300">300用户</asp:ListItem>
                            <asp:ListItem Value="500">500用户</asp:ListItem>
                            <asp:ListItem Value="800">800用户</asp:ListItem>
                            <asp:ListItem Value="1000">1000用户</asp:ListItem>
                            <asp:ListItem Value="0">填写用户数</asp:ListItem>
                        </asp:DropDownList>
                        <asp:TextBox ID="tbxLicenses" runat="server" Width="9%" CssClass="border"></asp:TextBox>
                        <asp:RegularExpressionValidator ID="RegularExpressionValidator3" runat="server" ControlToValidate="tbxLicenses" ErrorMessage="*" ToolTip="必须输入正整数" ValidationExpression="^[0-9]*[1-9][0-9]*$" ValidationGroup="RegSoft"></asp:RegularExpressionValidator>
                        到期时间：<asp:TextBox ID="tbxExpiredDate" runat="server" Width="10%" CssClass="border"></asp:TextBox>
                    </li>
                    <li class="li">注册单位：
                        <asp:TextBox ID="tbxRegName" runat="server" Width="87%" CssClass="border"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="RequiredFieldValidator15" runat="server" ControlToValidate="tbxRegName" ToolTip="请输入注册单位！" ValidationGroup="RegSoft">*</asp:RequiredFieldValidator>
                    </li>
                    <li class="li">注册代码：
                        <asp:TextBox ID="tbxRegCode" runat="server" Rows="4" TextMode="MultiLine" Width="87%" CssClass="border"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="RequiredFieldValidator14" runat="server" ControlToValidate="tbxRegCode" ToolTip="请输入注册码！" ValidationGroup="RegSoft">*</asp:RequiredFieldValidator>
                    </li>
                    <li class="aligncenter">
                        <asp:Button ID="btnRegSoft" runat="server" Text=" 注册 " ValidationGroup="RegSoft" OnClick="btnRegSoft_Click" />
                    </li>
                    <li style="height: 60px"></li>
                </ul>
                <asp:SqlDataSource ID="SqlDataSource2" runat="server" ConflictDetection="CompareAllValues"
                    ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
                    DeleteCommand="DELETE FROM [system_Licenses] WHERE [Id] = @original_Id"
                    InsertCommand="INSERT INTO [system_Licenses] ([Version], [ProductName], [ProductCode], [Description], [RegName], [RegCode], [RegKey], [RegDate]) VALUES (@Version, @ProductName, @ProductCode, @Description, @RegName, @RegCode, @RegKey, @RegDate)"
                    OldValuesParameterFormatString="original_{0}"
                    SelectCommand="SELECT [Id],[ProductName],[ProductCode],[Version],[Licenses], [RegName], [RegCode], [RegDate], [UpgradeDate], ISNULL([Upgrade],0) AS Upgrade FROM [system_Licenses] Order By Id Desc"
                    UpdateCommand="UPDATE [system_Licenses] SET [Version] = @Version,[Licenses] = @Licenses, [ProductName] = @ProductName,[ProductCode] = @ProductCode,[Description] = @Description, [RegName] = @RegName, [RegCode] = @RegCode, [RegKey] = @RegKey, [RegDate] = @RegDate WHERE [Id] = @original_Id">
                    <DeleteParameters>
                        <asp:Parameter Name="original_Id" Type="Int32" />
                    </DeleteParameters>
                    <UpdateParameters>
                        <asp:Parameter Name="Version" Type="String" />
                        <asp:Parameter Name="Licenses" />
                        <asp:Parameter Name="ProductName" />
                        <asp:Parameter Name="ProductCode" Type="String" />
                        <asp:Parameter Name="Description" />
                        <asp:Parameter Name="RegName" Type="String" />
                        <asp:Parameter Name="RegCode" Type="String" />
                        <asp:Parameter Name="RegKey" Type="String" />
                        <asp:Parameter Name="RegDate" Type="DateTime" />
                        <asp:Parameter Name="original_Id" Type="Int32" />
                    </UpdateParameters>
                    <InsertParameters>
                        <asp:Parameter Name="Version" Type="String" />
                        <asp:Parameter Name="ProductName" />
                        <asp:Parameter Name="ProductCode" Type="String" />
                        <asp:Parameter Name="Description" />
                        <asp:Parameter Name="RegName" Type="String" />
                        <asp:Parameter Name="RegCode" Type="String" />
                        <asp:Parameter Name="RegKey" Type="String" />
                        <asp:Parameter Name="RegDate" Type="DateTime" />
                    </InsertParameters>
                </asp:SqlDataSource>
                <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" CssClass="grid" DataKeyNames="Id,ProductCode" DataSourceID="SqlDataSource2" OnRowDeleted="GridView1_RowDeleted">
                    <AlternatingRowStyle CssClass="grid_even" />
                    <Columns>
                        <asp:BoundField DataField="ProductName" HeaderText="产 品 名 称">
                            <ControlStyle Width="80px" />
                            <HeaderStyle Font-Bold="False" />
                        </asp:BoundField>
                        <asp:BoundField DataField="ProductCode" HeaderText="产品代码" SortExpression="ProductCode" Visible="False">
                            <ControlStyle Width="60px" />
                            <HeaderStyle Font-Bold="False" />
                            <ItemStyle HorizontalAlign="Center" />
                        </asp:BoundField>
                        <asp:BoundField DataField="Version" HeaderText="产品版本" ReadOnly="True">
                            <HeaderStyle Font-Bold="False" />
                        </asp:BoundField>
                        <asp:BoundField DataField="RegName" HeaderText="注 册 单 位" SortExpression="RegName">
                            <HeaderStyle Font-Bold="False" />
                        </asp:BoundField>
                        <asp:BoundField DataField="Licenses" HeaderText="许可用户" SortExpression="Licenses">
                            <HeaderStyle Font-Bold="False" HorizontalAlign="Center" />
                            <ItemStyle HorizontalAlign="Center" />
                        </asp:BoundField>
                        <asp:TemplateField HeaderText="注册代码" SortExpression="RegCode" Visible="False">
                            <EditItemTemplate><asp:TextBox ID="TextBox1" runat="server" TextMode="MultiLine" Text='<%# Bind("RegCode") %>'></asp:TextBox></EditItemTemplate>
                            <ItemTemplate><asp:TextBox ID="TextBox2" runat="server" ReadOnly="True" TextMode="MultiLine" Text='<%# Bind("RegCode") %>'></asp:TextBox></ItemTemplate>
                            <HeaderStyle Font-Bold="False" />
                        </asp:TemplateField>
                        <asp:BoundField DataField="RegDate" DataFormatString="{0:d}" HeaderText="注册日期" HtmlEncode="False" SortExpression="RegDate">
                            <ControlStyle Width="60px" />
                            <HeaderStyle Font-Bold="False" />
                        </asp:BoundField>
                        <asp:BoundField DataField="UpgradeDate" DataFormatString="{0:d}" HeaderText="到期日期" SortExpression="UpgradeDate">
                            <HeaderStyle Font-Bold="False" />
                        </asp:BoundField>
                        <asp:TemplateField HeaderText="升级">
                            <EditItemTemplate>
                                <asp:CheckBox ID="cbxUpgrade" runat="server" AutoPostBack="True" Checked='<%# Bind("Upgrade") %>' OnCheckedChanged="cbxUpgrade_CheckedChanged" />
                            </EditItemTemplate>
                            <ItemTemplate>
                                <asp:CheckBox ID="cbxUpgrade" runat="server" AutoPostBack="True" Checked='<%# Bind("Upgrade") %>' OnCheckedChanged="cbxUpgrade_CheckedChanged" />
                            </ItemTemplate>
                            <HeaderStyle Font-Bold="False" ForeColor="Blue" />
                            <ItemStyle HorizontalAlign="Center" Width="30px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="管理" ShowHeader="False">
                            <ItemTemplate>
                                <asp:LinkButton ID="lbt_Delete" runat="server" CausesValidation="False" CommandName="Delete" ForeColor="Red" OnClientClick="return confirm('您确定要删除当前注册信息吗？');" Text="删除"></asp:LinkButton>
                            </ItemTemplate>
                            <HeaderStyle Font-Bold="False" />
                            <ItemStyle HorizontalAlign="Center" Width="30px" />
                        </asp:TemplateField>
                    </Columns>
                    <HeaderStyle CssClass="grid_head" />
                    <RowStyle CssClass="grid_body" />
                </asp:GridView>
            </asp:View>
            <asp:View ID="View2" runat="server">
                <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConflictDetection="CompareAllValues"
                    ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
                    DeleteCommand="DELETE FROM [system_Upgrade] WHERE [Version] = @original_Version"
                    InsertCommand="INSERT INTO [system_Upgrade] ([Version], [ReleaseDate], [Subject], [Description], [UpdateDataBase], [UpdateProgram], [Censor]) VALUES (@Version, @ReleaseDate, @Subject, @Description, @UpdateDataBase, @UpdateProgram, @Censor);SET @Version = SCOPE_IDENTITY()"
                    OldValuesParameterFormatString="original_{0}"
                    SelectCommand="SELECT [Version], [ReleaseDate], [Subject], [Description], [UpdateDataBase], [UpdateProgram], [Censor] FROM [system_Upgrade] WHERE ([Version] = @Version)"
                    UpdateCommand="UPDATE [system_Upgrade] SET [ReleaseDate] = @ReleaseDate, [Version] = @Version, [Subject] = @Subject, [Description] = @Description, [UpdateDataBase] = @UpdateDataBase, [UpdateProgram] = @UpdateProgram, [Censor] = @Censor WHERE [Version] = @original_Version"
                    OnInserted="SqlDataSource1_Inserted">
                    <DeleteParameters>
                        <asp:Parameter Name="original_Version" Type="String" />
                    </DeleteParameters>
                    <UpdateParameters>
                        <asp:Parameter Name="ReleaseDate" Type="DateTime" />
                        <asp:Parameter Name="Version" />
                        <asp:Parameter Name="Subject" Type="String" />
                        <asp:Parameter Name="Description" Type="String" />
                        <asp:Parameter Name="UpdateDataBase" Type="String" />
                        <asp:Parameter Name="UpdateProgram" Type="String" />
                        <asp:Parameter Name="Censor" />
                        <asp:Parameter Name="original_Version" Type="String" />
                    </UpdateParameters>
                    <SelectParameters>
                        <asp:ControlParameter ControlID="DropDownList1" Name="Version" PropertyName="SelectedValue" Type="String" />
                    </SelectParameters>
                    <InsertParameters>
                        <asp:Parameter Name="Version" Type="String" />
                        <asp:Parameter Name="ReleaseDate" Type="DateTime" />
                        <asp:Parameter Name="Subject" Type="String" />
                        <asp:Parameter Name="Description" Type="String" />
                        <asp:Parameter Name="UpdateDataBase" Type="String" />
                        <asp:Parameter Name="Censor" />
                        <asp:Parameter Name="UpdateProgram" Type="String" />
                    </InsertParameters>
                </asp:SqlDataSource>
                <dl class="dl form_menu">
                    <dt>选择升级包：
                        <asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="True" DataTextField="Text" DataValueField="Version" CssClass="border"
                            DataSource='<%# Web.Lib.GetTable("system_Upgrade", "Subject + CHAR(9) + Version AS Text,Version", "Version IS NOT NULL ORDER BY Version") %>'
                            OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" OnDataBound="DropDownList1_DataBound">
                        </asp:DropDownList>&nbsp;连接串：
                        <asp:DropDownList ID="ddlConnStr" runat="server" CssClass="border"></asp:DropDownList>&nbsp;数据库路径：
                        <asp:Label ID="db_Path" runat="server" ForeColor="Blue"></asp:Label>
                    </dt>
                </dl>
                <asp:FormView ID="FormView1" runat="server" DataKeyNames="Version" DataSourceID="SqlDataSource1" DefaultMode="Insert" RenderOuterTable="False"
                    OnItemDeleted="FormView1_ItemDeleted" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated">
                    <EditItemTemplate>
                        <ol class="ol">
                            <li>升级包标题：
                                <asp:TextBox ID="SubjectTextBox" runat="server" Width="30%" CssClass="border" Text='<%# Bind("Subject") %>'></asp:TextBox>
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator10" runat="server" ControlToValidate="SubjectTextBox" ErrorMessage="*" ToolTip="*必须输入升级包标题"></asp:RequiredFieldValidator>
                                &nbsp;版 本 ：
                                <asp:TextBox ID="VersionTextBox" runat="server" Width="15%" CssClass="border" Text='<%# Bind("Version") %>'></asp:TextBox>
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator11" runat="server" ControlToValidate="VersionTextBox" ErrorMessage="*" ToolTip="*必须输入升级包版本"></asp:RequiredFieldValidator>
                                 &nbsp;发布日期：
                                <asp:TextBox ID="ReleaseDateTextBox" runat="server" Width="15%" CssClass="border" Text='<%# Bind("ReleaseDate", "{0:d}") %>'></asp:TextBox>
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator12" runat="server" ControlToValidate="ReleaseDateTextBox" ErrorMessage="*" ToolTip="*必须输入发布日期"></asp:RequiredFieldValidator>
                            </li>
                            <li>升级包说明：
                                <asp:TextBox ID="DescriptionTextBox" runat="server" Height="30px" TextMode="MultiLine" Width="85%" CssClass="border" Text='<%# Bind("Description") %>'></asp:TextBox>
                            </li>
                            <li>数据库升级：
                                <asp:TextBox ID="UpdateDataBaseTextBox" runat="server" Height="300px" TextMode="MultiLine" Width="85%" CssClass="border" Text='<%# Bind("UpdateDataBase") %>'></asp:TextBox>
                            </li>
                            <li>程序 升 级：
                                <asp:TextBox ID="UpdateProgramTextBox" runat="server" TextMode="MultiLine" Width="85%" Text='<%# Bind("UpdateProgram") %>'></asp:TextBox>
                            </li>
                            <li>
                                <asp:CheckBox ID="cbx_Censor2" runat="server" Text="允许升级" TextAlign="Left" Width="40%" Checked='<%# Bind("Censor") %>' />
                                <asp:Button ID="UpdatePack" runat="server" CommandName="Update" Text="更新升级包" ForeColor="Green" />
                                <asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Cancel" ForeColor="Red" Text="取消" CssClass="right"></asp:LinkButton>
                            </li>
                        </ol>
                    </EditItemTemplate>
                    <InsertItemTemplate>
                         <ol class="ol">
                            <li>升级包标题：
                                <asp:TextBox ID="SubjectTextBox" runat="server" Width="30%" CssClass="border" Text='<%# Bind("Subject") %>'></asp:TextBox>
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator10" runat="server" ControlToValidate="SubjectTextBox" ErrorMessage="*" ToolTip="*必须输入升级包标题" ValidationGroup="insert"></asp:RequiredFieldValidator>
                                &nbsp;版 本 ：
                                <asp:TextBox ID="VersionTextBox" runat="server" Width="15%" CssClass="border" Text='<%# Bind("Version") %>' OnInit="VersionTextBox_Init"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator11" runat="server" ControlToValidate="VersionTextBox" ErrorMessage="*" ToolTip="*必须输入升级包版本" ValidationGroup="insert"></asp:RequiredFieldValidator>
                                 &nbsp;发布日期：
                                <asp:TextBox ID="ReleaseDateTextBox" runat="server" Width="15%" CssClass="border" ValidationGroup="insert" Text='<%# Bind("ReleaseDate", "{0:d}") %>' OnInit="ReleaseDateTextBox_Init"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator12" runat="server" ControlToValidate="ReleaseDateTextBox" ErrorMessage="*" ToolTip="*必须输入发布日期" ValidationGroup="insert"></asp:RequiredFieldValidator>
                            </li>
                            <li>升级包说明：
                                <asp:TextBox ID="DescriptionTextBox" runat="server" Height="30px" TextMode="MultiLine" Width="85%" CssClass="border" Text='<%# Bind("Description") %>'></asp:TextBox>
                            </li>
                            <li>数据库升级：
                                <asp:TextBox ID="UpdateDataBaseTextBox" runat="server" Height="300px" TextMode="MultiLine" Width="85%" CssClass="border" Text='<%# Bind("UpdateDataBase") %>'></asp:TextBox>
                            </li>
                            <li>程序 升 级：
                                <asp:TextBox ID="UpdateProgramTextBox" runat="server" TextMode="MultiLine" Width="85%" Text='<%# Bind("UpdateProgram") %>'></asp:TextBox>
                            </li>
                            <li>
                                <asp:CheckBox ID="cbx_Censor1" runat="server" Text="允许升级" TextAlign="Left" Width="45%" Checked='<%# Bind("Censor") %>' />
                                    <asp:Button ID="InsertPack" runat="server" CommandName="Insert" Text="新增升级包" ValidationGroup="insert" ForeColor="Green" />
                                    &nbsp; &nbsp; &nbsp; <asp:Button ID="btnRun" runat="server" Text="运行升级包" UseSubmitBehavior="False" ForeColor="Blue" OnClick="btnRun_Click" />
                                <asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Cancel" ForeColor="Red" Text="取消" Visible="False" CssClass="right"></asp:LinkButton>
                                &nbsp;<asp:LinkButton ID="lbtView" runat="server" CausesValidation="False" CommandName="View" ForeColor="Blue" Text="查看" CssClass="right" OnClick="lbtView_Click"></asp:LinkButton>   
                            </li>
                        </ol>
                    </InsertItemTemplate>
                    <ItemTemplate>
                        <ol class="ol">
                            <li>升级包标题：
                                <asp:TextBox ID="SubjectTextBox" runat="server" Width="30%" CssClass="border" ReadOnly="True" Text='<%# Bind("Subject") %>'></asp:TextBox>
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator10" runat="server" ControlToValidate="SubjectTextBox" ErrorMessage="*" ToolTip="*必须输入升级包标题"></asp:RequiredFieldValidator>
                                &nbsp;版 本 ：
                                <asp:TextBox ID="VersionTextBox" runat="server" Width="15%" CssClass="border" ReadOnly="True" Text='<%# Bind("Version") %>'></asp:TextBox>
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator11" runat="server" ControlToValidate="VersionTextBox" ErrorMessage="*" ToolTip="*必须输入升级包版本"></asp:RequiredFieldValidator>
                                 &nbsp;发布日期：
                                <asp:TextBox ID="ReleaseDateTextBox" runat="server" Width="15%" CssClass="border" ReadOnly="True" Text='<%# Bind("ReleaseDate", "{0:d}") %>'></asp:TextBox>
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator12" runat="server" ControlToValidate="ReleaseDateTextBox" ErrorMessage="*" ToolTip="*必须输入发布日期"></asp:RequiredFieldValidator>
                            </li>
                            <li>升级包说明：
                                <asp:TextBox ID="DescriptionTextBox" runat="server" Height="30px" TextMode="MultiLine" Width="85%" CssClass="border" ReadOnly="True" Text='<%# Bind("Description") %>'></asp:TextBox>
                            </li>
                            <li>数据库升级：
                                <asp:TextBox ID="UpdateDataBaseTextBox" runat="server" Height="300px" TextMode="MultiLine" Width="85%" CssClass="border" Text='<%# Bind("UpdateDataBase") %>'></asp:TextBox>
                            </li>
                            <li>程序 升 级：
                                <asp:TextBox ID="UpdateProgramTextBox" runat="server" TextMode="MultiLine" Width="85%" Text='<%# Bind("UpdateProgram") %>'></asp:TextBox>
                            </li>
                            <li class="aligncenter">
                                <asp:LinkButton ID="NewButton" runat="server" CausesValidation="False" CommandName="New" ForeColor="Green" Text="新增"></asp:LinkButton>&nbsp;
                                <asp:Button ID="btnRun" runat="server" EnableViewState="False" ForeColor="Blue" Text="运行升级包" Enabled='<%# Bind("Censor") %>' OnClick="btnRun_Click" />                                            
                                &nbsp;<asp:LinkButton ID="EditButton" runat="server" CausesValidation="False" CommandName="Edit" ForeColor="Blue" Text="编辑"></asp:LinkButton>                                               
                                <asp:LinkButton ID="DeleteButton" runat="server" CausesValidation="False" CommandName="Delete" ForeColor="Red" OnClientClick="return confirm('您确定要删除当前升级包吗？');" Text="删除" CssClass="right"></asp:LinkButton>
                            </li>
                        </ol>
                    </ItemTemplate>
                    <EmptyDataTemplate>
                        <asp:LinkButton ID="NewButton" runat="server" CausesValidation="False" CommandName="New" ForeColor="Green" Text="新增"></asp:LinkButton>
                    </EmptyDataTemplate>
                </asp:FormView>
            </asp:View>
        </asp:MultiView>
    </form>
</body>
</html>
