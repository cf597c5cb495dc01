<%@ Page Language="C#" AutoEventWireup="true" CodeFile="user.cs" Inherits="Web.App.Sys.User" %>
<%@ Register Src="../../ascx/foot/at.ascx" TagName="at" TagPrefix="uc" %>
<%@ Import Namespace="Web" %>
<%@ Import Namespace="System.Data.SqlClient" %>
<%@ Import Namespace="System.Data" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head" runat="server">
    <title>管理员</title>
    <link rel="shortcut icon" href="/favicon.ico" />
    <link rel="stylesheet" href="/css/admin_<%=Get.thumb("sys_admin_table") %>.css" type="text/css" />
    <script src="/sys/js?v3.1"></script>
    <style>
        .expand
        {
            padding-left:10px;
        }
        .linkbutton{
            color:#00f;
        }
    </style>
</head>
<body onkeypress="if(event.keyCode==13)document.getElementById('btnSave').click()">
<form id="form1" autocomplete="off" runat="server">
    <asp:ScriptManager runat="server">
    <Scripts>
        <asp:ScriptReference Path="/sys/js?v5.0" />
        <asp:ScriptReference Path="user.js" />
    </Scripts>
    </asp:ScriptManager>
<div id="main">
    <table id="foot" cellspacing="0" cellpadding="0" width="100%"><tr><td id="nav">
        <asp:Label ID="lbl_Location" runat="server"></asp:Label>
        <a href="$root/app/sys/user.aspx?kindid=<%=m_KindID-1 %>" style='margin-left:5px;' accesskey="z">后退</a>
        <a href="javascript:" onclick="return parent.onFrame(this, 'toolbar')" accesskey="c">定位</a>
        <a href="javascript:" onclick="return parent.onFrame(this, 'admin', 'app/sys/main.aspx')" accesskey="x">列表</a>
        <a href="javascript:" onclick="return parent.onFrame(this, 'main', 'app/sys/user.aspx?kindid=<%=m_KindID %>')" accesskey="v">刷新</a>
    </td></tr></table><br />

    <div id="div_Message">
        <asp:DropDownList ID="ddl_UserKindID" OnSelectedIndexChanged="ddl_UserKindID_OnSelectedIndexChanged" AutoPostBack="false" runat="server"
            onclick="return parent.onForm(window.frameElement.contentWindow, 'form1')" EnableViewState="false"></asp:DropDownList>
        <asp:Button ID="btn_Apply" OnClick="btn_Apply_Click" AutoPostBack="false" Text="应用" runat="server"
            OnClientClick="return parent.onForm(window.frameElement.contentWindow, 'form1')" />
    </div>
    <br />

    <asp:GridView ID="GridView1" OnRowUpdating="GridView1_RowUpdating" OnRowDataBound="GridView1_RowDataBound" OnDataBound="GridView1_DataBound" OnRowCancelingEdit="GridView1_RowCancelingEdit"
        OnRowEditing="GridView1_RowEditing" OnRowUpdated="GridView1_RowUpdated" DataSourceID="SqlDataSource1" DataKeyNames="UserName,TrueName"
        CssClass="grid" ShowFooter="True" ShowHeaderWhenEmpty="True" AutoGenerateColumns="False" AllowPaging="True" AllowSorting="True"
        PageSize="20" runat="server">
        <RowStyle HorizontalAlign="Center" />
        <FooterStyle HorizontalAlign="Center" />
        <HeaderStyle HorizontalAlign="Center" />
        <AlternatingRowStyle HorizontalAlign="Center" />
        <EditRowStyle CssClass="grid_foot" />
        <EmptyDataRowStyle CssClass="grid_foot" Wrap="true" />
        <SelectedRowStyle CssClass="grid_foot" />
        <Columns>
            <asp:TemplateField HeaderText="群选" SortExpression="MsgAmount">
                <EditItemTemplate>
                    <asp:TextBox id="tbx_MsgAmount" Width="90%" ToolTip="群选用户" Text='<%#Bind("MsgAmount") %>' runat="server" /> 条
                </EditItemTemplate>
                <HeaderStyle Width="4%" />
                <ItemStyle HorizontalAlign="Center" />
                <ItemTemplate>
                    <asp:Label ID="lbl_MsgAmount" ToolTip="群选用户" Text='<%#Bind("MsgAmount") %>' runat="server" />
                </ItemTemplate>
                <FooterStyle HorizontalAlign="Center" />
                <FooterTemplate>
                    <asp:TextBox ID="tbx_MsgAmount" Width="90%" ToolTip="群选用户" Text="1" runat="server" />
                </FooterTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="管 理" ShowHeader="False" HeaderStyle-Font-Bold="False" HeaderStyle-Width="6.5%" ItemStyle-HorizontalAlign="Center">
            <EditItemTemplate>
                <asp:LinkButton ForeColor="Blue" ID="LinkButton1" CommandName="Update" CausesValidation="true" ValidationGroup="update" Text="更新" runat="server" OnClientClick="return parent.onForm(window.frameElement.contentWindow, 'form1')" />
                <asp:LinkButton ForeColor="Blue" ID="LinkButton2" CommandName="Cancel" CausesValidation="false" Text="取消" runat="server" />
            </EditItemTemplate>
            <FooterTemplate>
                <asp:Button ID="btnSave" ClientIDMode="Static" ToolTip="按 Enter 键添加用户" Text="添 加" runat="server" OnClientClick="return parent.onForm(window.frameElement.contentWindow, 'form1')" OnClick="btn_Save_Click"
                    Width="95%" />
            </FooterTemplate>
            <FooterStyle HorizontalAlign="Center" />
            <HeaderStyle Width="6.5%" Font-Bold="false" />
            <HeaderTemplate>
                管理 
                <asp:CheckBox ID="cbxCheckAll" onclick="CheckAll(this)" ToolTip="全选/全不选" runat="server" />
            </HeaderTemplate>
            <ItemStyle HorizontalAlign="Center" ForeColor="Blue" />
            <ItemTemplate>
                <asp:LinkButton ID="LinkButton3" CommandName="Edit" CausesValidation="false" Text="编辑" runat="server" />
                <asp:CheckBox ID="cbxCheck" ToolTip="选择" runat="server" />
            </ItemTemplate>
            </asp:TemplateField>
        </Columns>
        <PagerSettings FirstPageText="首页" LastPageText="尾页" NextPageText="下页" PageButtonCount="30" PreviousPageText="上页" />
        <EmptyDataTemplate>
            无各管理员权限资料！！！
        </EmptyDataTemplate>
        <PagerTemplate>
            <uc:at ID="AtFoot1" runat="server" />
        </PagerTemplate>
    </asp:GridView>
    <asp:BulletedList id="blsMsg" EnableViewState="false" runat="server" />

    <asp:GridView ID="GridView2" runat="server">
        <PagerSettings FirstPageText="首页" LastPageText="尾页" NextPageText="下页" PageButtonCount="30" PreviousPageText="上页" />
        <RowStyle HorizontalAlign="Center" />
        <Columns>
            <asp:TemplateField HeaderText="名称" SortExpression="TrueName">
                <ItemTemplate>
                    <asp:Label ID="lbl_TrueName" Text='<%#Bind("TrueName") %>' runat="server" /></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="账号" SortExpression="UserName">
                <ItemTemplate>
                    <asp:Label ID="lbl_UserName" Text='<%#Bind("UserName") %>' runat="server" /></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField HeaderText="密码">
                <FooterTemplate>
                    &nbsp;</FooterTemplate>
                <ItemTemplate>
                    <asp:Label ID="lbl_Password" Text='<%#Bind("UserName") %>' runat="server" /></ItemTemplate>
            </asp:TemplateField>
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:Label ID="Label3" Text='<%#Bind("KindName") %>' runat="server" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>

    <asp:SqlDataSource ID="SqlDataSource1" ConnectionString="<%$ ConnectionStrings:ConnectionA %>" SelectCommand="SELECT [Sys_User].UserName, [Sys_User].TrueName, Sys_User.[Password], Sys_User.KindID,Sys_User.MsgAmount,Sys_UserKind.KindName FROM [Sys_User],[Sys_UserKind] WHERE Sys_User.KindID=Sys_UserKind.KindID ORDER BY [Sys_User].KindID,[Sys_User].Sort;" runat="server">
    <SelectParameters><asp:RouteParameter Name="KindID" /></SelectParameters>
    </asp:SqlDataSource>
</div>
</form>
</body>
</html>
