<%@ Page Language="C#" Inherits="Web.Base.Imgs0" %>
<asp:Literal ID="ltlBody" runat="server" />
