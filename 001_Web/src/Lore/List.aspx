<%@ Page Language="C#" Inherits="Web.Lore.List" %>
<asp:Literal ID="ltlBody" runat="server" />
