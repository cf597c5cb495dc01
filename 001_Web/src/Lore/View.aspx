<%@ Page Language="C#" Inherits="Web.Lore.View" %>
<asp:Literal ID="ltlBody" runat="server" />
