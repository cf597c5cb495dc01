<%@ Page Language="C#" Inherits="Web.Serve.View" %>
<asp:Literal ID="ltlBody" runat="server" />
