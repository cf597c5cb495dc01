<%@ Page Language="C#" Inherits="Web.News.News" %>
<asp:Literal ID="ltlBody" runat="server" />
