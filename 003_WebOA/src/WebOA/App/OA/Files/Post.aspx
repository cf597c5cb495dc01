<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Post.aspx.cs" Inherits="WebOA.App.OA.Files.Post" %>

<!DOCTYPE HTML>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../../content/weboa.min.css" />
    <script src="../pm.js<%= "?" + DateTime.Now.ToString("fff") %>"></script>
</head>
<body>
    <form id="form1" runat="server" defaultfocus="btnSave" onsubmit="return parent.onForm(window.frameElement.contentWindow, 'form1')">
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            SelectCommand="SELECT Id, Kind, Team, Censor, Subject, Body, BodySize, Addresser, AddresserText, SendTime, ViewAmount, RuleWrite, File0Name, File0Size, File0Type,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size FROM WebOA_File WHERE (Id = @Id)"
            DeleteCommand="DELETE FROM [WebOA_File] WHERE [Id] = @original_Id"
            InsertCommand="INSERT INTO [WebOA_File] ([Kind],[Team], [Censor], [Subject], [Body], [BodySize], [Addresser], [AddresserText], [SendTime]) VALUES (@Kind, @Team, @Censor, @Subject, @Body, ISNULL(LEN(@Body),0),  @Addresser, @AddresserText, getdate())"
            OldValuesParameterFormatString="original_{0}"
            UpdateCommand="UPDATE [WebOA_File] SET [Kind] = @Kind,[Team] = @Team, [Censor] = @Censor,[Subject] = @Subject, [Body] = @Body, [BodySize] = ISNULL(LEN(@Body),0), [Addresser] = @Addresser,[AddresserText] = @AddresserText, [SendTime] = getdate() WHERE [Id] = @original_Id">
            <DeleteParameters>
                <asp:Parameter Name="original_Id" Type="Int32" />
            </DeleteParameters>
            <UpdateParameters>
                <asp:Parameter Name="Kind" Type="String" />
                <asp:Parameter Name="Team" DefaultValue="RTF" />
                <asp:Parameter Name="Censor" DefaultValue="0" />
                <asp:Parameter Name="Subject" Type="String" />
                <asp:Parameter Name="Body" Type="String" />
                <asp:Parameter Name="Addresser" Type="String" />
                <asp:Parameter Name="AddresserText" DefaultValue="" />
                <asp:Parameter Name="original_Id" Type="Int32" />
            </UpdateParameters>
            <InsertParameters>
                <asp:Parameter Name="Kind" />
                <asp:Parameter Name="Team" DefaultValue="RTF" />
                <asp:Parameter Name="Censor" DefaultValue="0" />
                <asp:Parameter Name="Subject" />
                <asp:Parameter Name="Body" />
                <asp:Parameter Name="Addresser" />
                <asp:Parameter Name="AddresserText" />
            </InsertParameters>
            <SelectParameters>
                <asp:QueryStringParameter Name="Id" QueryStringField="id" Type="Int32" />
            </SelectParameters>
        </asp:SqlDataSource>
        <asp:HiddenField ID="hdfId" runat="server" Value='<%# Request.QueryString["id"] %>' />
        <asp:HiddenField ID="hdfKind" runat="server" />
        <asp:FormView ID="FormView1" runat="server" DataKeyNames="Id" DataSourceID="SqlDataSource1" DefaultMode="Insert" RenderOuterTable="false"
            OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated" OnDataBound="FormView1_DataBound">
            <EditItemTemplate>
                <dl class="dl form_head">
                    <dt class="pct60">
                        文件名：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' Width="90%" CssClass="border" required="" OnInit="tbx_Subject_Init"></asp:TextBox>
                    </dt>
                    <dd id="edit">文件夹：
                        <asp:DropDownList ID="ddl_Kind" runat="server" DataTextField="Name" DataValueField="Code" CssClass="border" required=""
                            DataSource='<%# WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage", User.Identity.Name, 0) %>'
                            SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init">
                        </asp:DropDownList>
                        <asp:Button ID="btnSave" runat="server" Text="保存" CausesValidation="True" CommandName="Update" Font-Bold="True" ForeColor="Blue" ToolTip="Ctrl+Enter保存" ClientIDMode="Static"
                            Visible='<%# Eval("Addresser").ToString() == User.Identity.Name %>' />
                    </dd>
                </dl>
                <asp:TextBox ID="tbxBody" runat="server" Text='<%# Bind("Body") %>' TextMode="MultiLine" Width="99.9%" Height="78%" Rows="20" ClientIDMode="Static"></asp:TextBox>
                <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" />
                <asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
            </EditItemTemplate>
            <InsertItemTemplate>
                <dl class="dl form_head">
                    <dt class="pct60">
                        文件名：<asp:TextBox ID="tbx_Subject" runat="server" Text='<%# Bind("Subject") %>' Width="90%" CssClass="border" required="" OnInit="tbx_Subject_Init"></asp:TextBox>
                    </dt>
                    <dd id="edit">文件夹：
                        <asp:DropDownList ID="ddl_Kind" runat="server" DataTextField="Name" DataValueField="Code" CssClass="border" required=""
                            DataSource='<%# WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage", User.Identity.Name, 0) %>'
                            SelectedValue='<%# Bind("Kind") %>' OnInit="ddl_Kind_Init">
                        </asp:DropDownList>
                        <asp:Button ID="btnSave" runat="server" Text="保存" CausesValidation="True" CommandName="Insert" Font-Bold="True" ForeColor="Blue" ToolTip="Ctrl+Enter保存" ClientIDMode="Static" />
                    </dd>
                </dl>
                <asp:TextBox ID="tbxBody" runat="server" Text='<%# Bind("Body") %>' TextMode="MultiLine" Width="99.9%" Height="78%" Rows="20" ClientIDMode="Static"></asp:TextBox>
                <asp:HiddenField ID="hdf_Addresser" runat="server" Value='<%# Bind("Addresser") %>' OnInit="Addresser_Init" />
                <asp:HiddenField ID="hdf_AddresserText" runat="server" Value='<%# Bind("AddresserText") %>' OnInit="AddresserText_Init" />
            </InsertItemTemplate>
            <ItemTemplate>
                <ul class="ul">
                    <li class="form_head aligncenter">
                        <asp:Label ID="SubjectLabel" runat="server" Text='<%# Bind("Subject") %>' Font-Bold="True" Font-Size="Large"></asp:Label>
                    </li>
                    <li class="li">
                        <asp:Literal ID="ltlBody" runat="server" Text='<%# Bind("Body") %>'></asp:Literal>
                    </li>
                    <li class="form_head aligncenter noPrint">
                            <asp:LinkButton ID="PrintButton" runat="server" OnClientClick="window.print();return false;" Text="打印" CssClass="left" />
                            <asp:Literal ID="Literal3" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("AddresserText").ToString()) ? "" : "\u00A0\u00A0发布者：" + Eval("AddresserText").ToString() %>'></asp:Literal>
                            <asp:Literal ID="Literal4" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("SendTime").ToString()) ? "" : "\u00A0\u00A0发布日期：" + Eval("SendTime").ToString() %>'></asp:Literal>
                            <asp:Literal ID="Literal5" runat="server" EnableViewState="false" Text='<%# string.IsNullOrEmpty(Eval("ViewAmount").ToString()) ? "" : "\u00A0\u00A0浏览量：" + Eval("ViewAmount").ToString() %>'></asp:Literal>
                            <asp:LinkButton ID="EditButton" runat="server" CommandName="Edit" Text="修改" CssClass="right"
                                Enabled='<%# Web.Lib.InRule(Eval("RuleWrite").ToString(), User.Identity.Name, 1) %>' />
                    </li>
                </ul>
            </ItemTemplate>
            <EditRowStyle Height="100%" VerticalAlign="Top" />
            <InsertRowStyle Height="100%" VerticalAlign="Top" />
            <RowStyle VerticalAlign="Top" />
        </asp:FormView>
        <div>附件：<span id="Files"></span> <input type="file" id="up" multiple="multiple" /><button type="button" onclick="return window.up('Upload.ashx','id:hdfId')">上传附件</button></div>
        <script>
            // Lists attachments [{id,fid,fileName,fileSize}] with a download link and 删除 (delFile) each.
            function insertFile(id, url, files) {
                var e = document.getElementById(id);
                files.forEach(function (f) {
                    var s = document.createElement('span'), a = document.createElement('a'), d = document.createElement('a');
                    a.href = 'File.ashx?id=' + f.id + '&fid=' + f.fid; a.textContent = f.fileName;
                    d.href = '#'; d.textContent = '删除';
                    d.onclick = function () { if (confirm('删除附件“' + f.fileName + '”？')) pm('delFile', { id: String(f.id), fid: String(f.fid) }, function (ok) { if (ok) s.remove(); else alert('删除失败！'); }); return false; };
                    s.append(' ', a, ' ' + f.fileSize + ' ', d); e.appendChild(s);
                });
            }
        </script>
    </form>
</body>
</html>
