<%@ Page Language="C#" Inherits="Web.News.List" %>
<asp:Literal ID="ltlBody" runat="server" />
