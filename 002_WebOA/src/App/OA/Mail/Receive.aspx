<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Mail.Receive" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>收件箱</title><script src="../pm.js"></script>
<script>
// deletes one mail from the inbox (the page's delMail), then lists the inbox again
function delMail(id) {
    if (confirm('确定删除？')) pm('delMail', { id: id }, function (d) { alert(d.data == 'True' ? '删除成功！' : d.error || '删除失败！'); location.replace(location.href); });
    return false;
}
</script></head>
<body>
<form id="form1" runat="server">
    <asp:Label ID="lblTotal" runat="server" />
    <asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" /> - <asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
    <asp:DropDownList ID="ddlStatus" runat="server" OnInit="ddlStatus_Init" />
    <asp:Label ID="Label13" runat="server" Text="主题" /><asp:TextBox ID="tbx_Keyword" runat="server" />
    <asp:Button ID="btnSearch" runat="server" Text="搜索" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" AutoGenerateColumns="false" AllowPaging="true" AllowSorting="true" PageSize="20" OnDataBound="GridView1_DataBound">
        <Columns>
            <asp:BoundField DataField="Subject" HeaderText="主题" SortExpression="Subject" />
            <asp:BoundField DataField="AddresserText" HeaderText="发件人" SortExpression="AddresserText" />
            <asp:BoundField DataField="SendTime" HeaderText="时间" SortExpression="SendTime" />
            <asp:TemplateField HeaderText="选择"><ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="操作"><ItemTemplate><a href="#" onclick="return delMail(<%# Eval("Id") %>)">删除</a></ItemTemplate></asp:TemplateField>
        </Columns>
        <PagerTemplate>
            <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged" SelectedValue='<%# ((GridView)Container.NamingContainer).PageSize %>'>
                <asp:ListItem Value="10" Text="每页10条" /><asp:ListItem Value="20" Text="每页20条" /><asp:ListItem Value="50" Text="每页50条" /><asp:ListItem Value="100" Text="每页100条" />
            </asp:DropDownList>
            <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" SelectedValue='<%# ((GridView)Container.NamingContainer).PageIndex %>' />
            <asp:LinkButton ID="btnFirst" runat="server" CommandName="Page" CommandArgument="First" Text="首页" />
            <asp:LinkButton ID="btnPrev" runat="server" CommandName="Page" CommandArgument="Prev" Text="上一页" />
            <asp:LinkButton ID="btnNext" runat="server" CommandName="Page" CommandArgument="Next" Text="下一页" />
            <asp:LinkButton ID="btnLast" runat="server" CommandName="Page" CommandArgument="Last" Text="尾页" />
            <asp:LinkButton ID="lbtReadAll" runat="server" OnClick="lbtReadAll_Click" Text="标记已读" />
            <asp:LinkButton ID="lbtSaveAll" runat="server" OnClick="lbtSaveAll_Click" Text="保存" />
            <asp:LinkButton ID="lbtDeleteAll" runat="server" OnClick="lbtDeleteAll_Click" Text="删除" OnClientClick="return confirm('确定删除？');" />
        </PagerTemplate>
    </asp:GridView>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" OnInit="SqlDataSource1_Init" FilterExpression="{0}"
        SelectCommand="SELECT Id, Subject, AddresserText, SendTime, RuleRead FROM WebOA_Mail WHERE Censor = 1 AND DATEDIFF(day, @Date1, SendTime) >= 0 AND DATEDIFF(day, @Date2, SendTime) <= 0 AND Subject LIKE '%' + @Subject + '%'">
        <SelectParameters>
            <asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" Type="DateTime" />
            <asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" Type="DateTime" />
            <asp:ControlParameter Name="Subject" ControlID="tbx_Keyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
        </SelectParameters>
        <FilterParameters><asp:ControlParameter Name="Status" ControlID="ddlStatus" PropertyName="SelectedValue" /></FilterParameters>
    </asp:SqlDataSource>
</form>
</body>
</html>
