<%@ Page Language="C#" Inherits="Web.Lore.Imgs" %>
<asp:Literal ID="ltlBody" runat="server" />
