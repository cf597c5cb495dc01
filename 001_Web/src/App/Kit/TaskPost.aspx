<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Kit.TaskPost" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>任务</title><script src="../OA/pm.js"></script></head>
<body><form id="form1" runat="server">
<asp:HiddenField ID="hdfUserName" runat="server" OnInit="hdfUserName_Init" /><asp:HiddenField ID="hdfUserText" runat="server" OnInit="hdfUserText_Init" />
<asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated">
<InsertItemTemplate>
任务<asp:TextBox ID="tbxName" runat="server" OnInit="tbx_Name_Init" Text='<%# Bind("Name") %>' /><br />
开始<asp:TextBox ID="tbxBeginDate" runat="server" OnInit="tbxBeginDate_Init" Text='<%# Bind("BeginDate", "{0:yyyy-MM-dd}") %>' />
周期<asp:DropDownList ID="ddlCycle" runat="server" OnInit="ddlCycle_Init" SelectedValue='<%# Bind("Cycle") %>' />
到期<asp:TextBox ID="tbxEndDate" runat="server" OnInit="tbxEndDate_Init" ReadOnly="true" /><br />
状态<asp:DropDownList ID="ddlOrderId" runat="server" SelectedValue='<%# Bind("OrderId") %>'><asp:ListItem>未开始</asp:ListItem><asp:ListItem>进行中</asp:ListItem><asp:ListItem>等他人</asp:ListItem><asp:ListItem>已推迟</asp:ListItem><asp:ListItem>已放弃</asp:ListItem><asp:ListItem>已完成</asp:ListItem></asp:DropDownList><br />
联系人<asp:TextBox ID="tbxContactName" runat="server" OnInit="Readonly_Init" Text='<%# Bind("ContactName") %>' /><asp:HiddenField ID="hdfContactId" runat="server" Value='<%# Bind("ContactId") %>' /><br />
办理人<asp:TextBox ID="tbxRuleWriteText" runat="server" OnInit="tbxRuleWriteText_Init" Text='<%# Bind("RuleWriteText") %>' /><asp:HiddenField ID="hdfRuleWrite" runat="server" OnInit="hdfRuleWrite_Init" Value='<%# Bind("RuleWrite") %>' /><br />
传阅人<asp:TextBox ID="tbxRuleReadText" runat="server" OnInit="tbxRuleReadText_Init" Text='<%# Bind("RuleReadText") %>' /><asp:HiddenField ID="hdfRuleRead" runat="server" OnInit="hdfRuleRead_Init" Value='<%# Bind("RuleRead") %>' /><br />
说明<asp:TextBox ID="tbxDescription" runat="server" TextMode="MultiLine" Text='<%# Bind("Description") %>' /><br />
<asp:Button ID="btnSubmit" runat="server" CommandName="Insert" Text="保存" />
</InsertItemTemplate>
<EditItemTemplate>
任务<asp:TextBox ID="tbxName" runat="server" OnInit="tbx_Name_Init" Text='<%# Bind("Name") %>' /><br />
开始<asp:TextBox ID="tbxBeginDate" runat="server" OnInit="tbxBeginDate_Init" Text='<%# Bind("BeginDate", "{0:yyyy-MM-dd}") %>' />
周期<asp:DropDownList ID="ddlCycle" runat="server" OnInit="ddlCycle_Init" SelectedValue='<%# Bind("Cycle") %>' />
到期<asp:TextBox ID="tbxEndDate" runat="server" OnInit="tbxEndDate_Init" ReadOnly="true" /><br />
状态<asp:DropDownList ID="ddlOrderId" runat="server" SelectedValue='<%# Bind("OrderId") %>'><asp:ListItem>未开始</asp:ListItem><asp:ListItem>进行中</asp:ListItem><asp:ListItem>等他人</asp:ListItem><asp:ListItem>已推迟</asp:ListItem><asp:ListItem>已放弃</asp:ListItem><asp:ListItem>已完成</asp:ListItem></asp:DropDownList><br />
联系人<asp:TextBox ID="tbxContactName" runat="server" OnInit="Readonly_Init" Text='<%# Bind("ContactName") %>' /><asp:HiddenField ID="hdfContactId" runat="server" Value='<%# Bind("ContactId") %>' /><br />
办理人<asp:TextBox ID="tbxRuleWriteText" runat="server" OnInit="tbxRuleWriteText_Init" Text='<%# Bind("RuleWriteText") %>' /><asp:HiddenField ID="hdfRuleWrite" runat="server" OnInit="hdfRuleWrite_Init" Value='<%# Bind("RuleWrite") %>' /><br />
传阅人<asp:TextBox ID="tbxRuleReadText" runat="server" OnInit="tbxRuleReadText_Init" Text='<%# Bind("RuleReadText") %>' /><asp:HiddenField ID="hdfRuleRead" runat="server" OnInit="hdfRuleRead_Init" Value='<%# Bind("RuleRead") %>' /><br />
说明<asp:TextBox ID="tbxDescription" runat="server" TextMode="MultiLine" Text='<%# Bind("Description") %>' /><br />
<asp:Button ID="btnSubmit" runat="server" CommandName="Update" Text="保存" />
</EditItemTemplate>
<ItemTemplate>
<%# Server.HtmlEncode("" + Eval("Name")) %> <%# Eval("BeginDate", "{0:yyyy-MM-dd}") %>/<%# Eval("EndDate", "{0:yyyy-MM-dd}") %> <%# Server.HtmlEncode("" + Eval("StationText")) %><br /><%# Server.HtmlEncode("" + Eval("Description")) %><br /><pre><%# Server.HtmlEncode("" + Eval("Comment")) %></pre>
<asp:DropDownList ID="ddlOrderId" runat="server" SelectedValue='<%# Eval("OrderId") %>'><asp:ListItem>未开始</asp:ListItem><asp:ListItem>进行中</asp:ListItem><asp:ListItem>等他人</asp:ListItem><asp:ListItem>已推迟</asp:ListItem><asp:ListItem>已放弃</asp:ListItem><asp:ListItem>已完成</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="tbxComment" runat="server" TextMode="MultiLine" Text='<%# Eval("Comment") %>' /><asp:Button ID="btnSave" runat="server" Text="办理" OnClick="btnSave_Click" />
</ItemTemplate>
</asp:FormView>
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnInserted="SqlDataSource1_Inserted"
 SelectCommand="SELECT Id, Station, StationText, Name, Description, Cycle, BeginDate, OrderId, ContactId, ContactName, RuleRead, RuleReadText, RuleWrite, RuleWriteText, EndDate, Comment FROM system_UserTask WHERE Id = @Id"
 InsertCommand="INSERT INTO system_UserTask (Station, StationText, Name, Description, Cycle, BeginDate, OrderId, ContactId, ContactName, RuleRead, RuleReadText, RuleWrite, RuleWriteText, EndDate) VALUES (@Station, @StationText, @Name, @Description, @Cycle, @BeginDate, @OrderId, @ContactId, @ContactName, @RuleRead, @RuleReadText, @RuleWrite, @RuleWriteText, DATEADD(mm, CONVERT(INT, @Cycle), @BeginDate))"
 UpdateCommand="UPDATE system_UserTask SET Name = @Name, Description = @Description, Cycle = @Cycle, BeginDate = @BeginDate, OrderId = @OrderId, ContactId = @ContactId, ContactName = @ContactName, RuleRead = @RuleRead, RuleReadText = @RuleReadText, RuleWrite = @RuleWrite, RuleWriteText = @RuleWriteText, EndDate = DATEADD(mm, CONVERT(INT, @Cycle), @BeginDate) WHERE Id = @Id">
