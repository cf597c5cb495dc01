<%@ Page Language="C#" Inherits="Web.Base.List1" %>
<asp:Literal ID="ltlBody" runat="server" />
