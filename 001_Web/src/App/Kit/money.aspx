<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Kit.Money" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>收支记账</title><script src="../OA/pm.js"></script></head>
<body><form id="form1" runat="server">
<asp:HiddenField ID="hdfUserName" runat="server" OnInit="hdfUserName_Init" />
<asp:Label ID="lblTotal" runat="server" /> 从<asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" />到<asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
项目<asp:TextBox ID="tbxKeyword" runat="server" /><asp:Button ID="btnSearch" runat="server" Text="搜索" /> <asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除所选" OnClick="lbtDeleteAll_Click" OnClientClick="return confirm('确定删除所选收支项目吗？');" />
<asp:Literal ID="ltlTip" runat="server" EnableViewState="false" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnSelected="SqlDataSource1_Selected" OldValuesParameterFormatString="original_{0}"
 SelectCommand="SELECT Id, Date, Name, Name AS Item, Description, Income, Payout FROM system_Money WHERE Owner = @Owner AND DATEDIFF(day, @Date1, Date) >= 0 AND DATEDIFF(day, @Date2, Date) <= 0 AND (Name LIKE '%' + @Keyword + '%' OR dbo.GetSpell(Name) LIKE '%' + @Keyword + '%') ORDER BY Date, Id"
 InsertCommand="INSERT INTO system_Money (Date, Name, Description, Income, Payout, Owner) VALUES (@Date, @Name, @Description, @Income, @Payout, @Owner)"
 UpdateCommand="UPDATE system_Money SET Date = @Date, Name = @Item, Description = @Description, Income = @Income, Payout = @Payout WHERE Id = @original_Id AND Owner = @Owner"
 DeleteCommand="DELETE FROM system_Money WHERE Id = @original_Id AND Owner = @Owner">
<SelectParameters><asp:ControlParameter Name="Owner" ControlID="hdfUserName" PropertyName="Value" /><asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" /><asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" /><asp:ControlParameter Name="Keyword" ControlID="tbxKeyword" PropertyName="Text" ConvertEmptyStringToNull="false" /></SelectParameters>
<InsertParameters><asp:Parameter Name="Date" /><asp:Parameter Name="Name" /><asp:Parameter Name="Description" /><asp:Parameter Name="Income" /><asp:Parameter Name="Payout" /><asp:Parameter Name="Owner" /></InsertParameters>
<UpdateParameters><asp:ControlParameter Name="Owner" ControlID="hdfUserName" PropertyName="Value" /></UpdateParameters>
<DeleteParameters><asp:Parameter Name="original_Id" /><asp:ControlParameter Name="Owner" ControlID="hdfUserName" PropertyName="Value" /></DeleteParameters>
</asp:SqlDataSource>
<asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
 SelectCommand="SELECT SUM(Income) AS SumIncome, SUM(Payout) AS SumPayout, SUM(Income) - SUM(Payout) AS SumProfit FROM system_Money WHERE Owner = @Owner AND DATEDIFF(day, @Date1, Date) >= 0 AND DATEDIFF(day, @Date2, Date) <= 0">
<SelectParameters><asp:ControlParameter Name="Owner" ControlID="hdfUserName" PropertyName="Value" /><asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" /><asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" /></SelectParameters>
</asp:SqlDataSource>
<asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id,Name" AutoGenerateColumns="false" AllowPaging="true" ShowFooter="true"
 OnDataBound="GridView1_DataBound" OnRowEditing="GridView1_RowEditing" OnRowCancelingEdit="GridView1_RowCancelingEdit" OnRowUpdated="GridView1_RowUpdated">
<Columns>
<asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate>
<FooterTemplate>日期<asp:TextBox ID="tbxDate" runat="server" OnInit="tbxDate_Init" /> 项目<asp:TextBox ID="tbxName" runat="server" OnInit="tbxName_Init" /> 说明<asp:TextBox ID="tbxDescription" runat="server" /> 收入<asp:TextBox ID="tbxIncome" runat="server" Text="0" OnInit="tbxIncome_Init" /> 支出<asp:TextBox ID="tbxPayout" runat="server" Text="0" OnInit="tbxPayout_Init" /><asp:Button ID="btnSave" runat="server" Text="添加" OnClick="btnSave_Click" /><br />
<asp:FormView ID="FormView11" runat="server" DataSourceID="SqlDataSource2" OnDataBound="FormView11_DataBound"><ItemTemplate>收入<%# Eval("SumIncome", "{0:0}") %></ItemTemplate></asp:FormView>支出<asp:Label ID="SumPayout" runat="server" />结余<asp:Label ID="SumProfit" runat="server" /></FooterTemplate></asp:TemplateField>
<asp:BoundField DataField="Date" HeaderText="日期" /><asp:BoundField DataField="Item" HeaderText="项目" /><asp:BoundField DataField="Description" HeaderText="说明" />
<asp:BoundField DataField="Income" HeaderText="收入" DataFormatString="{0:0.##}" /><asp:BoundField DataField="Payout" HeaderText="支出" DataFormatString="{0:0.##}" /><asp:CommandField ShowEditButton="true" EditText="修改" UpdateText="保存" CancelText="取消" />
</Columns>
<EmptyDataTemplate>日期<asp:TextBox ID="tbxDate" runat="server" OnInit="tbxDate_Init" /> 项目<asp:TextBox ID="tbxName" runat="server" OnInit="tbxName_Init" /> 说明<asp:TextBox ID="tbxDescription" runat="server" /> 收入<asp:TextBox ID="tbxIncome" runat="server" Text="0" OnInit="tbxIncome_Init" /> 支出<asp:TextBox ID="tbxPayout" runat="server" Text="0" OnInit="tbxPayout_Init" /><asp:Button ID="btnSave" runat="server" Text="添加" OnClick="btnSave_Click" /></EmptyDataTemplate>
<PagerTemplate><asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged"><asp:ListItem>10</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>50</asp:ListItem></asp:DropDownList><asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" /></PagerTemplate>
</asp:GridView>
<datalist id="items"></datalist>
<script>
// 项目 offers the names already used in the ledger (getItem) as the user types.
Array.prototype.forEach.call(document.querySelectorAll('input[name$="tbxName"]'), function (t) {
    t.setAttribute('list', 'items');
    t.oninput = function () {
        pm('getItem', { query: t.value, limit: 10 }, function (a) {
            document.getElementById('items').innerHTML = (a || []).map(function (n) { return '<option value="' + String(n).replace(/&/g, '&amp;').replace(/"/g, '&quot;') + '">'; }).join('');
        });
    };
});
</script>
</form></body></html>
