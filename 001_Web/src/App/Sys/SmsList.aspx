<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Sys.SmsList" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>消息记录</title></head>
<body><form id="form1" runat="server">
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnSelected="SqlDataSource1_Selected"
 SelectCommand="SELECT Id, SendTime, Subject, Body, RecipientsText, Comment, Censor FROM system_SMS WHERE Censor = REPLACE(@Censor, '*', Censor) AND DATEDIFF(day, @Date1, SendTime) >= 0 AND DATEDIFF(day, @Date2, SendTime) <= 0 AND Body LIKE '%' + @Keyword + '%' ORDER BY SendTime DESC">
<SelectParameters><asp:ControlParameter Name="Censor" ControlID="ddlCensor" PropertyName="SelectedValue" />
<asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" Type="DateTime" /><asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" Type="DateTime" />
<asp:ControlParameter Name="Keyword" ControlID="tbxKeyword" PropertyName="Text" ConvertEmptyStringToNull="false" /></SelectParameters>
</asp:SqlDataSource>
<asp:Label ID="lbl_Total" runat="server" />
<asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" /> - <asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
<asp:DropDownList ID="ddlCensor" runat="server" AutoPostBack="true" OnSelectedIndexChanged="CleanKeyword"><asp:ListItem Value="*">全部消息</asp:ListItem><asp:ListItem Value="0">未发送</asp:ListItem><asp:ListItem Value="1">已发送</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="tbxKeyword" runat="server" /><asp:Button ID="btnSearch" runat="server" Text="查询" />
<asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" AutoGenerateColumns="false" AllowPaging="true" OnDataBound="GridView1_DataBound">
<Columns><asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="SendTime" HeaderText="时间" /><asp:BoundField DataField="Subject" HeaderText="来源" /><asp:BoundField DataField="Body" HeaderText="内容" />
<asp:BoundField DataField="RecipientsText" HeaderText="接收人" /><asp:BoundField DataField="Comment" HeaderText="备注" /><asp:CheckBoxField DataField="Censor" HeaderText="已发送" /></Columns>
<PagerTemplate><asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged"><asp:ListItem>10</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>50</asp:ListItem></asp:DropDownList><asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" /><asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除所选" OnClick="lbtDeleteAll_Click" /></PagerTemplate>
</asp:GridView>
</form></body></html>
