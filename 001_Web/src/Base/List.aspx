<%@ Page Language="C#" Inherits="Web.Base.List" %>
<asp:Literal ID="ltlBody" runat="server" />
