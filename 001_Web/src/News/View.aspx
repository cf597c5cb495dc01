<%@ Page Language="C#" Inherits="Web.News.View" %>
<asp:Literal ID="ltlBody" runat="server" />
