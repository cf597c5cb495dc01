<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="user.aspx.cs" Inherits="WebOA.App.Sys.User" %>

<!DOCTYPE html>

<html>
<head id="Head1" runat="server">
    <title>人员管理</title>
    <link rel="stylesheet" type="text/css" href="../../css/style.css" />
    <script type="text/javascript" src="../../js/jquery.js"></script>
    <script type="text/javascript" src="../../js/jquery.utils.js"></script>
    <script type="text/javascript" src="../../js/main.js"></script>
</head>
<body>
    <form id="form1" runat="server" onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ProviderName="<%$ ConnectionStrings:LocalSqlServer.ProviderName %>"
            ConnectionString="<%$ ConnectionStrings:LocalSqlServer %>">
        </asp:SqlDataSource>
        <dl class="dl form_bar">
            <dt>
                当前有<asp:Label ID="lbl_Total" runat="server"></asp:Label>个用户
            </dt>
            <dd>
                <asp:DropDownList ID="ddl_Kind" Width="180px" runat="server" AutoPostBack="True" onselectedindexchanged="ddl_SelectedIndexChanged">
                    <asp:ListItem Value="" Selected="True">-按部门筛选-</asp:ListItem>
                </asp:DropDownList>
                <asp:CheckBoxList ID="cbl_Limit" RepeatDirection="Horizontal" runat="server" AutoPostBack="True" 
                    onselectedindexchanged="cbl_SelectedIndexChanged">
                    <asp:ListItem Value="0">领导</asp:ListItem>
                    <asp:ListItem Value="1">禁用 </asp:ListItem>
                </asp:CheckBoxList>
                <asp:DropDownList ID="ddl_OrderBy" runat="server" AutoPostBack="True" onselectedindexchanged="ddl_SelectedIndexChanged">
                    <asp:ListItem Selected="True" Value="">-排序字段-</asp:ListItem>
                    <asp:ListItem>MailBoxName</asp:ListItem>
                    <asp:ListItem>Name</asp:ListItem>
                    <asp:ListItem>KindName</asp:ListItem>
                    <asp:ListItem Value="MailSpace">MailSpace</asp:ListItem>
                    <asp:ListItem Value="FileSpace">FileSpace</asp:ListItem>
                    <asp:ListItem>FileSize</asp:ListItem>
                    <asp:ListItem>FlowAmount</asp:ListItem>
                    <asp:ListItem Value="MsgAmount">MsgAmount</asp:ListItem>
                </asp:DropDownList>
                &nbsp;
                名称或账号：<asp:TextBox ID="tbx_Keyword" MaxLength="50" runat="server"></asp:TextBox>
                <asp:Button ID="btnSearch" Text="搜索" runat="server" OnClick="btnSearch_Click" />
           </dd>
        </dl>
        <asp:GridView ID="GridView1" AllowSorting="True" DataKeyNames="UserName" AutoGenerateColumns="False"
            DataSourceID="SqlDataSource1" Width="100%" runat="server" 
            onrowdatabound="GridView1_RowDataBound">
           <PagerSettings Mode="NumericFirstLast" Position="TopAndBottom" />
           <FooterStyle Height="24px" HorizontalAlign="Center"/>
           <HeaderStyle CssClass="tableHead" Height="21px" />
           <RowStyle CssClass="tableRow2" Height="21px" />
           <AlternatingRowStyle CssClass="tableRow1" />
           <Columns>
            <asp:TemplateField HeaderText="姓名">
                <ItemTemplate>
                    <asp:Label ID="Label4" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("Name"))) %>'></asp:Label>
                </ItemTemplate>
            </asp:TemplateField>
             <asp:TemplateField HeaderText="账号" SortExpression="UserName">
                    <ItemTemplate>
                        <asp:Label ID="Label5" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("UserName"))) %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="工作岗位">
                    <ItemTemplate>
                        <asp:Label ID="Label6" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("WorkPost"))) %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                 <asp:TemplateField HeaderText="邮箱" SortExpression="MailBoxName">
                    <ItemTemplate>
                        <asp:Label ID="Label8" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("MailBoxName"))) %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="所属部门" SortExpression="KindName" >
                    <ItemTemplate>
                        <asp:Label ID="Label3" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("KindName"))) %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="领导">
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                        <asp:Label ID="Label1" runat="server" Text='<%# Convert.ToBoolean(Eval("Director")) ? "√" : "" %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="编号" SortExpression="UserNo">
                    <ItemTemplate>
                        <asp:Label ID="Label2" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("UserNo"))) %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="mobilePhone" HeaderText="手机号"/>
                <asp:TemplateField HeaderText="权限(角色)">
                    <FooterTemplate>
                        &nbsp;</FooterTemplate>
                    <ItemStyle HorizontalAlign="Left" />
                    <ItemTemplate>
                        <asp:Literal ID="Literal1" runat="server" Text='<%# Convert.ToString(string.Join(",", Roles.GetRolesForUser(Eval("UserName").ToString()))) %>'></asp:Literal>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="邮件空间" SortExpression="MailSpace">
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                        <asp:Label ID="Label8" runat="server" Text='<%# Bind("MailSpace") %>'></asp:Label>M
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="文件空间" SortExpression="FileSpace">
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                        <asp:Label ID="Label9" runat="server" Text='<%# Bind("FileSpace") %>'></asp:Label>M
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="附件大小" SortExpression="FileSize">
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                        <asp:Label ID="Label7" runat="server" Text='<%# Bind("FileSize") %>'></asp:Label>M
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="群选用户" SortExpression="MsgAmount">
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                        <asp:Label ID="Label8" runat="server" Text='<%# Bind("MsgAmount") %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="操作">
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                        <a href="userEdit.aspx?table=U&kindNo=<%# Server.UrlEncode(Convert.ToString((Page.GetDataItem() as System.Data.Common.DbDataRecord)["KindNo"])) %>&UserName=<%# Server.UrlEncode(Convert.ToString(Eval("UserName"))) %>">修改</a> | <asp:LinkButton ID="LinkButton1" runat="server" CommandArgument='<%# Eval("UserName") %>' OnClientClick="return confirm('确定是否删除该人员信息？');" onclick="DelUser">删除</asp:LinkButton>
                    </ItemTemplate>
                </asp:TemplateField>
             </Columns>
      </asp:GridView>
    <div class="tip">
        <asp:BulletedList ID="blsMsg" runat="server">
        </asp:BulletedList>
    </div>
    <asp:GridView ID="GridView2" DataKeyNames="UserName" AutoGenerateColumns="False"
            DataSourceID="SqlDataSource1" Width="100%" runat="server" Visible="false">
           <PagerSettings Mode="NumericFirstLast" Position="TopAndBottom" />
           <FooterStyle Height="24px" HorizontalAlign="Center"/>
           <HeaderStyle HorizontalAlign="Center" />
            <Columns>
                <asp:TemplateField HeaderText="姓名">
                    <ItemTemplate>
                        <asp:Label ID="Label4" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("Name"))) %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="账号" SortExpression="UserName">
                    <ItemTemplate>
                        <asp:Label ID="Label5" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("UserName"))) %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="工作岗位">
                    <ItemTemplate>
                        <asp:Label ID="Label6" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("WorkPost"))) %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="所属部门" SortExpression="KindName">
                    <ItemTemplate>
                        <asp:Label ID="Label3" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("KindName"))) %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="领导">
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                        <asp:Label ID="Label1" runat="server" Text='<%# Convert.ToBoolean(Eval("Director")) ? "√" : "" %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="编号" SortExpression="UserNo">
                    <ItemTemplate>
                        <asp:Label ID="Label2" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("UserNo"))) %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="mobilePhone" HeaderText="手机号"/>
                <asp:TemplateField HeaderText="权限(角色)">
                    <EditItemTemplate>
                        &nbsp;</EditItemTemplate>
                    <FooterTemplate>
                        &nbsp;</FooterTemplate>
                    <FooterStyle HorizontalAlign="Left" />
                    <ItemStyle HorizontalAlign="Left" />
                    <ItemTemplate>
                        <asp:Literal ID="Literal1" runat="server" Text='<%# Convert.ToString(string.Join(",", Roles.GetRolesForUser(Eval("UserName").ToString()))) %>'></asp:Literal>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="邮件空间" SortExpression="MailSpace">
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                        <asp:Label ID="Label8" runat="server" Text='<%# Bind("MailSpace") %>'></asp:Label>M
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="文件空间" SortExpression="FileSpace">
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                        <asp:Label ID="Label9" runat="server" Text='<%# Bind("FileSpace") %>'></asp:Label>M
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="附件大小" SortExpression="FileSize">
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                        <asp:Label ID="Label7" runat="server" Text='<%# Bind("FileSize") %>'></asp:Label>M
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="群选用户" SortExpression="MsgAmount">
                    <ItemStyle HorizontalAlign="Center" />
                    <ItemTemplate>
                        <asp:Label ID="Label8" runat="server" Text='<%# Bind("MsgAmount") %>'></asp:Label>
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
          </asp:GridView>
    </form>
</body>
</html>