<SelectParameters><asp:QueryStringParameter Name="Id" QueryStringField="id" /></SelectParameters>
<InsertParameters><asp:ControlParameter Name="Station" ControlID="hdfUserName" PropertyName="Value" /><asp:ControlParameter Name="StationText" ControlID="hdfUserText" PropertyName="Value" /><asp:Parameter Name="Name" /><asp:Parameter Name="Description" /><asp:Parameter Name="Cycle" /><asp:Parameter Name="BeginDate" /><asp:Parameter Name="OrderId" /><asp:Parameter Name="ContactId" /><asp:Parameter Name="ContactName" /><asp:Parameter Name="RuleRead" /><asp:Parameter Name="RuleReadText" /><asp:Parameter Name="RuleWrite" /><asp:Parameter Name="RuleWriteText" /></InsertParameters>
<UpdateParameters><asp:Parameter Name="Name" /><asp:Parameter Name="Description" /><asp:Parameter Name="Cycle" /><asp:Parameter Name="BeginDate" /><asp:Parameter Name="OrderId" /><asp:Parameter Name="ContactId" /><asp:Parameter Name="ContactName" /><asp:Parameter Name="RuleRead" /><asp:Parameter Name="RuleReadText" /><asp:Parameter Name="RuleWrite" /><asp:Parameter Name="RuleWriteText" /></UpdateParameters>
</asp:SqlDataSource>
<input name="id" placeholder="id" /><input name="json" placeholder="json" />
<button onclick="return pm('getData','id')">getData</button><button onclick="return pm('setData','json')">setData</button><button onclick="return pm('setComment','json')">setComment</button>
<pre id="out"></pre>
</form></body></html>
