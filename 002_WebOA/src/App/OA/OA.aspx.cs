/*
 * Builds a personalizable desktop of up to four web parts (the NewsItem, MailItem, AffairItem and
 * ReportItem user controls) split between a left and a right zone. Control_Load runs on every
 * Page_Load. For each part it adds the part when the user holds a matching role and its
 * AppSettings value allows it, and it deletes an existing copy otherwise. Existing parts are found
 * by title through Control_Exist, so the title assigned at creation is what identifies a part on
 * later requests. ibtDesktopSet_Click switches the WebPartManager into catalog mode so closed
 * parts can be brought back.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace WebOA.App.OA
{
    public class OA : System.Web.UI.Page
    {
        protected HtmlForm form1;
        /// <summary>
        /// Holds the page's web part list; Control_Exist scans it, and all parts are added to or
        /// deleted from the page through it.
        /// </summary>
        protected WebPartManager WebPartManager1;
        protected WebPartZone wpz_Left;
        protected WebPartZone wpz_Right;
        protected CatalogZone CatalogZone1;
        protected PageCatalogPart PageCatalogPart1;
        protected ImageButton ibtDesktop;

        protected void Page_Load(object sender, EventArgs e)
        {
            Control_Load();
        }

        protected void Control_Load()
        {
            // These two variables are reused by all four blocks below; each block assigns them
            // before use.
            Control mWebCtrl = null;
            GenericWebPart mWebPart = null;
            // Parts are matched by their exact title, so changing a title string here must be
            // matched in the CreateWebPart block below, or a second copy is added on the next
            // request.
            WebPart mExist = Control_Exist("信息中心");
            // Defaults to 0 when the setting is absent, which passes the >= -1 test, so the part
            // is shown to qualifying roles by default.
            int newsMaxCount = 0;
            if (System.Configuration.ConfigurationManager.AppSettings["DesktopNews"] != null)
            {
                // Convert.ToInt16 throws FormatException for non-numeric text and
                // OverflowException outside -32768..32767. Only the lower bound matters here: a
                // value such as -2 hides the part for every user and deletes existing copies.
                newsMaxCount = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["DesktopNews"]);
            }
            // Holding any single listed role is enough.
            if (newsMaxCount >= -1 && (User.IsInRole("Oa") || User.IsInRole("OaAdm") || User.IsInRole("OaAdmin")
                || User.IsInRole("OaNews") || User.IsInRole("OaNewsAdm") || User.IsInRole("OaNewsAdm") || User.IsInRole("OaNewsAdmin")))
            {
                // Creation happens only when no part with this title is on the page yet, so a part
                // the WebPartManager already restored is not added twice.
                if (mExist == null)
                {
                    mWebCtrl = this.LoadControl("News/NewsItem.ascx");
                    // A fixed ID keeps the control's identity the same across requests.
                    mWebCtrl.ID = "NewsItem";
                    mWebPart = WebPartManager1.CreateWebPart(mWebCtrl);
                    mWebPart.Title = "信息中心";
                    // Zone index 1 on the left; the AffairItem part goes to index 2 in the same
                    // zone, below it.
                    WebPartManager1.AddWebPart(mWebPart, wpz_Left, 1);
                }
                else
                {
                    // A part that is already present only has minimize and close re-enabled; its
                    // zone and position are left as the user arranged them.
                    mExist.AllowMinimize = true;
                    mExist.AllowClose = true;
                }
            }
            else
            {
                if (mExist != null)
                {
                    // Reached when the role check fails or the setting is below -1, so a user who
                    // loses the role also loses a part saved earlier.
                    WebPartManager1.DeleteWebPart(mExist);
                }
            }

            // Same pattern for the MailItem part, placed at index 1 of the right zone.
            mExist = Control_Exist("电子邮件");
            int mailMaxCount = 0;
            if (System.Configuration.ConfigurationManager.AppSettings["DesktopMail"] != null)
            {
                mailMaxCount = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["DesktopMail"]);
            }
            if (mailMaxCount >= -1 && (User.IsInRole("Oa") || User.IsInRole("OaAdm") || User.IsInRole("OaAdmin")
                        || User.IsInRole("OaMail") || User.IsInRole("OaMailAdm") || User.IsInRole("OaMailAdmin")))
            {
                if (mExist == null)
                {
                    mWebCtrl = this.LoadControl("Mail/MailItem.ascx");
                    mWebCtrl.ID = "MailItem";
                    mWebPart = WebPartManager1.CreateWebPart(mWebCtrl);
                    mWebPart.Title = "电子邮件";
                    WebPartManager1.AddWebPart(mWebPart, wpz_Right, 1);
                }
                else
                {
                    mExist.AllowMinimize = true;
                    mExist.AllowClose = true;
                }
            }
            else
            {
                if (mExist != null)
                {
                    WebPartManager1.DeleteWebPart(mExist);
                }
            }

            // Same pattern for the AffairItem part, placed at index 2 of the left zone.
            mExist = Control_Exist("事务管理");
            int affairMaxCount = 0;
            if (System.Configuration.ConfigurationManager.AppSettings["DesktopAffair"] != null)
            {
                affairMaxCount = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["DesktopAffair"]);
            }
            if (affairMaxCount >= -1 && (User.IsInRole("Oa") || User.IsInRole("OaAdm") || User.IsInRole("OaAdmin")
                        || User.IsInRole("OaAffair") || User.IsInRole("OaAffairAdm") || User.IsInRole("OaAffairAdmin")))
            {
                if (mExist == null)
                {
                    mWebCtrl = this.LoadControl("Affair/AffairItem.ascx");
                    mWebCtrl.ID = "AffairItem";
                    mWebPart = WebPartManager1.CreateWebPart(mWebCtrl);
                    mWebPart.Title = "事务管理";
                    WebPartManager1.AddWebPart(mWebPart, wpz_Left, 2);
                }
                else
                {
                    mExist.AllowMinimize = true;
                    mExist.AllowClose = true;
                }
            }
            else
            {
                if (mExist != null)
                {
                    WebPartManager1.DeleteWebPart(mExist);
                }
            }

            // Same pattern for the ReportItem part, placed at index 2 of the right zone.
            mExist = Control_Exist("项目管理");
            int reportMaxCount = 0;
            if (System.Configuration.ConfigurationManager.AppSettings["DesktopReport"] != null)
            {
                reportMaxCount = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings["DesktopReport"]);
            }
            if (reportMaxCount >= -1 && (User.IsInRole("Oa") || User.IsInRole("OaAdm") || User.IsInRole("OaAdmin")
                        || User.IsInRole("OaReport") || User.IsInRole("OaReportAdm") || User.IsInRole("OaReportAdmin")))
            {
                if (mExist == null)
                {
                    mWebCtrl = this.LoadControl("Report/ReportItem.ascx");
                    mWebCtrl.ID = "ReportItem";
                    mWebPart = WebPartManager1.CreateWebPart(mWebCtrl);
                    mWebPart.Title = "项目管理";
                    WebPartManager1.AddWebPart(mWebPart, wpz_Right, 2);
                }
                else
                {
                    mExist.AllowMinimize = true;
                    mExist.AllowClose = true;
                }
            }
            else
            {
                if (mExist != null)
                {
                    WebPartManager1.DeleteWebPart(mExist);
                }
            }
        }

        /// <summary>
        /// Returns the first part whose Title equals the argument under a case-sensitive
        /// comparison, or null when none matches.
        /// </summary>
        protected WebPart Control_Exist(string Title)
        {
            WebPart mRet = null;
            foreach (WebPart webPart in WebPartManager1.WebParts)
            {
                if (webPart.Title == Title)
                {
                    mRet = webPart;
                    break;
                }
            }
            return mRet;
        }

        protected void ibtDesktopSet_Click(object sender, ImageClickEventArgs e)
        {
            // Catalog mode shows CatalogZone1, where PageCatalogPart1 lists parts the user closed
            // so they can be added back to a zone.
            WebPartManager1.DisplayMode = WebPartManager.CatalogDisplayMode;
        }
    }
}
