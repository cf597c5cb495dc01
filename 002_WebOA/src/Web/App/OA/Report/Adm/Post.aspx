<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Post.aspx.cs" Inherits="Web.App.OA.Report.Adm.Post" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>新建工作表单</title><script src="../../pm.js"></script></head>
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
    模板：<asp:DropDownList ID="ddlTemplate" runat="server" AppendDataBoundItems="true" DataTextField="Name" DataValueField="Code" DataSource='<%# WebOA.Lib.GetTable("WebOA_ReportKind", "Code, Name", "Censor = 1 ORDER BY Code") %>'
        onchange="pm('getTemplate', { code: this.value }, function (t) { form1.elements['FormView1$tbxSubject'].value = t.name; form1.elements['FormView1$tbxComment'].value = t.comment; })"><asp:ListItem Value="">选择模板…</asp:ListItem></asp:DropDownList>
    <asp:Literal ID="ltlTip" runat="server" Text="选择模板后填写标题、接收人和截止日期。" />
    <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated">
        <InsertItemTemplate>
            标题：<asp:TextBox ID="tbxSubject" runat="server" Text='<%# Bind("Subject") %>' OnInit="tbxSubject_Init" /><br />
            接收人：<asp:TextBox ID="tbxRecipientsText" runat="server" Text='<%# Bind("RecipientsText") %>' />（用户名）<asp:TextBox ID="tbxRecipients" runat="server" Text='<%# Bind("Recipients") %>' />
            截止：<asp:TextBox ID="tbxRevertTime" runat="server" Text='<%# Bind("RevertTime") %>' OnInit="tbxRevertTime_Init" />
            <asp:CheckBox ID="cbxCensor" runat="server" Text="发布" Checked='<%# Bind("Censor") %>' OnInit="cbxCensor_Init" /><br />
            表单：<asp:TextBox ID="tbxComment" runat="server" Text='<%# Bind("Comment") %>' TextMode="MultiLine" Rows="6" Columns="80" /><br />
            说明：<asp:TextBox ID="tbxBody" runat="server" Text='<%# Bind("Body") %>' TextMode="MultiLine" Rows="4" Columns="80" />
            <asp:HiddenField ID="hdfAddresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" />
            <asp:HiddenField ID="hdfAddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="保存" />
        </InsertItemTemplate>
        <EditItemTemplate>
            标题：<asp:TextBox ID="tbxSubject" runat="server" Text='<%# Bind("Subject") %>' /><br />
            接收人：<asp:TextBox ID="tbxRecipientsText" runat="server" Text='<%# Bind("RecipientsText") %>' />（用户名）<asp:TextBox ID="tbxRecipients" runat="server" Text='<%# Bind("Recipients") %>' />
            截止：<asp:TextBox ID="tbxRevertTime" runat="server" Text='<%# Bind("RevertTime", "{0:d}") %>' />
            <asp:CheckBox ID="cbxCensor" runat="server" Text="发布" Checked='<%# Bind("Censor") %>' /><br />
            表单：<asp:TextBox ID="tbxComment" runat="server" Text='<%# Bind("Comment") %>' TextMode="MultiLine" Rows="6" Columns="80" /><br />
            说明：<asp:TextBox ID="tbxBody" runat="server" Text='<%# Bind("Body") %>' TextMode="MultiLine" Rows="4" Columns="80" />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
        </EditItemTemplate>
        <ItemTemplate><%# Eval("Subject") %> <%# Eval("RecipientsText") %> <%# Eval("RevertTime", "{0:d}") %><br /><%# Eval("Comment") %></ItemTemplate>
    </asp:FormView>
    <pre id="out"></pre>
</form>
</body>
</html>
