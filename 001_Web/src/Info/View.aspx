<%@ Page Language="C#" Inherits="Web.Info.View" %>
<asp:Literal ID="ltlBody" runat="server" />
