<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="List.aspx.cs" Inherits="WebOA.App.OA.Files.List" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>个人文档</title><script src="../pm.js"></script>
<script>
    // Users for a folder's readers/authors/modifiers from the user selector (values into hdf, names into tbx).
    function pick(title, n) { parent.popup(window, '选择' + title, '../../Common/SelectUser.aspx', ['FormView1_hdf' + n, 'FormView1_tbx' + n]); return false; }
    // Finds files in all my folders (or one) by name; each row reads, downloads or deletes.
    var kinds = {};
    function find() {
        pm('getList', { kind: document.getElementById('findKind').value, search: document.getElementById('findKey').value }, function (r) {
            table('found', r.data, [['文件名', function (f) { return '<a href="' + (!f.team ? 'File.ashx?id=' : f.team == 'RTF' ? 'View.aspx?id=' : 'Sheet.aspx?id=') + f.id + '">' + esc(f.fileName) + '</a>'; }],
                ['文件夹', function (f) { return esc(kinds[f.code]); }], ['大小', 'fileSize'], ['发布人', 'addresserText'], ['日期', 'sendTime'],
                ['操作', function (f) { return '<a href="#" onclick="return del(' + f.id + ')">删除</a>'; }]]);
        });
        return false;
    }
    function del(id) { if (confirm('删除选中的文件？')) pm('delData', { id: String(id) }, function (r) { alert(r.data ? '删除成功！' : '删除失败！'); find(); }); return false; }
    window.addEventListener('load', function () {
        pm('getKind', {}, function (r) {
            var s = document.getElementById('findKind');
            r.data.forEach(function (k) { kinds[k.code] = k.name.trim(); s.add(new Option(k.name + '（' + k.total + '）', k.code)); });
        });
    });
