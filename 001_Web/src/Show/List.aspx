<%@ Page Language="C#" Inherits="Web.Show.List" %>
<asp:Literal ID="ltlBody" runat="server" />
