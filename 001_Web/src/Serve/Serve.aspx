<%@ Page Language="C#" Inherits="Web.Serve.Serve" %>
<asp:Literal ID="ltlBody" runat="server" />