</script></head>
<body>
<form id="form1" runat="server">
    <asp:HiddenField ID="hdfUser" runat="server" OnInit="UserName_Init" />
    <asp:HiddenField ID="hdfKind" runat="server" />
    <asp:SqlDataSource ID="SqlDataSource0" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" OldValuesParameterFormatString="original_{0}"
        SelectCommand="SELECT Id, Code, Name, OrderNo, Comment, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleModify, RuleModifyText FROM WebOA_FileKind WHERE Code = @Code AND RuleManage = @RuleManage"
        InsertCommand="INSERT INTO WebOA_FileKind (ParentId, Code, Name, OrderNo, Comment, Censor, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleModify, RuleModifyText, RuleManage, RuleManageText) VALUES (@ParentId, @Code, @Name, @OrderNo, @Comment, 1, @RuleRead, @RuleReadText, @RuleWrite, @RuleWriteText, @RuleModify, @RuleModifyText, @RuleManage, @RuleManageText)"
        UpdateCommand="UPDATE WebOA_FileKind SET Name = @Name, OrderNo = @OrderNo, Comment = @Comment, RuleRead = @RuleRead, RuleReadText = @RuleReadText, RuleWrite = @RuleWrite, RuleWriteText = @RuleWriteText, RuleModify = @RuleModify, RuleModifyText = @RuleModifyText, RuleManage = @RuleManage, RuleManageText = @RuleManageText WHERE Code = @original_Code"
        DeleteCommand="DELETE FROM WebOA_FileKind WHERE Code LIKE @original_Code + '%' AND RuleManage = @RuleManage">
        <SelectParameters>
            <asp:ControlParameter Name="Code" ControlID="TreeView1" PropertyName="SelectedValue" ConvertEmptyStringToNull="false" />
            <asp:ControlParameter Name="RuleManage" ControlID="hdfUser" PropertyName="Value" />
        </SelectParameters>
        <InsertParameters>
            <asp:Parameter Name="ParentId" Type="Int32" /><asp:Parameter Name="Code" /><asp:Parameter Name="Name" /><asp:Parameter Name="OrderNo" Type="Int32" /><asp:Parameter Name="Comment" />
            <asp:Parameter Name="RuleRead" /><asp:Parameter Name="RuleReadText" /><asp:Parameter Name="RuleWrite" /><asp:Parameter Name="RuleWriteText" />
            <asp:Parameter Name="RuleModify" /><asp:Parameter Name="RuleModifyText" /><asp:Parameter Name="RuleManage" /><asp:Parameter Name="RuleManageText" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="Name" /><asp:Parameter Name="OrderNo" Type="Int32" /><asp:Parameter Name="Comment" />
            <asp:Parameter Name="RuleRead" /><asp:Parameter Name="RuleReadText" /><asp:Parameter Name="RuleWrite" /><asp:Parameter Name="RuleWriteText" />
            <asp:Parameter Name="RuleModify" /><asp:Parameter Name="RuleModifyText" /><asp:Parameter Name="RuleManage" /><asp:Parameter Name="RuleManageText" /><asp:Parameter Name="original_Code" />
        </UpdateParameters>
        <DeleteParameters>
            <asp:Parameter Name="original_Code" /><asp:ControlParameter Name="RuleManage" ControlID="hdfUser" PropertyName="Value" />
        </DeleteParameters>
    </asp:SqlDataSource>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" OldValuesParameterFormatString="original_{0}" CancelSelectOnNullParameter="false" OnSelected="SqlDataSource1_Selected"
        SelectCommand="SELECT Id, Subject AS FileName, Team, Censor, File0Type AS FileType, dbo.MaxUnit(BodySize + File0Size + File1Size + File2Size + File3Size + File4Size + File5Size + File6Size + File7Size + File8Size + File9Size) AS FileSize, SendTime FROM WebOA_File WHERE Kind = @Kind AND Subject LIKE '%' + @Subject + '%' ORDER BY SendTime DESC"
        UpdateCommand="UPDATE WebOA_File SET Kind = ISNULL(@Kind, Kind), Censor = ISNULL(@Censor, Censor) WHERE Id = @original_Id"
        InsertCommand="INSERT INTO WebOA_File (Kind, Team, Subject, Body, BodySize, Addresser, AddresserText, SendTime, Censor, File0, File0Name, File0Type, File0Size, File1, File1Name, File1Type, File1Size, File2, File2Name, File2Type, File2Size, File3, File3Name, File3Type, File3Size, File4, File4Name, File4Type, File4Size, File5, File5Name, File5Type, File5Size, File6, File6Name, File6Type, File6Size, File7, File7Name, File7Type, File7Size, File8, File8Name, File8Type, File8Size, File9, File9Name, File9Type, File9Size) SELECT @Kind, Team, Subject, Body, BodySize, Addresser, AddresserText, getdate(), 0, File0, File0Name, File0Type, File0Size, File1, File1Name, File1Type, File1Size, File2, File2Name, File2Type, File2Size, File3, File3Name, File3Type, File3Size, File4, File4Name, File4Type, File4Size, File5, File5Name, File5Type, File5Size, File6, File6Name, File6Type, File6Size, File7, File7Name, File7Type, File7Size, File8, File8Name, File8Type, File8Size, File9, File9Name, File9Type, File9Size FROM WebOA_File WHERE Id = @original_Id">
        <SelectParameters>
            <asp:ControlParameter Name="Kind" ControlID="hdfKind" PropertyName="Value" ConvertEmptyStringToNull="false" />
            <asp:ControlParameter Name="Subject" ControlID="tbx_Keyword" PropertyName="Text" ConvertEmptyStringToNull="false" />
        </SelectParameters>
        <UpdateParameters><asp:Parameter Name="Kind" /><asp:Parameter Name="Censor" Type="Boolean" /><asp:Parameter Name="original_Id" Type="Int32" /></UpdateParameters>
        <InsertParameters><asp:Parameter Name="Kind" /><asp:Parameter Name="original_Id" Type="Int32" /></InsertParameters>
    </asp:SqlDataSource>
    <div>使用存储：<asp:Label ID="FileSize" runat="server" Text='<%# WebOA.Lib.GetField("WebOA_File", "dbo.MaxUnit(SUM(BodySize + File0Size + File1Size + File2Size + File3Size + File4Size + File5Size + File6Size + File7Size + File8Size + File9Size))", WebOA.Lib.MyRule("Addresser", User.Identity.Name)) %>' />
        / <asp:Label ID="File_SpaceSize" runat="server" Text='<%# WebOA.Lib.GetField("system_UserDetail", "FileSpace", WebOA.Lib.MyRule("UserName", User.Identity.Name)) %>' />M</div>
    <asp:TreeView ID="TreeView1" runat="server" OnSelectedNodeChanged="TreeView1_SelectedNodeChanged" />
    <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource0" DataKeyNames="Code" OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted"
        OnItemUpdating="FormView1_ItemUpdating" OnItemUpdated="FormView1_ItemUpdated" OnItemDeleting="FormView1_ItemDeleting" OnItemDeleted="FormView1_ItemDeleted">
        <ItemTemplate>
            <%# Eval("Name") %> <%# Eval("Comment") %>
            <asp:LinkButton ID="NewButton" runat="server" CommandName="New" Text="新建" />
            <asp:LinkButton ID="EditButton" runat="server" CommandName="Edit" Text="修改" />
            <asp:LinkButton ID="DeleteButton" runat="server" CommandName="Delete" Text="删除" OnClientClick="return confirm('删除当前文件夹？')" />
        </ItemTemplate>
        <EmptyDataTemplate><asp:LinkButton ID="NewButton" runat="server" CommandName="New" Text="新建文件夹" /></EmptyDataTemplate>
        <InsertItemTemplate>
            名称：<asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' />
            排序：<asp:TextBox ID="tbxOrderNo" runat="server" Text='<%# Bind("OrderNo") %>' OnInit="OrderNoTextBox_Init" />
            说明：<asp:TextBox ID="tbxComment" runat="server" Text='<%# Bind("Comment") %>' /><br />
            读者：<asp:TextBox ID="tbxRead" runat="server" Text='<%# Bind("RuleReadText") %>' /><asp:HiddenField ID="hdfRead" runat="server" Value='<%# Bind("RuleRead") %>' /><a href="#" onclick="return pick('读者','Read')">选择</a>
            作者：<asp:TextBox ID="tbxWrite" runat="server" Text='<%# Bind("RuleWriteText") %>' /><asp:HiddenField ID="hdfWrite" runat="server" Value='<%# Bind("RuleWrite") %>' /><a href="#" onclick="return pick('作者','Write')">选择</a>
            修改者：<asp:TextBox ID="tbxModify" runat="server" Text='<%# Bind("RuleModifyText") %>' /><asp:HiddenField ID="hdfModify" runat="server" Value='<%# Bind("RuleModify") %>' /><a href="#" onclick="return pick('修改者','Modify')">选择</a><br />
            <asp:Button ID="InsertButton" runat="server" Text="新建顶级文件夹" OnClick="InsertButton_Click" />
            <asp:Button ID="InsertChildButton" runat="server" CommandName="Insert" Text="新建子文件夹" />
            <asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" />
        </InsertItemTemplate>
        <EditItemTemplate>
            名称：<asp:TextBox ID="tbxName" runat="server" Text='<%# Bind("Name") %>' />
            排序：<asp:TextBox ID="tbxOrderNo" runat="server" Text='<%# Bind("OrderNo") %>' />
            说明：<asp:TextBox ID="tbxComment" runat="server" Text='<%# Bind("Comment") %>' /><br />
            读者：<asp:TextBox ID="tbxRead" runat="server" Text='<%# Bind("RuleReadText") %>' /><asp:HiddenField ID="hdfRead" runat="server" Value='<%# Bind("RuleRead") %>' /><a href="#" onclick="return pick('读者','Read')">选择</a>
            作者：<asp:TextBox ID="tbxWrite" runat="server" Text='<%# Bind("RuleWriteText") %>' /><asp:HiddenField ID="hdfWrite" runat="server" Value='<%# Bind("RuleWrite") %>' /><a href="#" onclick="return pick('作者','Write')">选择</a>
            修改者：<asp:TextBox ID="tbxModify" runat="server" Text='<%# Bind("RuleModifyText") %>' /><asp:HiddenField ID="hdfModify" runat="server" Value='<%# Bind("RuleModify") %>' /><a href="#" onclick="return pick('修改者','Modify')">选择</a><br />
            <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
            <asp:Button ID="CancelButton" runat="server" CommandName="Cancel" Text="取消" />
        </EditItemTemplate>
    </asp:FormView>
    <asp:Panel ID="Panel" runat="server" Visible="false">
        <a href="Post.aspx" onclick="this.search = '?kind=' + encodeURIComponent(document.getElementById('hdfKind').value)">新建文档</a> <a href="eSheet.aspx" onclick="this.search = '?kind=' + encodeURIComponent(document.getElementById('hdfKind').value)">新建表格</a>
        <input type="file" id="up" multiple="multiple" /><button type="button" onclick="return window.up('Upfile.ashx', 'kind:hdfKind', function (n) { alert('成功上传' + n + '个文件！'); location.replace(location.href); })">上传</button>
    </asp:Panel>
    <asp:TextBox ID="tbx_Keyword" runat="server" /><asp:Button ID="btnSearch" runat="server" Text="查询" /> <asp:Label ID="lbl_Total" runat="server" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id,FileName" AutoGenerateColumns="false" AllowPaging="true" PageSize="20" OnDataBound="GridView1_DataBound">
        <Columns>
            <asp:TemplateField><ItemTemplate><asp:CheckBox ID="cbxCheck" runat="server" /></ItemTemplate></asp:TemplateField>
            <asp:TemplateField HeaderText="文件名"><ItemTemplate><a href='<%# (Eval("Team").ToString() == "" ? "File.ashx?id=" : Eval("Team").ToString() == "RTF" ? "View.aspx?id=" : "Sheet.aspx?id=") + Eval("Id") %>'><%# Eval("FileName") %></a></ItemTemplate></asp:TemplateField>
            <asp:BoundField DataField="FileSize" HeaderText="大小" />
            <asp:BoundField DataField="SendTime" HeaderText="日期" DataFormatString="{0:d}" />
            <asp:CheckBoxField DataField="Censor" HeaderText="锁定" />
        </Columns>
        <PagerTemplate>
            <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                <asp:ListItem Value="20">20条/页</asp:ListItem><asp:ListItem Value="50">50条/页</asp:ListItem><asp:ListItem Value="100">100条/页</asp:ListItem>
            </asp:DropDownList>
            <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="true" OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged" />
            <asp:DropDownList ID="ddlMove" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DataTextField="Name" DataValueField="Code" OnSelectedIndexChanged="ddlMove_SelectedIndexChanged"
                DataSource='<%# WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage", User.Identity.Name, 0) %>'><asp:ListItem Value="">移动到…</asp:ListItem></asp:DropDownList>
            <asp:DropDownList ID="ddlCopy" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DataTextField="Name" DataValueField="Code" OnSelectedIndexChanged="ddlCopy_SelectedIndexChanged"
                DataSource='<%# WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage", User.Identity.Name, 0) %>'><asp:ListItem Value="">复制到…</asp:ListItem></asp:DropDownList>
            <asp:DropDownList ID="ddlLock" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlLock_SelectedIndexChanged">
                <asp:ListItem Value="">锁定…</asp:ListItem><asp:ListItem Value="true">锁定</asp:ListItem><asp:ListItem Value="false">解锁</asp:ListItem>
            </asp:DropDownList>
            <asp:LinkButton ID="lbtDelete" runat="server" Text="删除" OnClick="lbtDelete_Click" OnClientClick="return confirm('删除选中的文件？')" />
        </PagerTemplate>
    </asp:GridView>
    <div>查找文件：<select id="findKind"><option value="">全部文件夹</option></select> 文件名：<input id="findKey" /><button type="button" onclick="return find()">查找</button></div>
    <div id="found"></div>
</form>
</body>
</html>
