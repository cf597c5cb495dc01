<%@ Page Language="C#" Inherits="Web.Base.View0" %>
<asp:Literal ID="ltlBody" runat="server" />
