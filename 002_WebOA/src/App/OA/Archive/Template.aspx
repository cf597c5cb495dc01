<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Template.aspx.cs" Inherits="WebOA.App.OA.Archive.Template" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>文档模板</title><script src="../pm.js"></script>
<script>
    // Finds templates under a top-level category by name; each row downloads its file.
    function find() {
        pm('getList', { kind: document.getElementById('findKind').value, search: document.getElementById('findKey').value }, function (r) {
            table('found', r.data, [['名称', 'name'], ['下载', function (t) { return '<a href="down.ashx?code=' + encodeURIComponent(t.code) + '">下载</a>'; }]]);
        });
        return false;
    }
    window.addEventListener('load', function () {
        pm('getKind', {}, function (r) {
            var s = document.getElementById('findKind');
            r.data.forEach(function (k) { s.add(new Option(k.name + '（' + k.total + '）', k.code)); });
        });
    });
</script></head>
<body>
<form id="form1" runat="server">
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" OldValuesParameterFormatString="original_{0}" OnInserting="SqlDataSource1_ImageData" OnUpdating="SqlDataSource1_ImageData"
        SelectCommand="SELECT Id, Code, Name, OrderNo, Censor, Url, Target, ImageType FROM WebOA_Template WHERE Code = @Code"
        InsertCommand="INSERT INTO WebOA_Template (ParentId, Code, Name, OrderNo, Censor, Url, Target, ImageType, Image) VALUES (@ParentId, @Code, @Name, @OrderNo, @Censor, @Url, @Target, @ImageType, @Image)"
        UpdateCommand="UPDATE WebOA_Template SET Name = @Name, OrderNo = @OrderNo, Censor = @Censor, Url = CASE WHEN @ImageType IS NULL THEN Url ELSE @Url END, Target = CASE WHEN @ImageType IS NULL THEN Target ELSE @Target END, Image = CASE WHEN @ImageType IS NULL THEN Image ELSE @Image END, ImageType = CASE WHEN @ImageType IS NULL THEN ImageType WHEN @ImageType = 'NULL' THEN NULL ELSE @ImageType END WHERE Id = @original_Id"
        DeleteCommand="DELETE FROM WebOA_Template WHERE Id = @original_Id">
        <SelectParameters><asp:ControlParameter Name="Code" ControlID="TreeView1" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" /></SelectParameters>
        <InsertParameters><asp:Parameter Name="ParentId" Type="Int32" /><asp:Parameter Name="Code" /><asp:Parameter Name="Name" /><asp:Parameter Name="OrderNo" Type="Int32" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Url" /><asp:Parameter Name="Target" /><asp:Parameter Name="ImageType" /></InsertParameters>
        <UpdateParameters><asp:Parameter Name="Name" /><asp:Parameter Name="OrderNo" Type="Int32" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="Url" /><asp:Parameter Name="Target" /><asp:Parameter Name="ImageType" /><asp:Parameter Name="original_Id" Type="Int32" /></UpdateParameters>
        <DeleteParameters><asp:Parameter Name="original_Id" Type="Int32" /></DeleteParameters>
    </asp:SqlDataSource>
    <asp:TreeView ID="TreeView1" runat="server" OnSelectedNodeChanged="TreeView1_SelectedNodeChanged" />
    <asp:Label ID="lbl_SysMsg" runat="server" />
    <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted"
        OnItemUpdating="FormView1_ItemUpdating" OnItemUpdated="FormView1_ItemUpdated" OnItemDeleted="FormView1_ItemDeleted">
        <ItemTemplate>
            <%# Eval("Name") %> <%# Eval("Url") %> <a href='down.ashx?code=<%# Eval("Code") %>'>下载</a>
            <asp:LinkButton ID="NewButton" runat="server" CommandName="New" Text="新建" />
            <asp:LinkButton ID="EditButton" runat="server" CommandName="Edit" Text="修改" />
            <asp:LinkButton ID="DeleteButton" runat="server" CommandName="Delete" Text="删除" OnClientClick="return confirm('删除当前模板？')" />
        </ItemTemplate>
        <EmptyDataTemplate><asp:LinkButton ID="NewButton" runat="server" CommandName="New" Text="新建模板" /></EmptyDataTemplate>
        <InsertItemTemplate>
            名称：<asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' OnInit="NameTextBox_Init" />
            排序：<asp:TextBox ID="OrderNoTextBox" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="OrderNoTextBox_Init" />
            <asp:CheckBox ID="cbx_Censor" runat="server" Text="发布" Checked='<%# Bind("Censor") %>' OnInit="cbx_Censor_Init" />
            <asp:FileUpload ID="fupImage" runat="server" />
            <asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="保存" /><asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" />
        </InsertItemTemplate>
        <EditItemTemplate>
            名称：<asp:TextBox ID="NameTextBox" runat="server" Text='<%# Bind("Name") %>' />
            排序：<asp:TextBox ID="OrderNoTextBox" runat="server" Text='<%# Bind("OrderNo") %>' />
            <asp:CheckBox ID="cbx_Censor" runat="server" Text="发布" Checked='<%# Bind("Censor") %>' />
            文件：<asp:TextBox ID="UrlTextBox" runat="server" Text='<%# Eval("Url") %>' OnInit="Readonly_Init" /><asp:FileUpload ID="fupImage" runat="server" />
            <asp:CheckBox ID="cbxImageEmpty" runat="server" Text="清除文件" />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" /><asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" />
        </EditItemTemplate>
    </asp:FormView>
    <div>查找模板：<select id="findKind"><option value="">全部分类</option></select> 名称：<input id="findKey" /><button type="button" onclick="return find()">查找</button></div>
    <div id="found"></div>
</form>
</body>
</html>
