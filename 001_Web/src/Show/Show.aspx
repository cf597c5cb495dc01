<%@ Page Language="C#" Inherits="Web.Show.Show" %>
<asp:Literal ID="ltlBody" runat="server" />
