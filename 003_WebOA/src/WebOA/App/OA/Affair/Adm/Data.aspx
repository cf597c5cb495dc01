<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Data.aspx.cs" Inherits="WebOA.App.OA.Affair.Adm.Data" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <meta charset="utf-8" />
    <title></title>
    <link type="text/css" href="../../../../JS/customer/sheet.css" rel="Stylesheet" />
    <script type="text/javascript" src="../../../../JS/customer/luckysheet/plugins/js/plugin.js"></script>
    <script type="text/javascript" src="../../../../JS/customer/luckysheet/luckysheet.umd.js"></script>
    <script type="text/javascript" src="../../pm.js"></script>
    <script type="text/javascript" src="../../../../JS/customer/sheet.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <dl class="dl form_bar">
            <dt>
                从<asp:TextBox ID="Date1" runat="server" Width="80px" CssClass="border" OnInit="Date1_Init"></asp:TextBox>
                到<asp:TextBox ID="Date2" runat="server" Width="80px" CssClass="border" OnInit="Date2_Init"></asp:TextBox>
                    <asp:DropDownList ID="Kind" runat="server" DataTextField="Name" DataValueField="Code" CssClass="border"
                        DataSource='<%# WebOA.Lib.GetTable("SELECT Code,Name FROM WebOA_AffairKind WHERE ParentId = 0 AND Censor = 1 ORDER BY Name") %>'>
                        <asp:ListItem Value="*">*请选择分类</asp:ListItem>
                    </asp:DropDownList>
                    <asp:DropDownList ID="Status" runat="server" CssClass="border">
                        <asp:ListItem Value="">*全部</asp:ListItem>
                        <asp:ListItem Value=" AND Team = '9999'">已办结</asp:ListItem>
                        <asp:ListItem Value=" AND Team <> '9999'">未办结</asp:ListItem>
                    </asp:DropDownList>
                    <asp:Button ID="btnQuery" runat="server" Text="查询" CssClass="noPrint" OnClientClick="getData();return false;" />
            </dt>
            <dd>
                文件名：<asp:TextBox ID="tbxSubject" runat="server" CssClass="border" Font-Bold="False" Width="280px"></asp:TextBox>
                <asp:LinkButton ID="lbtSaveAs" runat="server" OnClientClick="saveAs();return false;">导出</asp:LinkButton>
                文件夹：<asp:DropDownList ID="ddlKind" runat="server" CssClass="border" DataTextField="Name" DataValueField="Code"
                    DataSource='<%# WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage = \u0027" + (User.Identity.Name ?? "").Replace("\u0027", "\u0027\u0027") + "\u0027") %>'>
                </asp:DropDownList>
                <asp:Button ID="btnSave" runat="server" CausesValidation="True" CommandName="Update" Font-Bold="True" ForeColor="Blue"
                    OnClientClick="save();return false;" Text="保存" UseSubmitBehavior="False" />
            </dd>
        </dl>
	    <div id="sheet-markup" class="clear" style="height:95%;"></div>
        <asp:HiddenField ID="hdfId" runat="server" />
    </form>
</body>
</html>
