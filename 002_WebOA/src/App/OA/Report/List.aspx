<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="List.aspx.cs" Inherits="WebOA.App.OA.Report.List" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>我的表单</title><script src="../pm.js"></script>
<script>
function del(id, subject) {
    if (!confirm('删除表单“' + subject + '”？')) return false;
    pm('delData', { id: String(id) }, function (d) { alert(d.data === true ? '删除成功！' : d.error || '删除失败！'); if (d.data === true) location.href = location.pathname; });
    return false;
}
</script></head>
<body>
<form id="form1" runat="server">
    <asp:HiddenField ID="Addresser" runat="server" OnInit="Addresser_Init" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" OldValuesParameterFormatString="original_{0}" CancelSelectOnNullParameter="false" OnSelected="SqlDataSource1_Selected"
        SelectCommand="SELECT Id, Subject, AddresserText, SendTime, RevertTime, ViewAmount, RevertAmount FROM WebOA_Report WHERE Addresser = @Addresser AND Censor = 1 AND DATEDIFF(day, @Date1, SendTime) >= 0 AND DATEDIFF(day, @Date2, SendTime) <= 0 AND Subject LIKE '%' + @Subject + '%' ORDER BY SendTime DESC"
        DeleteCommand="DELETE FROM WebOA_Report WHERE Id = @original_Id">
        <SelectParameters>
            <asp:ControlParameter Name="Addresser" ControlID="Addresser" PropertyName="Value" />
            <asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" Type="DateTime" />
            <asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" Type="DateTime" />
            <asp:ControlParameter Name="Subject" ControlID="tbx_Keyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
        </SelectParameters>
        <DeleteParameters><asp:Parameter Name="original_Id" Type="Int32" /></DeleteParameters>
    </asp:SqlDataSource>
    <h3>我的表单</h3>
    日期：<asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" /><asp:Label ID="Label13" runat="server" Text="至" /><asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
    标题：<asp:TextBox ID="tbx_Keyword" runat="server" /><asp:Button ID="btnSearch" runat="server" Text="查询" /> <asp:Label ID="lbl_Total" runat="server" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id,Subject" AutoGenerateColumns="false" AllowPaging="true" PageSize="20" OnDataBound="GridView1_DataBound">
        <Columns>
            <asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:HyperLinkField DataTextField="Subject" DataNavigateUrlFields="Id" DataNavigateUrlFormatString="View.aspx?id={0}" HeaderText="表单" />
            <asp:BoundField DataField="SendTime" HeaderText="日期" DataFormatString="{0:d}" />
            <asp:BoundField DataField="RevertTime" HeaderText="截止" DataFormatString="{0:d}" />
            <asp:BoundField DataField="RevertAmount" HeaderText="填写" />
            <asp:BoundField DataField="ViewAmount" HeaderText="查看" />
            <asp:TemplateField><ItemTemplate><a href="#" onclick='return del(<%# Eval("Id") %>, this.parentNode.parentNode.cells[1].textContent)'>删除</a></ItemTemplate></asp:TemplateField>
        </Columns>
        <PagerTemplate>
            <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                <asp:ListItem Value="20">20条/页</asp:ListItem><asp:ListItem Value="50">50条/页</asp:ListItem><asp:ListItem Value="100">100条/页</asp:ListItem>
            </asp:DropDownList>
            <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
            <asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除" OnClick="lbtDeleteAll_Click" OnClientClick="return confirm('删除选中的表单？')" />
        </PagerTemplate>
    </asp:GridView>
    <a href="Adm/Post.aspx">新建表单</a>
</form>
</body>
</html>
