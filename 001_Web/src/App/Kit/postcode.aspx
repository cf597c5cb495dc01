<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Kit.Postcode" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>邮编区号</title></head>
<body><form id="form1" runat="server">
<asp:Label ID="lbl_Total" runat="server" /> 地区/邮编/区号<asp:TextBox ID="tbxKeyword" runat="server" /><asp:Button ID="btnSearch" runat="server" Text="搜索" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnSelected="SqlDataSource1_Selected"
 SelectCommand="SELECT Code, Name, Zip, Tel FROM system_Region WHERE Name LIKE '%' + @Keyword + '%' OR dbo.GetSpell(Name) LIKE '%' + @Keyword + '%' OR Zip LIKE '%' + @Keyword + '%' OR Tel LIKE '%' + @Keyword + '%' ORDER BY Code">
<SelectParameters><asp:ControlParameter Name="Keyword" ControlID="tbxKeyword" PropertyName="Text" ConvertEmptyStringToNull="false" /></SelectParameters>
</asp:SqlDataSource>
<asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" AutoGenerateColumns="false" AllowPaging="true" OnDataBound="GridView1_DataBound">
<Columns><asp:BoundField DataField="Name" HeaderText="地区" /><asp:BoundField DataField="Zip" HeaderText="邮编" /><asp:BoundField DataField="Tel" HeaderText="区号" /></Columns>
<PagerTemplate><asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged"><asp:ListItem>10</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>50</asp:ListItem></asp:DropDownList><asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" /></PagerTemplate>
</asp:GridView>
</form></body></html>
