<%@ Page Language="C#" Inherits="Web.Base.List01" %>
<asp:Literal ID="ltlBody" runat="server" />
