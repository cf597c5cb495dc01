<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Kit.TaskPost" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>任务</title><script src="../OA/pm.js"></script></head>
<body><form id="form1" runat="server">
<asp:HiddenField ID="hdfUserName" runat="server" OnInit="hdfUserName_Init" /><asp:HiddenField ID="hdfUserText" runat="server" OnInit="hdfUserText_Init" />
<asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated">
<InsertItemTemplate>
任务<asp:TextBox ID="tbxName" runat="server" OnInit="tbx_Name_Init" Text='<%# Bind("Name") %>' required="required" /><br />
开始<asp:TextBox ID="tbxBeginDate" runat="server" OnInit="tbxBeginDate_Init" Text='<%# Bind("BeginDate", "{0:yyyy-MM-dd}") %>' />
周期<asp:DropDownList ID="ddlCycle" runat="server" OnInit="ddlCycle_Init" SelectedValue='<%# Bind("Cycle") %>' />
到期<asp:TextBox ID="tbxEndDate" runat="server" OnInit="tbxEndDate_Init" ReadOnly="true" /><br />
状态<asp:DropDownList ID="ddlOrderId" runat="server" SelectedValue='<%# Bind("OrderId") %>'><asp:ListItem>未开始</asp:ListItem><asp:ListItem>进行中</asp:ListItem><asp:ListItem>等他人</asp:ListItem><asp:ListItem>已推迟</asp:ListItem><asp:ListItem>已放弃</asp:ListItem><asp:ListItem>已完成</asp:ListItem></asp:DropDownList><br />
联系人<asp:TextBox ID="tbxContactName" runat="server" OnInit="Readonly_Init" Text='<%# Bind("ContactName") %>' /><asp:HiddenField ID="hdfContactId" runat="server" Value='<%# Bind("ContactId") %>' /><button type="button" onclick="pick('选择联系人', '../Common/SelectContact.aspx', 'hdfContactId', 'tbxContactName')">选择</button><br />
办理人<asp:TextBox ID="tbxRuleWriteText" runat="server" OnInit="tbxRuleWriteText_Init" Text='<%# Bind("RuleWriteText") %>' /><asp:HiddenField ID="hdfRuleWrite" runat="server" OnInit="hdfRuleWrite_Init" Value='<%# Bind("RuleWrite") %>' /><button type="button" onclick="pick('选择办理人', '../Common/SelectUser.aspx', 'hdfRuleWrite', 'tbxRuleWriteText')">选择</button><br />
传阅人<asp:TextBox ID="tbxRuleReadText" runat="server" OnInit="tbxRuleReadText_Init" Text='<%# Bind("RuleReadText") %>' /><asp:HiddenField ID="hdfRuleRead" runat="server" OnInit="hdfRuleRead_Init" Value='<%# Bind("RuleRead") %>' /><button type="button" onclick="pick('选择传阅人', '../Common/SelectUser.aspx', 'hdfRuleRead', 'tbxRuleReadText')">选择</button><br />
说明<asp:TextBox ID="tbxDescription" runat="server" TextMode="MultiLine" Text='<%# Bind("Description") %>' /><br />
<asp:Button ID="btnSubmit" runat="server" CommandName="Insert" Text="保存" />
</InsertItemTemplate>
<EditItemTemplate>
任务<asp:TextBox ID="tbxName" runat="server" OnInit="tbx_Name_Init" Text='<%# Bind("Name") %>' required="required" /><br />
开始<asp:TextBox ID="tbxBeginDate" runat="server" OnInit="tbxBeginDate_Init" Text='<%# Bind("BeginDate", "{0:yyyy-MM-dd}") %>' />
周期<asp:DropDownList ID="ddlCycle" runat="server" OnInit="ddlCycle_Init" SelectedValue='<%# Bind("Cycle") %>' />
到期<asp:TextBox ID="tbxEndDate" runat="server" OnInit="tbxEndDate_Init" ReadOnly="true" /><br />
状态<asp:DropDownList ID="ddlOrderId" runat="server" SelectedValue='<%# Bind("OrderId") %>'><asp:ListItem>未开始</asp:ListItem><asp:ListItem>进行中</asp:ListItem><asp:ListItem>等他人</asp:ListItem><asp:ListItem>已推迟</asp:ListItem><asp:ListItem>已放弃</asp:ListItem><asp:ListItem>已完成</asp:ListItem></asp:DropDownList><br />
联系人<asp:TextBox ID="tbxContactName" runat="server" OnInit="Readonly_Init" Text='<%# Bind("ContactName") %>' /><asp:HiddenField ID="hdfContactId" runat="server" Value='<%# Bind("ContactId") %>' /><button type="button" onclick="pick('选择联系人', '../Common/SelectContact.aspx', 'hdfContactId', 'tbxContactName')">选择</button><br />
办理人<asp:TextBox ID="tbxRuleWriteText" runat="server" OnInit="tbxRuleWriteText_Init" Text='<%# Bind("RuleWriteText") %>' /><asp:HiddenField ID="hdfRuleWrite" runat="server" OnInit="hdfRuleWrite_Init" Value='<%# Bind("RuleWrite") %>' /><button type="button" onclick="pick('选择办理人', '../Common/SelectUser.aspx', 'hdfRuleWrite', 'tbxRuleWriteText')">选择</button><br />
传阅人<asp:TextBox ID="tbxRuleReadText" runat="server" OnInit="tbxRuleReadText_Init" Text='<%# Bind("RuleReadText") %>' /><asp:HiddenField ID="hdfRuleRead" runat="server" OnInit="hdfRuleRead_Init" Value='<%# Bind("RuleRead") %>' /><button type="button" onclick="pick('选择传阅人', '../Common/SelectUser.aspx', 'hdfRuleRead', 'tbxRuleReadText')">选择</button><br />
说明<asp:TextBox ID="tbxDescription" runat="server" TextMode="MultiLine" Text='<%# Bind("Description") %>' /><br />
<asp:Button ID="btnSubmit" runat="server" CommandName="Update" Text="保存" />
</EditItemTemplate>
<ItemTemplate>
任务：<%# Server.HtmlEncode("" + Eval("Name")) %><br />开始：<%# Eval("BeginDate", "{0:yyyy-MM-dd}") %> 到期：<%# Eval("EndDate", "{0:yyyy-MM-dd}") %><br />创建人：<%# Server.HtmlEncode("" + Eval("StationText")) %><br />联系人：<%# Server.HtmlEncode("" + Eval("ContactName")) %><br />办理人：<%# Server.HtmlEncode("" + Eval("RuleWriteText")) %><br />传阅人：<%# Server.HtmlEncode("" + Eval("RuleReadText")) %><br />说明：<%# Server.HtmlEncode("" + Eval("Description")) %><br />跟踪记录：<pre><%# Server.HtmlEncode("" + Eval("Comment")) %></pre>
状态<asp:DropDownList ID="ddlOrderId" runat="server" SelectedValue='<%# Eval("OrderId") %>'><asp:ListItem>未开始</asp:ListItem><asp:ListItem>进行中</asp:ListItem><asp:ListItem>等他人</asp:ListItem><asp:ListItem>已推迟</asp:ListItem><asp:ListItem>已放弃</asp:ListItem><asp:ListItem>已完成</asp:ListItem></asp:DropDownList>
<br />跟踪<asp:TextBox ID="tbxComment" runat="server" TextMode="MultiLine" Text='<%# Eval("Comment") %>' /><asp:Button ID="btnSave" runat="server" Text="办理" OnClick="btnSave_Click" />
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
<script>
// 联系人, 办理人, 传阅人: picked with the selectors in the shell's dialog, handed back into the hidden value and its text.
function pick(title, url, value, text) {
    var v = document.querySelector('[name$="' + value + '"]'), t = document.querySelector('[name$="' + text + '"]');
    parent.popup(window, title, url + '?val=' + encodeURIComponent(v.value), [v.id, t.id]);
}
// 到期 = 开始 + 周期 (months), as the server stores it.
function countEndDate(prefix) {
    var b = document.getElementById(prefix + 'tbxBeginDate'), c = document.getElementById(prefix + 'ddlCycle'), e = document.getElementById(prefix + 'tbxEndDate');
    var m = /^(\d{4})-(\d{1,2})-(\d{1,2})/.exec(b.value);
    if (!m) return;
    var y = +m[1], mo = +m[2] - 1 + +c.value, d = +m[3], last = new Date(y, mo + 1, 0).getDate();
    var end = new Date(y, mo, Math.min(d, last));
    e.value = end.getFullYear() + '-' + ('0' + (end.getMonth() + 1)).slice(-2) + '-' + ('0' + end.getDate()).slice(-2);
}
var begin = document.querySelector('input[name$="tbxBeginDate"]');
if (begin) countEndDate(begin.id.replace('tbxBeginDate', ''));
</script>
</form></body></html>
