<%@ Page Language="C#" Inherits="Web.Show.View" %>
<asp:Literal ID="ltlBody" runat="server" />
