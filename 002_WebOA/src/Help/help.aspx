<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.Help.Help" %>
<%@ Import Namespace="System.Linq" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>帮助</title></head>
<body>
<form id="form1" runat="server">
    <asp:TreeView ID="TreeView1" runat="server" />
    <asp:HiddenField ID="hdfId" runat="server" />
    <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" OnPreRender="FormView1_DataBound">
        <ItemTemplate>
            <h3><asp:Label ID="SubjectLabel" runat="server" Text='<%# Eval("Subject") %>' /></h3>
            发布人：<%# Eval("AddresserText") %> 日期：<%# Eval("SendTime") %> 浏览：<%# Eval("ViewAmount") %>
            <div><%# Eval("Body") %></div>
            <%# string.Concat(Enumerable.Range(0, 10).Where(i => Eval("File" + i + "Name").ToString() != "").Select(i => string.Format(Eval("File" + i + "Type").ToString().StartsWith("image/") ? "<img src=\"img.ashx?id={0}&fid={1}\" alt=\"{2}\" /> " : "<a href=\"file.ashx?id={0}&fid={1}\">{2}</a> ", Eval("Id"), i, HttpUtility.HtmlEncode(Eval("File" + i + "Name"))))) %>
        </ItemTemplate>
    </asp:FormView>
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
        SelectCommand="SELECT TOP 1 Id, Subject, Body, AddresserText, SendTime, ViewAmount, File0Name, File0Type, File1Name, File1Type, File2Name, File2Type, File3Name, File3Type, File4Name, File4Type, File5Name, File5Type, File6Name, File6Type, File7Name, File7Type, File8Name, File8Type, File9Name, File9Type FROM system_Help WHERE Censor = 1 AND Kind = @Kind ORDER BY Id DESC">
        <SelectParameters><asp:ControlParameter Name="Kind" ControlID="TreeView1" PropertyName="SelectedValue" /></SelectParameters>
    </asp:SqlDataSource>
</form>
</body>
</html>
