<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Worked.aspx.cs" Inherits="WebOA.App.OA.Report.Worked" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>已填表单</title></head>
<body>
<form id="form1" runat="server">
    <asp:HiddenField ID="UserName" runat="server" OnInit="UserName_Init" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" CancelSelectOnNullParameter="false" OnSelected="SqlDataSource1_Selected"
        SelectCommand="SELECT Id, Subject, AddresserText, SendTime, RevertTime FROM WebOA_Report WHERE DATEDIFF(day, @Date1, SendTime) >= 0 AND DATEDIFF(day, @Date2, SendTime) <= 0 AND Memo LIKE '%&quot;' + @UserName + '&quot;%' AND Subject LIKE '%' + @Subject + '%' AND ',' + ISNULL(Recipients,'') + ',' LIKE '%,' + @UserName + ',%' ORDER BY SendTime DESC">
        <SelectParameters>
            <asp:ControlParameter Name="UserName" ControlID="UserName" PropertyName="Value" />
            <asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" Type="DateTime" />
            <asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" Type="DateTime" />
            <asp:ControlParameter Name="Subject" ControlID="tbx_Keyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
        </SelectParameters>
    </asp:SqlDataSource>
    <h3>已填表单</h3>
    日期：<asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" /><asp:Label ID="Label13" runat="server" Text="至" /><asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
    标题：<asp:TextBox ID="tbx_Keyword" runat="server" /><asp:Button ID="btnSearch" runat="server" Text="查询" /> <asp:Label ID="lbl_Total" runat="server" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id,Subject" AutoGenerateColumns="false" AllowPaging="true" PageSize="20" OnDataBound="GridView1_DataBound">
        <Columns>
            <asp:HyperLinkField DataTextField="Subject" DataNavigateUrlFields="Id" DataNavigateUrlFormatString="View.aspx?id={0}" HeaderText="表单" />
            <asp:BoundField DataField="AddresserText" HeaderText="发起人" />
            <asp:BoundField DataField="SendTime" HeaderText="日期" DataFormatString="{0:d}" />
            <asp:BoundField DataField="RevertTime" HeaderText="截止" DataFormatString="{0:d}" />
            <asp:HyperLinkField Text="修改" DataNavigateUrlFields="Id" DataNavigateUrlFormatString="m_work.aspx?id={0}" />
        </Columns>
        <PagerTemplate>
            <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                <asp:ListItem Value="20">20条/页</asp:ListItem><asp:ListItem Value="50">50条/页</asp:ListItem><asp:ListItem Value="100">100条/页</asp:ListItem>
            </asp:DropDownList>
            <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
        </PagerTemplate>
    </asp:GridView>
</form>
</body>
</html>
