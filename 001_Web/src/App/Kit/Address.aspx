<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Kit.Address" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>联系人</title><script src="../OA/pm.js"></script></head>
<body><form id="form1" runat="server">
<asp:HiddenField ID="hdf_Kind" runat="server" />
<asp:Label ID="lbl_Total" runat="server" /> <asp:LinkButton ID="lbt_New" runat="server" Text="新建联系人" OnClientClick="return tab('AddressPost', '新建联系人', 'AddressPost.aspx');" />
<asp:DropDownList ID="ddl_Kind" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DataSource='<%# Web.Lib.MyCode("system_AddressKind", "") %>' DataTextField="Name" DataValueField="Code" OnSelectedIndexChanged="CleanKeyword"><asp:ListItem Value="">全部分类</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="ddl_Team" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DataSource='<%# Web.Lib.MyCode("system_AddressTeam", "") %>' DataTextField="Name" DataValueField="Code" OnSelectedIndexChanged="CleanKeyword"><asp:ListItem Value="">全部分组</asp:ListItem></asp:DropDownList>
姓名/单位/电话<asp:TextBox ID="tbx_Keyword" runat="server" OnInit="tbx_Keyword_Init" /><asp:Button ID="btnSearch" runat="server" Text="搜索" /><asp:Button ID="btnSearch0" runat="server" Text="全部" OnClick="btnSearch0_Click" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnInit="SqlDataSource1_Init" OnSelected="SqlDataSource1_Selected" OldValuesParameterFormatString="original_{0}"
 SelectCommand="SELECT system_Address.UserId, system_Address.TrueName, system_Address.CompanyName, system_Address.MobilePhone, system_Address.TelePhone, system_AddressKind.Name AS KindName FROM system_Address LEFT JOIN system_AddressKind ON system_Address.Kind = system_AddressKind.Code WHERE ISNULL(system_Address.Kind, '') LIKE @Kind + '%' AND ISNULL(system_Address.Team, '') LIKE @Team + '%' AND (dbo.GetSpell(system_Address.TrueName) + system_Address.TrueName LIKE '%' + @Keyword + '%' OR system_Address.CompanyName LIKE '%' + @Keyword + '%' OR system_Address.MobilePhone LIKE '%' + @Keyword + '%' OR system_Address.TelePhone LIKE '%' + @Keyword + '%')"
 DeleteCommand="DELETE FROM system_Address WHERE UserId = @original_UserId">
<SelectParameters><asp:ControlParameter Name="Kind" ControlID="ddl_Kind" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" /><asp:ControlParameter Name="Team" ControlID="ddl_Team" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" /><asp:ControlParameter Name="Keyword" ControlID="tbx_Keyword" PropertyName="Text" ConvertEmptyStringToNull="false" /></SelectParameters>
<DeleteParameters><asp:Parameter Name="original_UserId" /></DeleteParameters>
</asp:SqlDataSource>
<asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="UserId,TrueName" AutoGenerateColumns="false" AllowPaging="true" OnDataBound="GridView1_DataBound">
<Columns><asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="姓名"><ItemTemplate><a href="AddressPost.aspx?id=<%# Eval("UserId") %>" onclick="return tab('AddressPost<%# Eval("UserId") %>', '联系人：' + this.textContent, this.getAttribute('href'));"><%# Server.HtmlEncode("" + Eval("TrueName")) %></a></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="CompanyName" HeaderText="单位" /><asp:BoundField DataField="MobilePhone" HeaderText="手机" /><asp:BoundField DataField="TelePhone" HeaderText="电话" /><asp:BoundField DataField="KindName" HeaderText="分类" /></Columns>
<PagerTemplate><asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged"><asp:ListItem>10</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>50</asp:ListItem></asp:DropDownList><asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" /></PagerTemplate>
</asp:GridView>
<asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除所选" OnClick="lbtDeleteAll_Click" OnClientClick="return confirm('确定删除所选联系人吗？');" />
<script>
// A contact opens in its own tab of the shell (as the shell's tabs do), else in this window.
function tab(id, title, url) {
    if (parent != window && parent.addTab) { parent.addTab(id, title, 'Kit/' + url, ''); return false; }
    location.href = url;
    return false;
}
// The number of contacts of each kind (getKinds) beside the kind's name.
pm('getKinds', {}, function (r) {
    var o = document.getElementById('ddl_Kind').options;
    (r.data || []).forEach(function (k) { for (var i = 0; i < o.length; i++) if (o[i].value == k.code) o[i].text += ' (' + k.total + ')'; });
});
</script>
</form></body></html>
