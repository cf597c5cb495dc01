<%@ Page Language="C#" Inherits="Web.Base.View1" %>
<asp:Literal ID="ltlBody" runat="server" />
