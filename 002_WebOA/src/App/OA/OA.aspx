<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.OA" %>
<%@ Register TagPrefix="wp" Namespace="System.Web.UI.WebControls.WebParts" Assembly="Web" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>办公桌面</title></head>
<body><form id="form1" runat="server">
<wp:WebPartManager ID="WebPartManager1" runat="server" />
<asp:ImageButton ID="ibtDesktop" runat="server" ImageUrl="~/Content/Images/web/icon16Modify.png" ToolTip="桌面设置" OnClick="ibtDesktopSet_Click" />
<wp:WebPartZone ID="wpz_Left" runat="server" />
<wp:WebPartZone ID="wpz_Right" runat="server" />
<wp:CatalogZone ID="CatalogZone1" runat="server"><wp:PageCatalogPart ID="PageCatalogPart1" runat="server" /></wp:CatalogZone>
</form></body></html>
