<%@ Page Language="C#" Inherits="Web.Show.Imgs" %>
<asp:Literal ID="ltlBody" runat="server" />
