<%@ Page Language="C#" Inherits="Web.Info.Info" %>
<asp:Literal ID="ltlBody" runat="server" />
