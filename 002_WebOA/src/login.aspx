<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.Login" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>登录</title></head>
<body>
    <form id="form1" runat="server">
        <p>用户名 <asp:TextBox ID="tbxUserName" runat="server" /></p>
        <p>密　码 <asp:TextBox ID="tbxPassword" runat="server" TextMode="Password" /></p>
        <p><asp:Button ID="btnLogin" runat="server" Text="登录" OnClick="btnLogin_Click" /> <asp:Label ID="lblMsg" runat="server" ForeColor="Red" /></p>
        <p><%= Application["AppTitle"] %></p>
    </form>
</body>
</html>
