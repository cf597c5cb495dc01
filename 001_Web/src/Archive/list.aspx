<%@ Page Language="C#" Inherits="Web.Archive.List" %>
<asp:Literal ID="ltlBody" runat="server" />
