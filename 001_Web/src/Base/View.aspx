<%@ Page Language="C#" Inherits="Web.Base.View" %>
<asp:Literal ID="ltlBody" runat="server" />
