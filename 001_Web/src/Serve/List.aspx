<%@ Page Language="C#" Inherits="Web.Serve.List" %>
<asp:Literal ID="ltlBody" runat="server" />
