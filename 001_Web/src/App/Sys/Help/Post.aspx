<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Sys.Help.Post" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>帮助文档</title><script src="../../OA/pm.js"></script>
<script>function setCensor(k) { pm('InRuleManage', { kind: k }, function (r) { var c = document.getElementById('FormView1_cbx_Censor'); c.checked = r; c.disabled = !r; }); }</script></head>
<body><form id="form1" runat="server">
<asp:HiddenField ID="hdfId" runat="server" /><asp:HiddenField ID="hdfUser" runat="server" OnInit="hdfUser_Init" /><asp:HiddenField ID="hdfUserText" runat="server" OnInit="hdfUserText_Init" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OldValuesParameterFormatString="original_{0}"
 SelectCommand="SELECT * FROM system_Help WHERE Id = @Id"
 InsertCommand="INSERT INTO system_Help (Kind, Team, Title, Subject, Body, Url, Source, Author, Addresser, AddresserText, Censor) VALUES (@Kind, @Team, @Title, @Subject, @Body, @Url, @Source, @Author, @Addresser, @AddresserText, @Censor)"
 UpdateCommand="UPDATE system_Help SET Kind = @Kind, Team = @Team, Title = @Title, Subject = @Subject, Body = @Body, Url = @Url, Source = @Source, Author = @Author, Addresser = @Addresser, AddresserText = @AddresserText, Censor = @Censor, Lastdate = GETDATE() WHERE Id = @original_Id">
<SelectParameters><asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" /></SelectParameters>
<InsertParameters><asp:Parameter Name="Kind" /><asp:Parameter Name="Team" /><asp:Parameter Name="Title" /><asp:Parameter Name="Subject" /><asp:Parameter Name="Body" /><asp:Parameter Name="Url" /><asp:Parameter Name="Source" /><asp:Parameter Name="Author" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" /><asp:Parameter Name="Censor" Type="Boolean" /></InsertParameters>
<UpdateParameters><asp:Parameter Name="Kind" /><asp:Parameter Name="Team" /><asp:Parameter Name="Title" /><asp:Parameter Name="Subject" /><asp:Parameter Name="Body" /><asp:Parameter Name="Url" /><asp:Parameter Name="Source" /><asp:Parameter Name="Author" /><asp:Parameter Name="OrderNo" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="original_Id" Type="Int32" /></UpdateParameters>
</asp:SqlDataSource>
<asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" SelectCommand="SELECT Code, Name FROM system_HelpKind WHERE Censor = 1 ORDER BY Code" />
<asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated" OnDataBound="FormView1_DataBound">
<InsertItemTemplate>分类<asp:DropDownList ID="ddl_Kind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
<asp:DropDownList ID="ddl_Team" runat="server" SelectedValue='<%# Bind("Team") %>'><asp:ListItem /></asp:DropDownList>
标题<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init" /> 短标题<asp:TextBox ID="tbx_Title" runat="server" Text='<%# Bind("Title") %>' />
序号<asp:TextBox ID="tbx_OrderNo" runat="server" OnInit="tbx_OrderNo_Init" /><asp:CheckBox ID="cbx_Censor" runat="server" Text="审核" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" />
<asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /> 链接<asp:TextBox ID="tbx_Url" runat="server" Text='<%# Bind("Url") %>' />
来源<asp:TextBox ID="tbx_Source" runat="server" Text='<%# Bind("Source") %>' /> 作者<asp:TextBox ID="tbx_Author" runat="server" Text='<%# Bind("Author") %>' />
<asp:HiddenField ID="hdfAddresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" /><asp:HiddenField ID="hdfAddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
<asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="保存" /></InsertItemTemplate>
<EditItemTemplate>分类<asp:DropDownList ID="ddl_Kind" runat="server" DataSourceID="SqlDataSource2" DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
<asp:DropDownList ID="ddl_Team" runat="server" SelectedValue='<%# Bind("Team") %>' AppendDataBoundItems="true"><asp:ListItem /></asp:DropDownList>
标题<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' /> 短标题<asp:TextBox ID="tbx_Title" runat="server" Text='<%# Bind("Title") %>' />
序号<asp:TextBox ID="tbx_OrderNo" runat="server" OnInit="tbx_OrderNo_Init" /><asp:CheckBox ID="cbx_Censor" runat="server" Text="审核" Checked='<%# Bind("Censor") %>' />
<asp:TextBox ID="tbxBody" runat="server" TextMode="MultiLine" Text='<%# Bind("Body") %>' /> 链接<asp:TextBox ID="tbx_Url" runat="server" Text='<%# Bind("Url") %>' />
来源<asp:TextBox ID="tbx_Source" runat="server" Text='<%# Bind("Source") %>' /> 作者<asp:TextBox ID="tbx_Author" runat="server" Text='<%# Bind("Author") %>' />
<asp:HiddenField ID="hdfAddresser" runat="server" Value='<%# Bind("Addresser") %>' /><asp:HiddenField ID="hdfAddresserText" runat="server" Value='<%# Bind("AddresserText") %>' />
<asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" /><asp:Button ID="UpdateCancelButton" runat="server" CommandName="Cancel" Text="取消" OnClick="UpdateCancelButton_Click" /></EditItemTemplate>
<ItemTemplate><h3><%# Eval("Subject") %></h3><div><%# Eval("Body") %></div></ItemTemplate>
</asp:FormView>
附件：<span id="Files"></span>
<input type="file" id="up" multiple /><button type="button" onclick="return window.up('Upload.ashx','id:hdfId')">上传附件</button>
</form></body></html>
