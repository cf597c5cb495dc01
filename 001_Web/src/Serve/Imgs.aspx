<%@ Page Language="C#" Inherits="Web.Serve.Imgs" %>
<asp:Literal ID="ltlBody" runat="server" />
