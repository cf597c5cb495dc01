<%@ Page Language="C#" Inherits="Web.Base.Imgs1" %>
<asp:Literal ID="ltlBody" runat="server" />
