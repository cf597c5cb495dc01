<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.Receive" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>待办事务</title><script src="../pm.js"></script></head>
<body><form id="form1" runat="server" defaultbutton="btnSearch">
    <asp:Label ID="lbl_Total" runat="server" />
    从<asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" />到<asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
    <asp:DropDownList ID="ddl_Kind" runat="server" AutoPostBack="True" AppendDataBoundItems="True" DataTextField="Name" DataValueField="Code" OnSelectedIndexChanged="CleanKeyword"
        DataSource='<%# WebOA.Lib.GetTable("SELECT Code,Name FROM WebOA_AffairKind WHERE ParentId = 0 AND Censor = 1 ORDER BY Name") %>'>
        <asp:ListItem Value="*">*全部分类</asp:ListItem>
    </asp:DropDownList>
    <asp:Label ID="Label13" runat="server" Text="搜索关键字：" /><asp:TextBox ID="tbx_Keyword" runat="server" /><asp:Button ID="btnSearch" runat="server" Text="搜索" />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="Id" DataSourceID="SqlDataSource1" AllowPaging="True" PageSize="20" OnDataBound="GridView1_DataBound">
        <PagerTemplate>
            <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="True" SelectedValue='<%# ((GridView)Container.Parent.Parent).PageSize %>' OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                <asp:ListItem Value="10">每页10条</asp:ListItem><asp:ListItem Value="20">每页20条</asp:ListItem><asp:ListItem Value="50">每页50条</asp:ListItem>
            </asp:DropDownList>
            <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="True" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
            <asp:LinkButton ID="lbtDraft" runat="server" OnClick="lbtDraft_Click" Text="缓办" />
        </PagerTemplate>
        <Columns>
            <asp:BoundField DataField="Id" HeaderText="单号" />
            <asp:BoundField DataField="OrderNo" HeaderText="事务编号" />
            <asp:HyperLinkField DataTextField="Subject" DataNavigateUrlFields="Id" DataNavigateUrlFormatString="Work.aspx?id={0}" HeaderText="主题" />
            <asp:TemplateField HeaderText="状态"><ItemTemplate><a href="#" onclick='<%# "return flow(\"" + HttpUtility.JavaScriptStringEncode(Eval("Team").ToString()) + "\")" %>'><%# HttpUtility.HtmlEncode(Eval("Title")) %></a></ItemTemplate></asp:TemplateField>
            <asp:BoundField DataField="AddresserText" HeaderText="创建人" />
            <asp:BoundField DataField="SendTime" HeaderText="创建日期" DataFormatString="{0:d}" />
            <asp:TemplateField HeaderText="选择"><ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate></asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" CancelSelectOnNullParameter="False" OnInit="SqlDataSource1_Init" OnSelected="SqlDataSource1_Selected"
        SelectCommand="SELECT Id, Kind, Team, Subject, Title, OrderNo, AddresserText, SendTime, Censor FROM WebOA_Affair WHERE (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, '*', Kind) AND (ISNULL(OrderNo,'') + AddresserText + Subject LIKE '%' + @Subject + '%')">
        <SelectParameters>
            <asp:ControlParameter ControlID="Date1" Name="Date1" PropertyName="Text" />
            <asp:ControlParameter ControlID="Date2" Name="Date2" PropertyName="Text" />
            <asp:ControlParameter ControlID="ddl_Kind" ConvertEmptyStringToNull="False" Name="Kind" PropertyName="SelectedValue" />
            <asp:ControlParameter ControlID="tbx_Keyword" ConvertEmptyStringToNull="False" Name="Subject" PropertyName="Text" />
        </SelectParameters>
    </asp:SqlDataSource>
    <asp:HiddenField ID="Addresser" runat="server" OnInit="Addresser_Init" />
<script>
// 流程: the nodes from the affair's node to the end, with their clerks
function flow(node) {
    pm('getNodes', { node: node }, function (r) { alert(r.data.map(function (x) { return x.Name + '（' + x.RuleWriteText + '）'; }).join(' → ') || '流程已结束'); });
    return false;
}
</script>
</form></body></html>
