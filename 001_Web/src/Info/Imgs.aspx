<%@ Page Language="C#" Inherits="Web.Info.Imgs" %>
<asp:Literal ID="ltlBody" runat="server" />
