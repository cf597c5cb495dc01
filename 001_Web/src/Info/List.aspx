<%@ Page Language="C#" Inherits="Web.Info.List" %>
<asp:Literal ID="ltlBody" runat="server" />
