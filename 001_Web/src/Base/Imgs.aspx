<%@ Page Language="C#" Inherits="Web.Base.Imgs" %>
<asp:Literal ID="ltlBody" runat="server" />
