<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Post.aspx.cs" Inherits="Web.App.OA.News.Adm.Post" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>发布信息</title><script src="/Scripts/jquery.min.js"></script><script src="../../pm.js"></script>
<script>
function getKindRule(k) {
    pm('GetKindRule', { kind: k }, function (d) {
        var r = d[0] || {}, f = document.forms[0].elements;
        f['FormView1$cbx_Priority'].checked = r.priority == 1;
        f['FormView1$hdfRecipients'].value = r.ruleRead || '';
        f['FormView1$tbxRecipients'].value = r.ruleReadText || '';
    });
}
</script></head>
<body>
<form id="form1" runat="server">
    <asp:HiddenField ID="hdfId" runat="server" />
    <asp:HiddenField ID="hdfKind" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" OldValuesParameterFormatString="original_{0}" OnInserted="SqlDataSource1_Saved" OnUpdated="SqlDataSource1_Saved"
        SelectCommand="SELECT Id, Kind, Subject, Body, Censor, Recipients, RecipientsText, Addresser, AddresserText, SendTime, File0Name, File0Size, File1Name, File1Size, File2Name, File2Size, File3Name, File3Size, File4Name, File4Size, File5Name, File5Size, File6Name, File6Size, File7Name, File7Size, File8Name, File8Size, File9Name, File9Size FROM WebOA_News WHERE Id = @Id"
        InsertCommand="INSERT INTO WebOA_News (Kind, Subject, Body, Censor, Recipients, RecipientsText, Addresser, AddresserText, SendTime) VALUES (@Kind, @Subject, @Body, @Censor, @Recipients, @RecipientsText, @Addresser, @AddresserText, getdate())"
        UpdateCommand="UPDATE WebOA_News SET Kind = @Kind, Subject = @Subject, Body = @Body, Censor = @Censor, Recipients = @Recipients, RecipientsText = @RecipientsText, Addresser = @Addresser, AddresserText = @AddresserText, SendTime = getdate() WHERE Id = @original_Id">
        <SelectParameters><asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" /></SelectParameters>
        <InsertParameters>
            <asp:Parameter Name="Kind" /><asp:Parameter Name="Subject" /><asp:Parameter Name="Body" /><asp:Parameter Name="OrderNo" Type="Int32" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Priority" Type="Int32" />
            <asp:Parameter Name="Recipients" /><asp:Parameter Name="RecipientsText" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="Kind" /><asp:Parameter Name="Subject" /><asp:Parameter Name="Body" /><asp:Parameter Name="OrderNo" Type="Int32" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Priority" Type="Int32" />
            <asp:Parameter Name="Recipients" /><asp:Parameter Name="RecipientsText" /><asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" /><asp:Parameter Name="original_Id" Type="Int32" />
        </UpdateParameters>
    </asp:SqlDataSource>
    <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" OnDataBound="FormView1_DataBound" OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated">
        <InsertItemTemplate>
            类别：<asp:DropDownList ID="ddl_Kind" runat="server" DataTextField="Name" DataValueField="Code" DataSource='<%# WebOA.Lib.MyCode("WebOA_NewsKind", "", "RuleWrite", User.Identity.Name, 1) %>' SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
            标题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init" />
            排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="tbx_OrderNo_Init" />
            <asp:CheckBox ID="cbx_Censor" runat="server" Text="发布" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" /><asp:CheckBox ID="cbx_Priority" runat="server" Text="微信通知" /><br />
            接收人：<asp:TextBox ID="tbxRecipients" runat="server" Text='<%# Bind("RecipientsText") %>' OnInit="Readonly_Init" /><asp:HiddenField ID="hdfRecipients" runat="server" Value='<%# Bind("Recipients") %>' /><br />
            <asp:TextBox ID="tbxBody" runat="server" Text='<%# Bind("Body") %>' TextMode="MultiLine" Rows="10" Columns="80" />
            <asp:HiddenField ID="hdfAddresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" />
            <asp:HiddenField ID="hdfAddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" /><br />
            <asp:Button ID="btnSave" runat="server" CommandName="Insert" Text="发布" />
        </InsertItemTemplate>
        <EditItemTemplate>
            类别：<asp:DropDownList ID="ddl_Kind" runat="server" DataTextField="Name" DataValueField="Code" DataSource='<%# WebOA.Lib.MyCode("WebOA_NewsKind", "", "RuleWrite", User.Identity.Name, 1) %>' SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
            标题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' />
            <asp:CheckBox ID="cbx_Censor" runat="server" Text="发布" Checked='<%# Bind("Censor") %>' /><br />
            接收人：<asp:TextBox ID="tbxRecipients" runat="server" Text='<%# Bind("RecipientsText") %>' OnInit="Readonly_Init" /><asp:HiddenField ID="hdfRecipients" runat="server" Value='<%# Bind("Recipients") %>' /><br />
            <asp:TextBox ID="tbxBody" runat="server" Text='<%# Bind("Body") %>' TextMode="MultiLine" Rows="10" Columns="80" />
            <asp:HiddenField ID="hdfAddresser" runat="server" Value='<%# Bind("Addresser") %>' />
            <asp:HiddenField ID="hdfAddresserText" runat="server" Value='<%# Bind("AddresserText") %>' /><br />
            <asp:Button ID="btnSave" runat="server" CommandName="Update" Text="保存" />
        </EditItemTemplate>
        <ItemTemplate><h3><%# Eval("Subject") %></h3><%# Eval("Body") %><br /><%# Eval("AddresserText") %> <%# Eval("SendTime") %></ItemTemplate>
    </asp:FormView>
    附件：<span id="Files"></span>
    <input name="srcId" placeholder="个人文档Id,…" /><button onclick="return pm('setAttach','id:hdfId,srcId')">添加附件</button>
    <input name="fid" placeholder="fid" /><button onclick="return pm('delFile','id:hdfId,fid')">删除附件</button>
    <pre id="out"></pre>
</form>
</body>
</html>
