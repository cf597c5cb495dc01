<%@ Page Language="C#" Inherits="Web.Archive.Archive" %>
<asp:Literal ID="ltlBody" runat="server" />
