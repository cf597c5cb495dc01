<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Post.aspx.cs" Inherits="Web.App.OA.Lore.Adm.Post" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>发布知识</title><script src="/Scripts/jquery.min.js"></script><script src="../../pm.js"></script>
<script>
// a selector through the shell's popup, else in its own window (it hands the values back into the fields ids)
function pick(title, url, ids, cb) {
    if (parent != window && parent.popup) parent.popup(window, title, url, ids, cb);
    else window.open(url + '?frm=' + ids.join(','));
}
// attaches the personal files picked into #hdfSrcId (the first makes the draft whose id hdfId keeps)
function attach() {
    var s = document.getElementById('hdfSrcId'), h = document.getElementById('hdfId');
    if (!s.value) return;
    pm('setAttach', { id: h.value, srcId: s.value }, function (d) {
        s.value = '';
        if (d && d.length) { h.value = d[0].id; $('#Files button').remove(); insertFile('Files', '/App/OA/Lore/File.ashx', d); dels(); }
    });
}
// a 删除 button after each attachment listed in #Files
function dels() {
    $('#Files a').each(function () {
        var a = this, size = a.nextSibling, m = /id=(\d+)&fid=(\d+)/.exec(a.href);
        if (!m || $(a).data('del')) return;
        $(a).data('del', 1);
        $('<button type="button">删除</button>').insertAfter(size || a).click(function () {
            var b = this;
            pm('delFile', { id: m[1], fid: m[2] }, function (ok) { if (ok) { $(size).remove(); $(a).remove(); $(b).remove(); } else alert('删除失败！'); });
        });
    });
}
$(dels);
</script></head>
<body>
<form id="form1" runat="server">
    <asp:HiddenField ID="hdfId" runat="server" />
    <asp:HiddenField ID="hdfKind" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" OldValuesParameterFormatString="original_{0}"
        SelectCommand="SELECT Id, Kind, Subject, Body, Censor, Addresser, AddresserText, SendTime, File0Name, File0Size, File1Name, File1Size, File2Name, File2Size, File3Name, File3Size, File4Name, File4Size, File5Name, File5Size, File6Name, File6Size, File7Name, File7Size, File8Name, File8Size, File9Name, File9Size FROM WebOA_Lore WHERE Id = @Id"
        InsertCommand="INSERT INTO WebOA_Lore (Kind, Subject, Body, Censor, Addresser, AddresserText, SendTime) VALUES (@Kind, @Subject, @Body, @Censor, @Addresser, @AddresserText, getdate())"
        UpdateCommand="UPDATE WebOA_Lore SET Kind = @Kind, Subject = @Subject, Body = @Body, Censor = @Censor, Addresser = @Addresser, AddresserText = @AddresserText, SendTime = getdate() WHERE Id = @original_Id">
        <SelectParameters><asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" /></SelectParameters>
        <InsertParameters>
            <asp:Parameter Name="Kind" /><asp:Parameter Name="Subject" /><asp:Parameter Name="Body" /><asp:Parameter Name="OrderNo" Type="Int32" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Priority" />
            <asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="Kind" /><asp:Parameter Name="Subject" /><asp:Parameter Name="Body" /><asp:Parameter Name="OrderNo" Type="Int32" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Priority" />
            <asp:Parameter Name="Addresser" /><asp:Parameter Name="AddresserText" /><asp:Parameter Name="original_Id" Type="Int32" />
        </UpdateParameters>
    </asp:SqlDataSource>
    <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" OnDataBound="FormView1_DataBound" OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated">
        <InsertItemTemplate>
            类别：<asp:DropDownList ID="ddl_Kind" runat="server" DataTextField="Name" DataValueField="Code" DataSource='<%# WebOA.Lib.MyCode("WebOA_LoreKind", "", "RuleWrite", User.Identity.Name, 1) %>' SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
            标题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' OnInit="tbx_Subject_Init" />
            排序：<asp:TextBox ID="tbx_OrderNo" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="tbx_OrderNo_Init" />
            <asp:CheckBox ID="cbx_Censor" runat="server" Text="发布" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" /><asp:DropDownList ID="ddlPriority" runat="server"><asp:ListItem Value="0">普通</asp:ListItem><asp:ListItem Value="1">重要</asp:ListItem></asp:DropDownList><br />
            <asp:TextBox ID="tbxBody" runat="server" Text='<%# Bind("Body") %>' TextMode="MultiLine" Rows="10" Columns="80" />
            <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" />
            <asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" /><br />
            <asp:Button ID="btnSave" runat="server" CommandName="Insert" Text="发布" />
        </InsertItemTemplate>
        <EditItemTemplate>
            类别：<asp:DropDownList ID="ddl_Kind" runat="server" DataTextField="Name" DataValueField="Code" DataSource='<%# WebOA.Lib.MyCode("WebOA_LoreKind", "", "RuleWrite", User.Identity.Name, 1) %>' SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init" />
            标题：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' />
            <asp:CheckBox ID="cbx_Censor" runat="server" Text="发布" Checked='<%# Bind("Censor") %>' /><br />
            <asp:TextBox ID="tbxBody" runat="server" Text='<%# Bind("Body") %>' TextMode="MultiLine" Rows="10" Columns="80" />
            <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' />
            <asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' /><br />
            <asp:Button ID="btnSave" runat="server" CommandName="Update" Text="保存" />
        </EditItemTemplate>
        <ItemTemplate><h3><%# Eval("Subject") %></h3><%# Eval("Body") %><br /><%# Eval("AddresserText") %> <%# Eval("SendTime") %></ItemTemplate>
    </asp:FormView>
    附件：<span id="Files"></span>
    <input type="hidden" id="hdfSrcId" onchange="attach()" /><button type="button" onclick="pick('选择文档', '../../../Common/m_selectFile.aspx', ['hdfSrcId'], attach)">添加附件</button>
</form>
</body>
</html>
