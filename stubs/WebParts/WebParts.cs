// Stand-in for the ASP.NET WebParts page controls that Mono's System.Web lacks (WebPartManager, the zones,
// the catalog): only the members the desktop page calls. Parts live for the request (no personalization
// store); a zone renders the parts added to it, the catalog only in catalog display mode.
using System.Collections.Generic;

namespace System.Web.UI.WebControls.WebParts
{
    public class WebPartDisplayMode { }

    public class WebPartManager : Control
    {
        public static readonly WebPartDisplayMode BrowseDisplayMode = new WebPartDisplayMode(), CatalogDisplayMode = new WebPartDisplayMode();
        private readonly List<WebPart> parts = new List<WebPart>();
        private WebPartDisplayMode mode = BrowseDisplayMode;
        public WebPartDisplayMode DisplayMode { get { return mode; } set { mode = value; } }
        public List<WebPart> WebParts { get { return parts; } }
        public GenericWebPart CreateWebPart(Control control) { return new GenericWebPart(control); }

        public WebPart AddWebPart(WebPart webPart, WebPartZone zone, int zoneIndex)
        {
            parts.Add(webPart);
            zone.Controls.AddAt(Math.Min(zoneIndex, zone.Controls.Count), webPart);
            return webPart;
        }

        public void DeleteWebPart(WebPart webPart)
        {
            parts.Remove(webPart);
            if (webPart.Parent != null) webPart.Parent.Controls.Remove(webPart);
        }
    }

    public class WebPartZone : Panel { }

    public class CatalogZone : Panel
    {
        protected override void Render(HtmlTextWriter writer)
        {
            WebPartManager manager = Page == null ? null : FindManager(Page);
            if (manager != null && manager.DisplayMode == WebPartManager.CatalogDisplayMode) base.Render(writer);
        }

        private static WebPartManager FindManager(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                WebPartManager m = c as WebPartManager ?? FindManager(c);
                if (m != null) return m;
            }
            return null;
        }
    }

    public class PageCatalogPart : Panel { }

    public class GenericWebPart : WebPart
    {
        public GenericWebPart(Control control)
        {
            ID = "gwp" + control.ID;
            Controls.Add(control);
        }

        protected override void Render(HtmlTextWriter writer) { RenderChildren(writer); }
    }
}
