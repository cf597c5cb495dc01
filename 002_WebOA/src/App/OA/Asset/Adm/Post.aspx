<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Asset.Adm.Post" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>资产登记</title><script src="../../pm.js"></script>
<script>
// 编号 already held by another asset: the page's check method answers it back
function checkNum(t) {
    if (t.value && t.value != t.defaultValue) pm('check', { field: 'Num', value: t.value }, function (d) { if (d) alert('编号“' + d + '”已存在！'); });
}
// 保管人 from the user selector (the shell's popup, else its own window)
function pickKeeper() {
    if (parent != window && parent.popup) parent.popup(window, '选择保管人', '../../../Common/SelectSingleUser.aspx', ['FormView1_hdfRecipients', 'FormView1_tbxRecipientsText']);
    else window.open('../../../Common/m_selectUser.aspx?frm=FormView1_hdfRecipients,FormView1_tbxRecipientsText');
}
</script></head>
<body>
<form id="form1" runat="server">
    <asp:Literal ID="ltlTip" runat="server" />
    <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id">
        <InsertItemTemplate>
            编号<asp:TextBox ID="tbxNum" runat="server" Text='<%# Bind("Num") %>' OnInit="tbxNum_Init" onchange="checkNum(this)" /><br />
            名称<asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' /><br />
            配置<asp:TextBox ID="tbxSpec" runat="server" Text='<%# Bind("Spec") %>' /><br />
            原值<asp:TextBox ID="tbxPrice" runat="server" Text='<%# Bind("Price") %>' /><br />
            现值<asp:TextBox ID="tbxValue" runat="server" Text='<%# Bind("Value") %>' /><br />
            寿命(月)<asp:TextBox ID="tbxMonths" runat="server" Text='<%# Bind("Months") %>' /><br />
            起始日期<asp:TextBox ID="tbxDate1" runat="server" Text='<%# Bind("Date1", "{0:d}") %>' OnInit="Today_Init" /><br />
            终止日期<asp:TextBox ID="tbxDate0" runat="server" Text='<%# Bind("Date0", "{0:d}") %>' /><br />
            位置<asp:TextBox ID="tbxPlace" runat="server" Text='<%# Bind("Place") %>' /><br />
            电话<asp:TextBox ID="tbxTel" runat="server" Text='<%# Bind("Tel") %>' /><br />
            备注<asp:TextBox ID="tbxMemo" runat="server" Text='<%# Bind("Memo") %>' /><br />
            使用部门<asp:DropDownList ID="ddlDept" runat="server" OnInit="ddlDept_Init" DataSource='<%# Web.Lib.MyCode("System_UserKind", "") %>' DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" SelectedValue='<%# Bind("Dept") %>'><asp:ListItem Value="" /></asp:DropDownList><br />
            分类<asp:DropDownList ID="ddlKind" runat="server" required="required" OnInit="ddlKind_Init" DataSource='<%# WebOA.Lib.MyCode("WebOA_AssetKind", "") %>' DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" SelectedValue='<%# Bind("Kind") %>'><asp:ListItem Value="" /></asp:DropDownList><br />
            状态<asp:DropDownList ID="ddlTeam" runat="server" required="required" OnInit="ddlTeam_Init" DataSource='<%# WebOA.Lib.MyCode("WebOA_AssetTeam", "") %>' DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" SelectedValue='<%# Bind("Team") %>'><asp:ListItem Value="" /></asp:DropDownList><br />
            登记人<asp:HiddenField ID="hdfAddresser" runat="server" OnInit="hdfAddresser_Init" Value='<%# Bind("Addresser") %>' /><asp:TextBox ID="tbxAddresserText" runat="server" OnInit="tbxAddresserText_Init" Text='<%# Bind("AddresserText") %>' /><br />
            保管人<asp:HiddenField ID="hdfRecipients" runat="server" OnInit="hdfRecipients_Init" Value='<%# Bind("Recipients") %>' /><asp:TextBox ID="tbxRecipientsText" runat="server" OnInit="tbxRecipientsText_Init" Text='<%# Bind("RecipientsText") %>' /><button type="button" onclick="pickKeeper()">选择</button><br />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="保存" />
        </InsertItemTemplate>
        <EditItemTemplate>
            编号<asp:TextBox ID="tbxNum" runat="server" Text='<%# Bind("Num") %>' OnInit="tbxNum_Init" onchange="checkNum(this)" /><br />
            名称<asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' /><br />
            配置<asp:TextBox ID="tbxSpec" runat="server" Text='<%# Bind("Spec") %>' /><br />
            原值<asp:TextBox ID="tbxPrice" runat="server" Text='<%# Bind("Price") %>' /><br />
            现值<asp:TextBox ID="tbxValue" runat="server" Text='<%# Bind("Value") %>' /><br />
            寿命(月)<asp:TextBox ID="tbxMonths" runat="server" Text='<%# Bind("Months") %>' /><br />
            起始日期<asp:TextBox ID="tbxDate1" runat="server" Text='<%# Bind("Date1", "{0:d}") %>' /><br />
            终止日期<asp:TextBox ID="tbxDate0" runat="server" Text='<%# Bind("Date0", "{0:d}") %>' /><br />
            位置<asp:TextBox ID="tbxPlace" runat="server" Text='<%# Bind("Place") %>' /><br />
            电话<asp:TextBox ID="tbxTel" runat="server" Text='<%# Bind("Tel") %>' /><br />
            备注<asp:TextBox ID="tbxMemo" runat="server" Text='<%# Bind("Memo") %>' /><br />
            使用部门<asp:DropDownList ID="ddlDept" runat="server" OnInit="ddlDept_Init" DataSource='<%# Web.Lib.MyCode("System_UserKind", "") %>' DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" SelectedValue='<%# Bind("Dept") %>'><asp:ListItem Value="" /></asp:DropDownList><br />
            分类<asp:DropDownList ID="ddlKind" runat="server" required="required" OnInit="ddlKind_Init" DataSource='<%# WebOA.Lib.MyCode("WebOA_AssetKind", "") %>' DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" SelectedValue='<%# Bind("Kind") %>'><asp:ListItem Value="" /></asp:DropDownList><br />
            状态<asp:DropDownList ID="ddlTeam" runat="server" required="required" OnInit="ddlTeam_Init" DataSource='<%# WebOA.Lib.MyCode("WebOA_AssetTeam", "") %>' DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" SelectedValue='<%# Bind("Team") %>'><asp:ListItem Value="" /></asp:DropDownList><br />
            登记人<asp:HiddenField ID="hdfAddresser" runat="server" OnInit="hdfAddresser_Init" Value='<%# Bind("Addresser") %>' /><asp:TextBox ID="tbxAddresserText" runat="server" OnInit="tbxAddresserText_Init" Text='<%# Bind("AddresserText") %>' /><br />
            保管人<asp:HiddenField ID="hdfRecipients" runat="server" OnInit="hdfRecipients_Init" Value='<%# Bind("Recipients") %>' /><asp:TextBox ID="tbxRecipientsText" runat="server" OnInit="tbxRecipientsText_Init" Text='<%# Bind("RecipientsText") %>' /><button type="button" onclick="pickKeeper()">选择</button><br />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
        </EditItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" OldValuesParameterFormatString="original_{0}" OnInserted="SqlDataSource1_Inserted" OnUpdated="SqlDataSource1_Updated"
        SelectCommand="SELECT Id, Num, Name, Spec, Price, Value, Months, Date1, Date0, Place, Tel, Memo, Dept, Kind, Team, Addresser, AddresserText, Recipients, RecipientsText FROM WebOA_Asset WHERE Id = @Id"
        InsertCommand="INSERT INTO WebOA_Asset (Num, Name, Spec, Price, Value, Months, Date1, Date0, Place, Tel, Memo, Dept, Kind, Team, Addresser, AddresserText, Recipients, RecipientsText) VALUES (@Num, @Name, @Spec, @Price, @Value, @Months, @Date1, @Date0, @Place, @Tel, @Memo, @Dept, @Kind, @Team, @Addresser, @AddresserText, @Recipients, @RecipientsText)"
        UpdateCommand="UPDATE WebOA_Asset SET Num = @Num, Name = @Name, Spec = @Spec, Price = @Price, Value = @Value, Months = @Months, Date1 = @Date1, Date0 = @Date0, Place = @Place, Tel = @Tel, Memo = @Memo, Dept = @Dept, Kind = @Kind, Team = @Team, Addresser = @Addresser, AddresserText = @AddresserText, Recipients = @Recipients, RecipientsText = @RecipientsText WHERE Id = @original_Id">
        <SelectParameters><asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" /></SelectParameters>
        <InsertParameters><asp:Parameter Name="Num" /><asp:Parameter Name="Name" /><asp:Parameter Name="Spec" /><asp:Parameter Name="Price" Type="Decimal" /><asp:Parameter Name="Value" Type="Decimal" /><asp:Parameter Name="Months" Type="Int32" /><asp:Parameter Name="Date1" Type="DateTime" /><asp:Parameter Name="Date0" Type="DateTime" /><asp:Parameter Name="Place" /><asp:Parameter Name="Tel" /><asp:Parameter Name="Memo" /><asp:Parameter Name="Dept" /><asp:Parameter Name="Kind" /><asp:Parameter Name="Team" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" /><asp:Parameter Name="Recipients" /><asp:Parameter Name="RecipientsText" /></InsertParameters>
        <UpdateParameters><asp:Parameter Name="Num" /><asp:Parameter Name="Name" /><asp:Parameter Name="Spec" /><asp:Parameter Name="Price" Type="Decimal" /><asp:Parameter Name="Value" Type="Decimal" /><asp:Parameter Name="Months" Type="Int32" /><asp:Parameter Name="Date1" Type="DateTime" /><asp:Parameter Name="Date0" Type="DateTime" /><asp:Parameter Name="Place" /><asp:Parameter Name="Tel" /><asp:Parameter Name="Memo" /><asp:Parameter Name="Dept" /><asp:Parameter Name="Kind" /><asp:Parameter Name="Team" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" /><asp:Parameter Name="Recipients" /><asp:Parameter Name="RecipientsText" /><asp:Parameter Name="original_Id" Type="Int32" /></UpdateParameters>
    </asp:SqlDataSource>
</form>
</body>
</html>
