<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="View.aspx.cs" Inherits="WebOA.App.OA.Files.View" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>阅读文档</title><script src="../pm.js"></script></head>
<body>
<form id="form1" runat="server">
    <input name="id" placeholder="id" value='<%= Request.QueryString["id"] %>' />
    <button onclick="return pm('getKind','')">getKind</button><button onclick="return pm('getData','id')">getData</button><button onclick="return pm('setRevert','id')">推荐</button>
    <asp:LinkButton ID="PrintButton" runat="server" Text="打印" OnClientClick="window.print();return false;" />
    <pre id="out"></pre>
</form>
</body>
</html>
