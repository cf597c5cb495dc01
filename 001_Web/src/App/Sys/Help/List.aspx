<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Sys.Help.List" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>帮助文档</title></head>
<body><form id="form1" runat="server">
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnSelected="SqlDataSource1_Selected"
 SelectCommand="SELECT Id, Subject, Kind, AddresserText, SendTime FROM system_Help WHERE Subject IS NOT NULL AND ISNULL(Kind, '') LIKE @Kind + '%' AND DATEDIFF(day, @Date1, SendTime) >= 0 AND DATEDIFF(day, @Date2, SendTime) <= 0 AND Subject LIKE '%' + @Keyword + '%' ORDER BY Lastdate DESC"
 DeleteCommand="DELETE FROM system_Help WHERE Id = @original_Id">
<SelectParameters><asp:ControlParameter Name="Kind" ControlID="ddl_Kind" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
<asp:ControlParameter Name="Date1" ControlID="Date1" PropertyName="Text" Type="DateTime" /><asp:ControlParameter Name="Date2" ControlID="Date2" PropertyName="Text" Type="DateTime" />
<asp:ControlParameter Name="Keyword" ControlID="tbx_Keyword" PropertyName="Text" ConvertEmptyStringToNull="false" /></SelectParameters>
<DeleteParameters><asp:Parameter Name="original_Id" Type="Int32" /></DeleteParameters>
</asp:SqlDataSource>
<asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" SelectCommand="SELECT Code, REPLICATE(N'　', LEN(Code) / 4 - 1) + Name AS Name FROM system_HelpKind WHERE Censor = 1 ORDER BY Code" />
<asp:Label ID="lbl_Total" runat="server" /> <asp:LinkButton ID="lbt_New" runat="server" Text="新增文档" OnClientClick="location.href='Post.aspx';return false;" />
<asp:DropDownList ID="ddl_Kind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" AutoPostBack="true" OnSelectedIndexChanged="CleanKeyword"><asp:ListItem Value="">全部分类</asp:ListItem></asp:DropDownList>
<asp:ImageButton ID="ibtKind" runat="server" AlternateText="分类" OnClientClick="location.href='Kind.aspx';return false;" /><asp:Label ID="Label13" runat="server" Text="日期" />
<asp:TextBox ID="Date1" runat="server" OnInit="Date1_Init" /> - <asp:TextBox ID="Date2" runat="server" OnInit="Date2_Init" />
<asp:TextBox ID="tbx_Keyword" runat="server" /><asp:Button ID="btnSearch" runat="server" Text="查询" />
<asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id,Subject" AutoGenerateColumns="false" AllowPaging="true" OnDataBound="GridView1_DataBound">
<Columns><asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate></asp:TemplateField>
<asp:HyperLinkField DataTextField="Subject" DataNavigateUrlFields="Id" DataNavigateUrlFormatString="Post.aspx?mode=edit&amp;id={0}" HeaderText="标题" />
<asp:BoundField DataField="Kind" HeaderText="分类" /><asp:BoundField DataField="AddresserText" HeaderText="发布人" /><asp:BoundField DataField="SendTime" HeaderText="日期" DataFormatString="{0:d}" /></Columns>
<PagerTemplate><asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged"><asp:ListItem>10</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>50</asp:ListItem></asp:DropDownList><asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" /><asp:DropDownList ID="ddlMove" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" AppendDataBoundItems="true" AutoPostBack="true" OnSelectedIndexChanged="ddlMove_SelectedIndexChanged"><asp:ListItem Value="">移动到</asp:ListItem></asp:DropDownList><asp:LinkButton ID="lbtDeleteAll" runat="server" Text="删除所选" OnClick="lbtDeleteAll_Click" /></PagerTemplate>
</asp:GridView>
</form></body></html>
