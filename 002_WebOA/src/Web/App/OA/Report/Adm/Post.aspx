<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Post.aspx.cs" Inherits="Web.App.OA.Report.Adm.Post" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>新建工作表单</title><script src="../../pm.js"></script>
<script>
// The form's field by its FormView name (tbxSubject, tbxComment …).
function fld(n) { return document.forms[0].elements['FormView1$' + n]; }
// Column names of a template: a list of names, or a sheet (its first row).
function cols(t) {
    t = parse(t);
    if (Array.isArray(t) && t.length && t[0] && typeof t[0] == 'object') t = t[0];
    if (Array.isArray(t)) return t.map(function (x) { return x == null ? '' : String(x); });
    var r = [];
    ((t && t.celldata) || []).forEach(function (c) { if (c.r == 0) { var v = c.v && typeof c.v == 'object' ? (c.v.m != null ? c.v.m : c.v.v) : c.v; r[c.c] = v == null ? '' : String(v); } });
    for (var i = 0; i < r.length; i++) if (r[i] == null) r[i] = '';
    return r;
}
// Shows the items a recipient fills (kept in Body, read by m_work).
function items() {
    var c = fld('tbxBody') ? cols(fld('tbxBody').value) : [];
    document.getElementById('items').textContent = c.filter(function (x) { return x; }).join('、') || '（未选择模板）';
}
function template(code) {
    if (!code) return;
    pm('getTemplate', { code: code }, function (t) {
        fld('tbxSubject').value = t.name;
        fld('tbxComment').value = t.comment;
        fld('tbxBody').value = JSON.stringify(cols(t.comment));
        items();
    });
}
function pick() {
    if (!parent.popup || parent == window) { alert('请从系统桌面打开本页以选择接收人。'); return false; }
    parent.popup(window, '选择接收人', 'Common/SelectUser.aspx', [fld('tbxRecipients').id, fld('tbxRecipientsText').id]);
    return false;
}
function check() {
    if (!fld('tbxRecipients').value) { alert('请选择接收人！'); return false; }
    return true;
}
window.onload = function () { if (fld('tbxBody')) items(); };
</script>
</head>
<body>
<form id="form1" runat="server">
    <asp:HiddenField ID="_Id" runat="server" Value='<%# Request.QueryString["id"] %>' />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" OldValuesParameterFormatString="original_{0}"
        SelectCommand="SELECT Id, Subject, Body, Comment, Recipients, RecipientsText, RevertTime, Censor, Addresser, AddresserText FROM WebOA_Report WHERE Id = @Id"
        InsertCommand="INSERT INTO WebOA_Report (Subject, Body, Comment, Recipients, RecipientsText, RevertTime, Censor, Addresser, AddresserText, SendTime) VALUES (@Subject, @Body, @Comment, @Recipients, @RecipientsText, @RevertTime, @Censor, @Addresser, @AddresserText, getdate())"
        UpdateCommand="UPDATE WebOA_Report SET Subject = @Subject, Body = @Body, Comment = @Comment, Recipients = @Recipients, RecipientsText = @RecipientsText, RevertTime = @RevertTime, Censor = @Censor WHERE Id = @original_Id">
        <SelectParameters><asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" /></SelectParameters>
        <InsertParameters><asp:Parameter Name="RevertTime" Type="DateTime" /><asp:Parameter Name="Censor" Type="Boolean" /></InsertParameters>
        <UpdateParameters><asp:Parameter Name="RevertTime" Type="DateTime" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="original_Id" Type="Int32" /></UpdateParameters>
    </asp:SqlDataSource>
    <h3>工作表单</h3>
    模板：<asp:DropDownList ID="ddlTemplate" runat="server" AppendDataBoundItems="true" DataTextField="Name" DataValueField="Code" DataSource='<%# WebOA.Lib.GetTable("WebOA_ReportKind", "Code, Name", "Censor = 1 ORDER BY Code") %>'
        onchange="template(this.value)"><asp:ListItem Value="">选择模板…</asp:ListItem></asp:DropDownList>
    <asp:Literal ID="ltlTip" runat="server" Text="选择模板后填写标题、接收人和截止日期。" />
    <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated">
        <InsertItemTemplate>
            <p>标题：<asp:TextBox ID="tbxSubject" runat="server" Text='<%# Bind("Subject") %>' OnInit="tbxSubject_Init" required="required" /></p>
            <p>接收人：<asp:TextBox ID="tbxRecipientsText" runat="server" Text='<%# Bind("RecipientsText") %>' OnInit="Readonly_Init" />
                <asp:HiddenField ID="tbxRecipients" runat="server" Value='<%# Bind("Recipients") %>' /> <a href="#" onclick="return pick()">选择</a></p>
            <p>截止日期：<asp:TextBox ID="tbxRevertTime" runat="server" Text='<%# Bind("RevertTime") %>' OnInit="tbxRevertTime_Init" required="required" />
                <asp:CheckBox ID="cbxCensor" runat="server" Text="发布" Checked='<%# Bind("Censor") %>' OnInit="cbxCensor_Init" /></p>
            <p>填写项：<span id="items"></span></p>
            <asp:HiddenField ID="tbxComment" runat="server" Value='<%# Bind("Comment") %>' />
            <asp:HiddenField ID="tbxBody" runat="server" Value='<%# Bind("Body") %>' />
            <asp:HiddenField ID="hdfAddresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" />
            <asp:HiddenField ID="hdfAddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="保存" OnClientClick="return check()" />
        </InsertItemTemplate>
        <EditItemTemplate>
            <p>标题：<asp:TextBox ID="tbxSubject" runat="server" Text='<%# Bind("Subject") %>' required="required" /></p>
            <p>接收人：<asp:TextBox ID="tbxRecipientsText" runat="server" Text='<%# Bind("RecipientsText") %>' OnInit="Readonly_Init" />
                <asp:HiddenField ID="tbxRecipients" runat="server" Value='<%# Bind("Recipients") %>' /> <a href="#" onclick="return pick()">选择</a></p>
            <p>截止日期：<asp:TextBox ID="tbxRevertTime" runat="server" Text='<%# Bind("RevertTime", "{0:d}") %>' required="required" />
                <asp:CheckBox ID="cbxCensor" runat="server" Text="发布" Checked='<%# Bind("Censor") %>' /></p>
            <p>填写项：<span id="items"></span></p>
            <asp:HiddenField ID="tbxComment" runat="server" Value='<%# Bind("Comment") %>' />
            <asp:HiddenField ID="tbxBody" runat="server" Value='<%# Bind("Body") %>' />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" OnClientClick="return check()" />
        </EditItemTemplate>
        <ItemTemplate>
            <p>标题：<%# Eval("Subject") %></p>
            <p>接收人：<%# Eval("RecipientsText") %></p>
            <p>截止日期：<%# Eval("RevertTime", "{0:d}") %></p>
            <p>发起人：<%# Eval("AddresserText") %></p>
        </ItemTemplate>
    </asp:FormView>
</form>
</body>
</html>
