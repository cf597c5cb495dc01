<%@ Page Language="C#" Inherits="Web.News.Imgs" %>
<asp:Literal ID="ltlBody" runat="server" />
