<%@ Page Language="C#" Inherits="Web.Archive.View" %>
<asp:Literal ID="ltlBody" runat="server" />
