<%@ Page Language="C#" Inherits="Web.Archive.Imgs" %>
<asp:Literal ID="ltlBody" runat="server" />
