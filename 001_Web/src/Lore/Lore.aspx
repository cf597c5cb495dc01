<%@ Page Language="C#" Inherits="Web.Lore.Lore" %>
<asp:Literal ID="ltlBody" runat="server" />
