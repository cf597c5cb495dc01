/*
 * Serves a contact search page by building its whole control tree in code: a head, a filter bar,
 * and a paged, sortable grid bound to a SQL data source. The filter controls (kind and team lists,
 * hidden region and industry fields, one keyword box) are read by the select parameters through
 * their control IDs, so every select runs against their current values. The grid's templates pull
 * each row's fields through Eval and hand edited values back through extractor methods.
 * FrameworkInitialize drives the build: it calls __BuildControlTree, which descends through the
 * head and form builders to each control builder, then adds file dependencies and request
 * validation. Handlers such as SqlDataSource1_Selected, CleanKeyword and lbtDeleteAll_Click are
 * not defined in this class, so they come from the Web.App.Address base class.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;
using Web.App;

namespace ASP
{
    /// <summary>
    /// Page class for ~/App/Address.aspx. The control fields it assigns (SqlDataSource1, ddl_Kind,
    /// GridView1 and the rest) and the event handlers it wires are inherited from Web.App.Address.
    /// IRequiresSessionState gives request handling read-write session access, and IHttpHandler
    /// lets the runtime call ProcessRequest directly.
    /// </summary>
    public class app_address_aspx : Web.App.Address,
    System.Web.SessionState.IRequiresSessionState,
    System.Web.IHttpHandler
    {

        /// <summary>
        /// Static flag shared by every instance of the page class. Once the first constructor has
        /// set it, later instances skip reading the string resource and wrapping the dependency
        /// list, and reuse the two static fields below.
        /// </summary>
        private static bool __initialized = false;

        /// <summary>
        /// Shared string resource that holds literal markup for the page. FrameworkInitialize hands
        /// it to SetStringResourcePointer on every request, and resource-based literals such as the
        /// one in the head builder read their text from it.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped form of the dependency list built in the constructor; FrameworkInitialize
        /// registers it on each request through AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public app_address_aspx()
        {
            // Sets the page's app-relative path on every instance; the same path is the single
            // file dependency registered in the block below.
            this.AppRelativeVirtualPath = "~/App/Address.aspx";
            // One-time setup of the static fields; instances created after the flag is set skip
            // straight past this block.
            if ((__initialized == false))
            {
                __stringResource = this.ReadStringResource();
                // The dependency array has exactly one entry, the page's own .aspx file.
                string[] dependencies = new string[1];
                dependencies[0] = "~/App/Address.aspx";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        /// <summary>
        /// Typed access to the per-user profile. The cast throws InvalidCastException when the
        /// configured profile object is not a DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile
        {
            get
            {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }

        protected HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Builds the &lt;title&gt; element. The title text is added as a parsed literal child, so
        /// it renders verbatim inside the tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("联系人查询"));
            return __ctrl;
        }

        /// <summary>
        /// Builds the stylesheet &lt;link&gt;. The Href is relative to the page's App folder, so
        /// ../Content reaches the Content folder at the application root rather than one under App.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4()
        {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../Content/web.min.css";
            return __ctrl;
        }

        /// <summary>
        /// Assembles the &lt;head&gt; in render order: title, stylesheet link, then a literal
        /// block. Children render in the order they are added, so moving these calls reorders the
        /// head markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            // This literal's text is read from the shared string resource rather than written
            // inline; the two numbers locate it in that resource, and false marks it as not
            // ASCII-only.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(29194, 815, false));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control6()
        {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "ddl_Kind";
            __ctrl.Name = "Kind";
            __ctrl.PropertyName = "SelectedValue";
            __ctrl.ConvertEmptyStringToNull = false;
            return __ctrl;
        }

        /// <summary>
        /// Team parameter, read from ddl_Team's SelectedValue. DefaultValue '' covers a missing
        /// value, and as with Kind the empty string keeps the prefix pattern at '%' so the team
        /// filter stays open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control7()
        {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "ddl_Team";
            __ctrl.Name = "Team";
            __ctrl.PropertyName = "SelectedValue";
            __ctrl.ConvertEmptyStringToNull = false;
            __ctrl.DefaultValue = "";
            return __ctrl;
        }

        /// <summary>
        /// Region parameter. It reads the hidden field hdfRegion, not the visible tbxRegion box, so
        /// text typed into the box alone never changes this filter; only the hidden field's Value
        /// counts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control8()
        {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "hdfRegion";
            __ctrl.ConvertEmptyStringToNull = false;
            __ctrl.Name = "Region";
            __ctrl.PropertyName = "Value";
            __ctrl.DefaultValue = "";
            return __ctrl;
        }

        /// <summary>
        /// Industry parameter, read from hdfIndustry's Value rather than the visible tbxIndustry
        /// text. Empty stays '' and matches every non-null Industry through the '%' prefix pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control9()
        {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "hdfIndustry";
            __ctrl.ConvertEmptyStringToNull = false;
            __ctrl.Name = "Industry";
            __ctrl.PropertyName = "Value";
            __ctrl.DefaultValue = "";
            return __ctrl;
        }

        /// <summary>
        /// First of six keyword parameters that all read tbx_Keyword.Text under different names.
        /// Each one feeds a separate OR branch of the WHERE clause, so one search term is tried
        /// against several columns and a row is returned if any of them contains it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control10()
        {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "tbx_Keyword";
            __ctrl.ConvertEmptyStringToNull = false;
            __ctrl.Name = "NickName";
            __ctrl.PropertyName = "Text";
            return __ctrl;
        }

        /// <summary>
        /// Matched against dbo.GetSpell(TrueName) + TrueName, so the term can hit either part of
        /// that concatenated value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control11()
        {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "tbx_Keyword";
            __ctrl.ConvertEmptyStringToNull = false;
            __ctrl.Name = "TrueName";
            __ctrl.PropertyName = "Text";
            return __ctrl;
        }

        /// <summary>
        /// Company name branch. With an empty keyword the pattern is '%%', which matches any
        /// non-null company name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control12()
        {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "tbx_Keyword";
            __ctrl.ConvertEmptyStringToNull = false;
            __ctrl.Name = "CompanyName";
            __ctrl.PropertyName = "Text";
            return __ctrl;
        }

        /// <summary>
        /// Telephone branch. Because the pattern has '%' on both sides, a partial number such as
        /// the last few digits still finds the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control13()
        {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "tbx_Keyword";
            __ctrl.ConvertEmptyStringToNull = false;
            __ctrl.Name = "Telephone";
            __ctrl.PropertyName = "Text";
            return __ctrl;
        }

        /// <summary>
        /// Mobile phone branch, matched the same way as Telephone: a substring anywhere in the
        /// column is enough.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control14()
        {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "tbx_Keyword";
            __ctrl.ConvertEmptyStringToNull = false;
            __ctrl.Name = "MobilePhone";
            __ctrl.PropertyName = "Text";
            return __ctrl;
        }

        /// <summary>
        /// Introduction branch, the last of the six keyword alternatives; a term found only in the
        /// introduction text still returns the contact.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control15()
        {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "tbx_Keyword";
            __ctrl.ConvertEmptyStringToNull = false;
            __ctrl.Name = "Introduction";
            __ctrl.PropertyName = "Text";
            return __ctrl;
        }

        /// <summary>
        /// Adds the ten select parameters to SqlDataSource1 in the order the filter bar shows them.
        /// Each Name must match an @-name in SelectCommand; if a name were missing, SQL Server
        /// would reject the command with an undeclared-variable error when the select runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            System.Web.UI.WebControls.ControlParameter __parameter;
            __parameter = this.__BuildControl__control6();
            __ctrl.Add(__parameter);
            System.Web.UI.WebControls.ControlParameter __parameter1;
            __parameter1 = this.__BuildControl__control7();
            __ctrl.Add(__parameter1);
            System.Web.UI.WebControls.ControlParameter __parameter2;
            __parameter2 = this.__BuildControl__control8();
            __ctrl.Add(__parameter2);
            System.Web.UI.WebControls.ControlParameter __parameter3;
            __parameter3 = this.__BuildControl__control9();
            __ctrl.Add(__parameter3);
            System.Web.UI.WebControls.ControlParameter __parameter4;
            __parameter4 = this.__BuildControl__control10();
            __ctrl.Add(__parameter4);
            System.Web.UI.WebControls.ControlParameter __parameter5;
            __parameter5 = this.__BuildControl__control11();
            __ctrl.Add(__parameter5);
            System.Web.UI.WebControls.ControlParameter __parameter6;
            __parameter6 = this.__BuildControl__control12();
            __ctrl.Add(__parameter6);
            System.Web.UI.WebControls.ControlParameter __parameter7;
            __parameter7 = this.__BuildControl__control13();
            __ctrl.Add(__parameter7);
            System.Web.UI.WebControls.ControlParameter __parameter8;
            __parameter8 = this.__BuildControl__control14();
            __ctrl.Add(__parameter8);
            System.Web.UI.WebControls.ControlParameter __parameter9;
            __parameter9 = this.__BuildControl__control15();
            __ctrl.Add(__parameter9);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control17()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "original_UserId";
            return __ctrl;
        }

        /// <summary>
        /// Fills DeleteParameters with the single key parameter used by DeleteCommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            System.Web.UI.WebControls.Parameter __parameter;
            __parameter = this.__BuildControl__control17();
            __ctrl.Add(__parameter);
        }

        /// <summary>
        /// Configures the contacts data source: one parameterised select, one delete by key, the
        /// connection string from the ConnWeb entry, and the Selected and Init handlers from the
        /// base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1()
        {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = __ctrl;
            __ctrl.ID = "SqlDataSource1";
            // Old values from the grid are passed as original_<field>; with the data key UserId
            // that yields the original_UserId name used in DeleteCommand.
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            // WhenBirth counts days to the next birthday. DATEDIFF(yyyy) years are added to
            // BirthDay to get this year's anniversary; if that is today or later, its day distance
            // is used, otherwise one more year is added. Example: an anniversary 71 days ahead
            // gives 71; one 10 days past gives the next one, 355 days ahead over a 365-day year. A
            // NULL BirthDay gives 365. Both INNER JOINs drop any contact whose Kind or Team code
            // has no matching row in its lookup table.
            __ctrl.SelectCommand = "SELECT system_Address.UserId, system_Address.CreateDate, system_Address.Compan" +
    "yName, system_Address.TrueName, system_Address.MobilePhone, system_Address.Tel" +
    "ePhone, system_Address.Station, system_Address.Kind, system_Address.ContactDat" +
    "e, CASE WHEN system_Address.BirthDay IS NULL THEN 365 WHEN DATEDIFF(d , GETDATE" +
    "() , DATEADD(yyyy , DATEDIFF(yyyy , system_Address.BirthDay , GETDATE()) , syst" +
    "em_Address.BirthDay)) >= 0 THEN DATEDIFF(d , GETDATE() , DATEADD(yyyy , DATEDIF" +
    "F(yyyy , system_Address.BirthDay , GETDATE()) , system_Address.BirthDay)) ELSE D" +
    "ATEDIFF(d , GETDATE() , DATEADD(yyyy , DATEDIFF(yyyy , system_Address.BirthDay " +
    ", GETDATE()) + 1 , system_Address.BirthDay)) END AS WhenBirth, system_AddressKi" +
    "nd.Name AS KindName, system_Address.Team, system_AddressTeam.Name AS GroupName," +
    " system_Address.Fax, system_Address.Im, system_Address.RuleWrite, system_Addres" +
    "s.RuleWriteText, system_Address.Censor FROM system_Address INNER JOIN system_Ad" +
    "dressKind ON system_Address.Kind = system_AddressKind.Code INNER JOIN system_Ad" +
    "dressTeam ON system_Address.Team = system_AddressTeam.Code WHERE ((system_Addre" +
    "ss.Kind LIKE @Kind + \'%\') AND (system_Address.Team LIKE @Team + \'%\') AND (syste" +
    "m_Address.Region LIKE @Region + \'%\') AND (system_Address.Industry LIKE @Industr" +
    "y + \'%\') AND (system_Address.NickName LIKE \'%\' + @NickName + \'%\') OR (system_Ad" +
    "dress.Kind LIKE @Kind + \'%\') AND (system_Address.Team LIKE @Team + \'%\') AND (syst" +
    "em_Address.Region LIKE @Region + \'%\') AND (system_Address.Industry LIKE @Indust" +
    "ry + \'%\') AND (dbo.GetSpell(system_Address.TrueName) + system_Address.TrueName L" +
    "IKE \'%\' + @TrueName + \'%\') OR (system_Address.Kind LIKE @Kind + \'%\') AND (system_A" +
    "ddress.Team LIKE @Team + \'%\') AND (system_Address.Region LIKE @Region + \'%\') AND (" +
    "system_Address.Industry LIKE @Industry + \'%\') AND (system_Address.CompanyName L" +
    "IKE \'%\' + @CompanyName + \'%\') OR (system_Address.Kind LIKE @Kind + \'%\') AND (syst" +
    "em_Address.Team LIKE @Team + \'%\') AND (system_Address.Region LIKE @Region + \'%\')" +
    " AND (system_Address.Industry LIKE @Industry + \'%\') AND (system_Address.Telepho" +
    "ne LIKE \'%\' + @Telephone + \'%\') OR (system_Address.Kind LIKE @Kind + \'%\') AND (" +
    "system_Address.Team LIKE @Team + \'%\') AND (system_Address.Region LIKE @Region + " +
    "\'%\') AND (system_Address.Industry LIKE @Industry + \'%\') AND (system_Address.Mo" +
    "bilePhone LIKE \'%\' + @MobilePhone + \'%\') OR (system_Address.Kind LIKE @Kind + " +
    "\'%\') AND (system_Address.Team LIKE @Team + \'%\') AND (system_Address.Region LIK" +
    "E @Region + \'%\') AND (system_Address.Industry LIKE @Industry + \'%\') AND (system" +
    "_Address.Introduction LIKE \'%\' + @Introduction + \'%\'))";
            // Deletes one contact by its key; @original_UserId is filled from the grid's UserId
            // data key through the original_ naming rule above.
            __ctrl.DeleteCommand = "DELETE FROM [system_Address] WHERE [UserId] = @original_UserId";
            // The data source keeps nothing in view state between postbacks.
            __ctrl.EnableViewState = false;
            // SQL AND binds tighter than OR, so the WHERE clause is six OR'ed branches that repeat
            // the same four prefix filters (Kind, Team, Region, Industry LIKE value + '%') and
            // differ only in which column must contain the keyword. Example: Kind '01', empty
            // team, region and industry, keyword 'li' returns contacts whose Kind starts with 01
            // and whose nickname, name, company, telephone, mobile phone or introduction contains
            // 'li'.
            this.__BuildControl__control5(__ctrl.SelectParameters);
            this.__BuildControl__control16(__ctrl.DeleteParameters);
            // The connection string is looked up from the ConnWeb entry in configuration each time
            // the control tree is built, and converted to a string with the current culture.
            __ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            // SqlDataSource1_Selected runs after each select completes and receives its status,
            // including any exception and the affected row count.
            __ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            // SqlDataSource1_Init runs during the data source's own Init phase, before the first
            // select can take place.
            __ctrl.Init += new System.EventHandler(this.SqlDataSource1_Init);
            return __ctrl;
        }

        /// <summary>
        /// Script manager for the page. EnableScriptGlobalization sends the current culture's
        /// number and date formats to client script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1()
        {
            System.Web.UI.ScriptManager __ctrl;
            __ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            __ctrl.EnableScriptGlobalization = true;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdf_Kind()
        {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdf_Kind = __ctrl;
            __ctrl.ID = "hdf_Kind";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbl_Total()
        {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_Total = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl_Total";
            return __ctrl;
        }

        /// <summary>
        /// New-contact link that works only on the client: OnClientClick asks the parent window to
        /// open an AddressPost tab, then returns false, which cancels the postback a LinkButton
        /// would otherwise make.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbt_New()
        {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbt_New = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbt_New";
            __ctrl.OnClientClick = "parent.addTab(\'AddressPost\',\'新建联系人\', \'AddressPost.aspx\', \'../Content/Images/web/ic" +
    "on16Address.png\');return false;";
            __ctrl.ForeColor = System.Drawing.Color.Blue;
            __ctrl.ToolTip = "新建联系人";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("新建联系人"));
            return __ctrl;
        }

        /// <summary>
        /// Placeholder item with an empty value, selected by default. Its '' value turns the Kind
        /// filter into '%', so every kind is listed until a real kind is picked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control19()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Selected = true;
            __ctrl.Value = "";
            __ctrl.Text = "*分类";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            System.Web.UI.WebControls.ListItem __item;
            __item = this.__BuildControl__control19();
            __ctrl.Add(__item);
        }

        /// <summary>
        /// Kind filter list. AppendDataBoundItems keeps the placeholder ahead of the bound rows
        /// instead of clearing it on bind; Name is shown and Code becomes the value read by the
        /// Kind parameter. AutoPostBack with SelectedIndexChanged runs the base-class CleanKeyword
        /// on every change of selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_Kind()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddl_Kind = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddl_Kind";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.AutoPostBack = true;
            __ctrl.AppendDataBoundItems = true;
            __ctrl.CssClass = "border";
            __ctrl.BackColor = System.Drawing.Color.Transparent;
            this.__BuildControl__control18(__ctrl.Items);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindingddl_Kind);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.CleanKeyword);
            return __ctrl;
        }

        /// <summary>
        /// Supplies the list's data each time it binds. The list binds its items right after this
        /// handler returns, so the source has to be set here; each further bind in the same request
        /// appends the items again because AppendDataBoundItems is on.
        /// </summary>
        public void __DataBindingddl_Kind(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList Target;
            Target = ((System.Web.UI.WebControls.DropDownList)(sender));
            Web.App.Address __Container;
            __Container = ((Web.App.Address)(Target.BindingContainer));
            // The object MyCode returns must expose Name and Code fields, since the list reads
            // them through DataTextField and DataValueField.
            Target.DataSource = Web.Lib.MyCode("system_AddressKind", "");
        }

        /// <summary>
        /// Team placeholder item: empty value, selected by default, so the Team filter starts as
        /// '%' and matches every team.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control21()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Selected = true;
            __ctrl.Value = "";
            __ctrl.Text = "*分组";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            System.Web.UI.WebControls.ListItem __item;
            __item = this.__BuildControl__control21();
            __ctrl.Add(__item);
        }

        /// <summary>
        /// Team filter list, built the same way as the kind list: placeholder kept by
        /// AppendDataBoundItems, Name shown, Code passed to the Team parameter, and each change
        /// posted back to CleanKeyword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_Team()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddl_Team = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddl_Team";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.AutoPostBack = true;
            __ctrl.AppendDataBoundItems = true;
            __ctrl.CssClass = "border";
            __ctrl.BackColor = System.Drawing.Color.Transparent;
            this.__BuildControl__control20(__ctrl.Items);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindingddl_Team);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.CleanKeyword);
            return __ctrl;
        }

        /// <summary>
        /// Binds the team list from the system_AddressTeam lookup; like the kind list, the source
        /// must be in place before the list binds its items.
        /// </summary>
        public void __DataBindingddl_Team(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList Target;
            Target = ((System.Web.UI.WebControls.DropDownList)(sender));
            Web.App.Address __Container;
            __Container = ((Web.App.Address)(Target.BindingContainer));
            Target.DataSource = Web.Lib.MyCode("system_AddressTeam", "");
        }

        /// <summary>
        /// Visible region text box, 55 pixels wide with tab index 23. Its text is set by
        /// tbx_RegionText_Init from the base class or by data binding; the search itself reads
        /// hdfRegion instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbxRegion()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbxRegion = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbxRegion";
            __ctrl.TabIndex = ((short)(23));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(55D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "border";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindingtbxRegion);
            __ctrl.Init += new System.EventHandler(this.tbx_RegionText_Init);
            return __ctrl;
        }

        /// <summary>
        /// Fills the box from RegionText only while a data item is current; with no data item the
        /// existing text is left unchanged.
        /// </summary>
        public void __DataBindingtbxRegion(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox Target;
            Target = ((System.Web.UI.WebControls.TextBox)(sender));
            Web.App.Address __Container;
            __Container = ((Web.App.Address)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                Target.Text = System.Convert.ToString(this.Eval("RegionText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Region picker button. OnClientClick opens a popup page and passes the IDs of hdfRegion
        /// and tbxRegion, then returns false, so clicking it never posts back. The image URL is
        /// app-relative through the leading ~.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtRegion()
        {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtRegion = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ibtRegion";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "popup(null,\'选择所在地区\',\'Common/SelectRegion.aspx\',[\'hdfRegion\',\'tbxRegion\']);return" +
    " false;";
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsMiddle;
            return __ctrl;
        }

        /// <summary>
        /// Hidden region code; its Value is what the Region select parameter reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdfRegion()
        {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdfRegion = __ctrl;
            __ctrl.ID = "hdfRegion";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindinghdfRegion);
            return __ctrl;
        }

        /// <summary>
        /// Copies the data item's Region code into the hidden field, only while a data item is
        /// current.
        /// </summary>
        public void __DataBindinghdfRegion(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField Target;
            Target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Web.App.Address __Container;
            __Container = ((Web.App.Address)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                Target.Value = System.Convert.ToString(this.Eval("Region"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Visible industry text box, 55 pixels wide with tab index 24. Its text comes from
        /// tbx_IndustryText_Init or data binding, while the filter reads hdfIndustry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbxIndustry()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbxIndustry = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbxIndustry";
            __ctrl.TabIndex = ((short)(24));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(55D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "border";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindingtbxIndustry);
            __ctrl.Init += new System.EventHandler(this.tbx_IndustryText_Init);
            return __ctrl;
        }

        /// <summary>
        /// Fills the box from IndustryText only while a data item is current.
        /// </summary>
        public void __DataBindingtbxIndustry(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox Target;
            Target = ((System.Web.UI.WebControls.TextBox)(sender));
            Web.App.Address __Container;
            __Container = ((Web.App.Address)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                Target.Text = System.Convert.ToString(this.Eval("IndustryText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Industry picker button: opens a popup page with the IDs of hdfIndustry and tbxIndustry
        /// and returns false, so no postback happens on click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlibtIndustry()
        {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtIndustry = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ibtIndustry";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "popup(null,\'选择所属行业\',\'Common/SelectIndustry.aspx\',[\'hdfIndustry\',\'tbxIndustry\']);re" +
    "turn false;";
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsMiddle;
            return __ctrl;
        }

        /// <summary>
        /// Hidden industry code; its Value is what the Industry select parameter reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdfIndustry()
        {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdfIndustry = __ctrl;
            __ctrl.ID = "hdfIndustry";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindinghdfIndustry);
            return __ctrl;
        }

        /// <summary>
        /// Copies the data item's Industry code into the hidden field when a data item is current.
        /// </summary>
        public void __DataBindinghdfIndustry(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField Target;
            Target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Web.App.Address __Container;
            __Container = ((Web.App.Address)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                Target.Value = System.Convert.ToString(this.Eval("Industry"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Single keyword box whose Text feeds all six keyword parameters, NickName through
        /// Introduction. Its Init event goes to tbx_Keyword_Init in the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbx_Keyword()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbx_Keyword = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbx_Keyword";
            __ctrl.CssClass = "border";
            __ctrl.ForeColor = System.Drawing.Color.Blue;
            __ctrl.ToolTip = "关键字：姓名/拼音码/电话/单位/详情";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Init += new System.EventHandler(this.tbx_Keyword_Init);
            return __ctrl;
        }

        /// <summary>
        /// Plain search button with no Click handler here; clicking it posts the current filter
        /// values back. The form names it as DefaultButton, so pressing Enter in a field submits
        /// through this button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSearch()
        {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnSearch = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnSearch";
            __ctrl.Text = "搜索";
            return __ctrl;
        }

        /// <summary>
        /// Second search button; its Click event runs btnSearch0_Click from the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSearch0()
        {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnSearch0 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnSearch0";
            __ctrl.Text = "模糊搜索";
            __ctrl.Click += new System.EventHandler(this.btnSearch0_Click);
            return __ctrl;
        }

        /// <summary>
        /// Content of the grid's empty-data template: a literal no-contacts message shown when the
        /// select returns no rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    无联系人！\r\n                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control26()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "10";
            __ctrl.Text = "每页10条";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control27()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "20";
            __ctrl.Text = "每页20条";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control28()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "50";
            __ctrl.Text = "每页50条";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control29()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "100";
            __ctrl.Text = "每页100条";
            return __ctrl;
        }

        /// <summary>
        /// Page-size choices of 10, 20, 50 and 100. The grid's starting PageSize of 20 is among
        /// them, which __DataBinding__control24 relies on when it selects the current size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            System.Web.UI.WebControls.ListItem __item;
            __item = this.__BuildControl__control26();
            __ctrl.Add(__item);
            System.Web.UI.WebControls.ListItem __item1;
            __item1 = this.__BuildControl__control27();
            __ctrl.Add(__item1);
            System.Web.UI.WebControls.ListItem __item2;
            __item2 = this.__BuildControl__control28();
            __ctrl.Add(__item2);
            System.Web.UI.WebControls.ListItem __item3;
            __item3 = this.__BuildControl__control29();
            __ctrl.Add(__item3);
        }

        /// <summary>
        /// Page-size list inside the pager template. Each change posts back and runs
        /// ddlPageSize_SelectedIndexChanged from the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control24()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlPageSize";
            __ctrl.AutoPostBack = true;
            __ctrl.CssClass = "border";
            this.__BuildControl__control25(__ctrl.Items);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control24);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return __ctrl;
        }

        /// <summary>
        /// Selects the grid's current PageSize. The binding container is the pager row; its Parent
        /// is the grid's inner table and that table's Parent is the GridView, hence Parent.Parent.
        /// A value that is not one of the four items makes the assignment throw
        /// ArgumentOutOfRangeException, so PageSize has to stay 10, 20, 50 or 100.
        /// </summary>
        public void __DataBinding__control24(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList Target;
            Target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow __Container;
            __Container = ((System.Web.UI.WebControls.GridViewRow)(Target.BindingContainer));
            Target.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(__Container.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Page jump list. It has no static items; its entries come from ddlPageIndex_Init in the
        /// base class, and each change posts back to ddlPageIndex_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control30()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlPageIndex";
            __ctrl.AutoPostBack = true;
            __ctrl.CssClass = "border";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control30);
            __ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            return __ctrl;
        }

        /// <summary>
        /// Selects the grid's zero-based PageIndex: on the third page the value '2' is selected.
        /// The items added at init therefore need zero-based values, including one for the page
        /// being shown.
        /// </summary>
        public void __DataBinding__control30(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList Target;
            Target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow __Container;
            __Container = ((System.Web.UI.WebControls.GridViewRow)(Target.BindingContainer));
            Target.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(__Container.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// CommandName 'Page' with argument 'First' is a command the GridView handles itself,
        /// moving to the first page without further code. CausesValidation is off so validators do
        /// not block paging.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control31()
        {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnFirst";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "First";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "首页";
            return __ctrl;
        }

        /// <summary>
        /// 'Prev', like 'Next' and 'Last' below, is one of the built-in page arguments the GridView
        /// understands for the 'Page' command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control32()
        {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnPrev";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "Prev";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "上一页";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control33()
        {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnNext";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "Next";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "下一页";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control34()
        {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnLast";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "Last";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "尾页";
            return __ctrl;
        }

        /// <summary>
        /// Bulk delete link. OnClientClick returns the confirm dialog's answer, so Cancel stops the
        /// postback and lbtDeleteAll_Click from the base class runs only after the user confirms.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control35()
        {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbtDeleteAll";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的联系人吗？\');";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("批量删除"));
            __ctrl.Click += new System.EventHandler(this.lbtDeleteAll_Click);
            return __ctrl;
        }

        /// <summary>
        /// Pager template laid out as a one-row table: page size, page index and the four
        /// navigation links in the left cell, bulk delete in a 50-pixel right-aligned cell.
        /// Controls and literals render in the order they are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table width=\"100%\">\r\n                        <tr>\r\n    " +
                        "                        <td>\r\n                                "));
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton __ctrl4 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton __ctrl5 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton __ctrl6 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td al" +
                        "ign=\"right\" width=\"50\">\r\n                                "));
            System.Web.UI.WebControls.LinkButton __ctrl7 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n    " +
                        "                </table>\r\n                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(System.Web.UI.WebControls.PagerSettings __ctrl)
        {
            __ctrl.FirstPageText = "首页";
            __ctrl.LastPageText = "尾页";
            __ctrl.NextPageText = "下页";
            __ctrl.PageButtonCount = 30;
            __ctrl.PreviousPageText = "上页";
        }

        /// <summary>
        /// Alternating rows take the grid_even CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_even";
        }

        /// <summary>
        /// Edit-mode name box at 90 percent width; filled by __DataBinding__control41 and read back
        /// by __ExtractValues__control40 through its ID TextBox1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control41()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control41);
            return __ctrl;
        }

        /// <summary>
        /// TrueName goes to Text and Station to ToolTip; each Eval runs only while a data item is
        /// current.
        /// </summary>
        public void __DataBinding__control41(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox Target;
            Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer __Container;
            __Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                Target.Text = System.Convert.ToString(this.Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture);
            }
            if ((this.Page.GetDataItem() != null))
            {
                Target.ToolTip = System.Convert.ToString(this.Eval("Station"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        /// <summary>
        /// Two-way binding extractor for edit mode. It finds TextBox1 in the row and returns
        /// TrueName from its Text and Station from its ToolTip. If the box is not found, the
        /// dictionary comes back empty and no edited values reach the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control40(System.Web.UI.Control __container)
        {
            System.Web.UI.WebControls.TextBox Target;
            Target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox1")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Target != null))
            {
                __values["TrueName"] = Target.Text;
            }
            if ((Target != null))
            {
                __values["Station"] = Target.ToolTip;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control43()
        {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbtView";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            return __ctrl;
        }

        /// <summary>
        /// Display-mode name link. Its Text is HTML-encoded, so a name such as &lt;b&gt;x&lt;/b&gt;
        /// shows as literal text. UserId and TrueName are JavaScript-string-encoded before they are
        /// placed between double quotes in the addTab call, so a name containing a double quote
        /// becomes \" and stays inside its string literal.
        /// </summary>
        public void __DataBinding__control43(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.LinkButton Target;
            Target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer __Container;
            __Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                Target.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture));
            }
            if ((this.Page.GetDataItem() != null))
            {
                Target.ToolTip = System.Convert.ToString(this.Eval("Station"), System.Globalization.CultureInfo.CurrentCulture);
            }
            string __userId = System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("UserId"), System.Globalization.CultureInfo.CurrentCulture));
            string __trueName = System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture));
            // Example: for UserId u1 and TrueName Li the script becomes
            // parent.addTab("AddressPostu1","联系人：Li","AddressPost.aspx?id=u1", "");return false;
            // which opens a tab per contact and cancels the postback.
            Target.OnClientClick = System.Convert.ToString(("parent.addTab(\"AddressPost" + (__userId + ("\",\"联系人：" + (__trueName + ("\",\"AddressPost.aspx?id=" + (__userId + "\", \"\");return false;")))))), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        /// <summary>
        /// Reads back the display link's Text and ToolTip. Text holds the HTML-encoded name, so a
        /// name with special characters comes back in encoded form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control42(System.Web.UI.Control __container)
        {
            System.Web.UI.WebControls.LinkButton Target;
            Target = ((System.Web.UI.WebControls.LinkButton)(__container.FindControl("lbtView")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Target != null))
            {
                __values["TrueName"] = Target.Text;
            }
            if ((Target != null))
            {
                __values["Station"] = Target.ToolTip;
            }
            return __values;
        }

        /// <summary>
        /// Controls in the name column take 95 percent of their cell's width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(System.Web.UI.WebControls.Style __ctrl)
        {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
        }

        /// <summary>
        /// Name column: the display template shows a link and the edit template a text box, and
        /// both carry extractors, so TrueName and Station can be read from whichever template is
        /// rendered. Sorting uses TrueName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control39()
        {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control40));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control42), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control42));
            __ctrl.HeaderText = "姓名";
            __ctrl.SortExpression = "TrueName";
            this.__BuildControl__control44(__ctrl.ControlStyle);
            return __ctrl;
        }

        /// <summary>
        /// Read-only, HTML-encoded mobile phone column, sortable by MobilePhone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control45()
        {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "MobilePhone";
            __ctrl.HeaderText = "手机";
            __ctrl.HtmlEncode = true;
            __ctrl.ReadOnly = true;
            __ctrl.SortExpression = "MobilePhone";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control48()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox3";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control48);
            return __ctrl;
        }

        /// <summary>
        /// Fills the edit-mode phone box from TelePhone when a data item is current.
        /// </summary>
        public void __DataBinding__control48(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox Target;
            Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer __Container;
            __Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                Target.Text = System.Convert.ToString(this.Eval("TelePhone"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        /// <summary>
        /// Edit-mode extractor: returns the phone box's text under the key TelePhone, or an empty
        /// dictionary when TextBox3 is not in the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control47(System.Web.UI.Control __container)
        {
            System.Web.UI.WebControls.TextBox Target;
            Target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox3")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Target != null))
            {
                __values["TelePhone"] = Target.Text;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control50()
        {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label4";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control50);
            return __ctrl;
        }

        /// <summary>
        /// Shows the HTML-encoded phone number. The tooltip is '传真：' followed by the fax value, or
        /// empty when Fax is null or DBNull; for Fax 123 the tooltip reads 传真：123.
        /// </summary>
        public void __DataBinding__control50(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label Target;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer __Container;
            __Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                Target.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("TelePhone"), System.Globalization.CultureInfo.CurrentCulture));
            }
            Target.ToolTip = System.Convert.ToString((((this.Eval("Fax") == null) || (this.Eval("Fax") is System.DBNull)) ? "" : ("传真：" + this.Eval("Fax"))), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control49(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control50();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        /// <summary>
        /// Display-mode extractor: returns Label4's text, the HTML-encoded phone, under the key
        /// TelePhone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control49(System.Web.UI.Control __container)
        {
            System.Web.UI.WebControls.Label Target;
            Target = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label4")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Target != null))
            {
                __values["TelePhone"] = Target.Text;
            }
            return __values;
        }

        /// <summary>
        /// Phone column: a label in display mode, a text box in edit mode, sorted by TelePhone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control46()
        {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control47), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control47));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control49), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control49));
            __ctrl.HeaderText = "电话";
            __ctrl.SortExpression = "TelePhone";
            return __ctrl;
        }

        /// <summary>
        /// Read-only IM column, sortable by IM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control51()
        {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "IM";
            __ctrl.HeaderText = "IM号";
            __ctrl.ReadOnly = true;
            __ctrl.SortExpression = "IM";
            return __ctrl;
        }

        /// <summary>
        /// Read-only, HTML-encoded company name column, sortable by CompanyName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control52()
        {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "CompanyName";
            __ctrl.HeaderText = "单位";
            __ctrl.HtmlEncode = true;
            __ctrl.ReadOnly = true;
            __ctrl.SortExpression = "CompanyName";
            return __ctrl;
        }

        /// <summary>
        /// Edit-mode kind list. Unlike the filter list it has no placeholder item. Its
        /// SelectedIndexChanged also goes to CleanKeyword, but without AutoPostBack the event runs
        /// only on a later postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control55()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddl_Kind0";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control55);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.CleanKeyword);
            return __ctrl;
        }

        /// <summary>
        /// The source is set before SelectedValue. The list binds its items after this handler, and
        /// a SelectedValue set before the items exist is held and applied once they are bound, so
        /// the row's Kind has to be one of the bound codes.
        /// </summary>
        public void __DataBinding__control55(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList Target;
            Target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer __Container;
            __Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.DataSource = Web.Lib.MyCode("system_AddressKind", "");
            if ((this.Page.GetDataItem() != null))
            {
                Target.SelectedValue = System.Convert.ToString(this.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control55();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        /// <summary>
        /// Edit-mode extractor: returns the chosen kind code under the key Kind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control54(System.Web.UI.Control __container)
        {
            System.Web.UI.WebControls.DropDownList Target;
            Target = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Kind0")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Target != null))
            {
                __values["Kind"] = Target.SelectedValue;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control57()
        {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label1";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control57);
            return __ctrl;
        }

        /// <summary>
        /// Display-mode kind label showing KindName, the name joined in from system_AddressKind.
        /// </summary>
        public void __DataBinding__control57(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label Target;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer __Container;
            __Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                Target.Text = System.Convert.ToString(this.Eval("KindName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control56(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        /// <summary>
        /// Display-mode extractor: returns the shown kind name under the key KindName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control56(System.Web.UI.Control __container)
        {
            System.Web.UI.WebControls.Label Target;
            Target = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label1")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Target != null))
            {
                __values["KindName"] = Target.Text;
            }
            return __values;
        }

        /// <summary>
        /// Kind column: shows the joined KindName, edits the Kind code, and sorts by KindName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control53()
        {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control54));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control56), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control56));
            __ctrl.HeaderText = "分类";
            __ctrl.SortExpression = "KindName";
            return __ctrl;
        }

        /// <summary>
        /// Edit-mode team list, built like ddl_Kind0: no placeholder, Name shown, Code as the
        /// value, and SelectedIndexChanged wired to CleanKeyword.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control60()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddl_Team0";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control60);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.CleanKeyword);
            return __ctrl;
        }

        /// <summary>
        /// Eval("team") finds the Team column because DataBinder matches property names without
        /// regard to case; the source is set first so the held selection can be applied after the
        /// items bind.
        /// </summary>
        public void __DataBinding__control60(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList Target;
            Target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer __Container;
            __Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.DataSource = Web.Lib.MyCode("system_AddressTeam", "");
            if ((this.Page.GetDataItem() != null))
            {
                Target.SelectedValue = System.Convert.ToString(this.Eval("team"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control59(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control60();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        /// <summary>
        /// Edit-mode extractor: returns the chosen team code under the lower-case key team.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control59(System.Web.UI.Control __container)
        {
            System.Web.UI.WebControls.DropDownList Target;
            Target = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Team0")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Target != null))
            {
                __values["team"] = Target.SelectedValue;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control62()
        {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label2";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control62);
            return __ctrl;
        }

        /// <summary>
        /// Display-mode team label showing GroupName, the name joined in from system_AddressTeam.
        /// </summary>
        public void __DataBinding__control62(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label Target;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer __Container;
            __Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                Target.Text = System.Convert.ToString(this.Eval("GroupName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control61(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control62();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        /// <summary>
        /// Display-mode extractor: returns the shown team name under the key GroupName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control61(System.Web.UI.Control __container)
        {
            System.Web.UI.WebControls.Label Target;
            Target = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label2")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Target != null))
            {
                __values["GroupName"] = Target.Text;
            }
            return __values;
        }

        /// <summary>
        /// Team column: shows GroupName, edits the team code, and sorts by GroupName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control58()
        {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control59), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control59));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control61), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control61));
            __ctrl.HeaderText = "分组";
            __ctrl.SortExpression = "GroupName";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control64(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Centered RuleWriteText column, sortable by RuleWriteText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control63()
        {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "RuleWriteText";
            __ctrl.HeaderText = "管理者";
            __ctrl.SortExpression = "RuleWriteText";
            this.__BuildControl__control64(__ctrl.ItemStyle);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Font.Bold = false;
        }

        /// <summary>
        /// {0:d} renders ContactDate in the current culture's short date form; the header text is
        /// set to non-bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control65()
        {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "ContactDate";
            __ctrl.DataFormatString = "{0:d}";
            __ctrl.HeaderText = "联系日期";
            __ctrl.SortExpression = "ContactDate";
            this.__BuildControl__control66(__ctrl.HeaderStyle);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control69()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TextBox2";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control69);
            return __ctrl;
        }

        /// <summary>
        /// Edit-mode box showing the WhenBirth day count when a data item is current.
        /// </summary>
        public void __DataBinding__control69(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox Target;
            Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer __Container;
            __Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                Target.Text = System.Convert.ToString(this.Eval("WhenBirth"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control69();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        /// <summary>
        /// Edit-mode extractor: returns the box's text under the key WhenBirth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control68(System.Web.UI.Control __container)
        {
            System.Web.UI.WebControls.TextBox Target;
            Target = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox2")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Target != null))
            {
                __values["WhenBirth"] = Target.Text;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control71()
        {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label3";
            // Orange text, from the RGB components 255, 128 and 0.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control71);
            return __ctrl;
        }

        /// <summary>
        /// Shows the days-to-birthday count, and Eval's format string fills the tooltip: for 71 the
        /// tooltip reads '71 天后过生日'. A contact without a birthday shows 365, the value the query
        /// assigns to NULL.
        /// </summary>
        public void __DataBinding__control71(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label Target;
            Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer __Container;
            __Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                Target.Text = System.Convert.ToString(this.Eval("WhenBirth"), System.Globalization.CultureInfo.CurrentCulture);
            }
            Target.ToolTip = System.Convert.ToString(this.Eval("WhenBirth", "{0} 天后过生日"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control70(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;"));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control71();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        /// <summary>
        /// Display-mode extractor: returns Label3's text under the key WhenBirth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control70(System.Web.UI.Control __container)
        {
            System.Web.UI.WebControls.Label Target;
            Target = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label3")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Target != null))
            {
                __values["WhenBirth"] = Target.Text;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Birthday column. Sorting by WhenBirth in ascending order puts the nearest upcoming
        /// birthdays first, while contacts with no birthday carry 365 and fall at or near the end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control67()
        {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control68), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control68));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control70), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control70));
            __ctrl.HeaderText = "生日";
            __ctrl.SortExpression = "WhenBirth";
            this.__BuildControl__control72(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Header check-all box. Its onclick calls the client CheckAll function, and since
        /// AutoPostBack is not set, ticking it does not post back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control75()
        {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbxCheckAll";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "CheckAll(this)");
            __ctrl.ToolTip = "全选/全不选";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control74(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control77()
        {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbxCheck";
            __ctrl.ToolTip = "选择";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control77);
            return __ctrl;
        }

        /// <summary>
        /// The selection box is enabled only when the row's RuleWrite equals the signed-in user's
        /// name, compared with string ==, which is exact and case-sensitive. Rows whose RuleWrite
        /// holds any other value render a disabled box.
        /// </summary>
        public void __DataBinding__control77(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox Target;
            Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer __Container;
            __Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Enabled = (this.Eval("RuleWrite").ToString() == this.User.Identity.Name);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control76(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }

        /// <summary>
        /// Selection column header text is not bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Font.Bold = false;
        }

        /// <summary>
        /// Selection cells are 20 pixels wide and centered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control79(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Selection column. Its header template supplies the select-all box. There is no edit
        /// template, so the column adds no values on update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control73()
        {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control74));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control76), null);
            __ctrl.HeaderText = "选择";
            this.__BuildControl__control78(__ctrl.HeaderStyle);
            this.__BuildControl__control79(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Adds the eleven columns left to right: name, mobile, phone, IM, company, kind, team,
        /// RuleWriteText, contact date, birthday and selection. The order of these Add calls is the
        /// order the columns appear in the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(System.Web.UI.WebControls.DataControlFieldCollection __ctrl)
        {
            System.Web.UI.WebControls.TemplateField __field = this.__BuildControl__control39();
            __ctrl.Add(__field);
            System.Web.UI.WebControls.BoundField __field1 = this.__BuildControl__control45();
            __ctrl.Add(__field1);
            System.Web.UI.WebControls.TemplateField __field2 = this.__BuildControl__control46();
            __ctrl.Add(__field2);
            System.Web.UI.WebControls.BoundField __field3 = this.__BuildControl__control51();
            __ctrl.Add(__field3);
            System.Web.UI.WebControls.BoundField __field4 = this.__BuildControl__control52();
            __ctrl.Add(__field4);
            System.Web.UI.WebControls.TemplateField __field5 = this.__BuildControl__control53();
            __ctrl.Add(__field5);
            System.Web.UI.WebControls.TemplateField __field6 = this.__BuildControl__control58();
            __ctrl.Add(__field6);
            System.Web.UI.WebControls.BoundField __field7 = this.__BuildControl__control63();
            __ctrl.Add(__field7);
            System.Web.UI.WebControls.BoundField __field8 = this.__BuildControl__control65();
            __ctrl.Add(__field8);
            System.Web.UI.WebControls.TemplateField __field9 = this.__BuildControl__control67();
            __ctrl.Add(__field9);
            System.Web.UI.WebControls.TemplateField __field10 = this.__BuildControl__control73();
            __ctrl.Add(__field10);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control80(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_foot";
        }

        /// <summary>
        /// The empty-data row uses the footer class with red text, which styles the no-contacts
        /// message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control81(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_foot";
            __ctrl.ForeColor = System.Drawing.Color.Red;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control82(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_foot";
        }

        /// <summary>
        /// The header row takes the grid_head CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control83(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_head";
        }

        /// <summary>
        /// Normal data rows take grid_body; alternating rows override it with grid_even.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control84(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_body";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control85(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_foot";
        }

        /// <summary>
        /// Main grid, bound to SqlDataSource1 by ID. Paging and sorting are on; with SqlDataSource
        /// in its default DataSet mode, both act on the full result of the select.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1()
        {
            System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            // The empty template shows a no-contacts message, and ShowHeaderWhenEmpty keeps the
            // header row, including its check-all box, visible in that case.
            __ctrl.EmptyDataTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22));
            // The custom pager template builds the pager row: page-size and page-index lists,
            // navigation links and bulk delete.
            __ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23));
            __ctrl.ID = "GridView1";
            __ctrl.AllowPaging = true;
            __ctrl.AllowSorting = true;
            __ctrl.AutoGenerateColumns = false;
            string[] __to2 = new string[2];
            __to2[0] = "UserId";
            __to2[1] = "TrueName";
            // UserId and TrueName are kept as data keys for every row; UserId is the value that
            // reaches @original_UserId on delete.
            __ctrl.DataKeyNames = __to2;
            __ctrl.DataSourceID = "SqlDataSource1";
            __ctrl.CssClass = "grid";
            // The starting page size of 20 matches one of the page-size list values, so the
            // pager's list can select it.
            __ctrl.PageSize = 20;
            __ctrl.ShowHeaderWhenEmpty = true;
            this.__BuildControl__control36(__ctrl.PagerSettings);
            this.__BuildControl__control37(__ctrl.AlternatingRowStyle);
            this.__BuildControl__control38(__ctrl.Columns);
            this.__BuildControl__control80(__ctrl.EditRowStyle);
            this.__BuildControl__control81(__ctrl.EmptyDataRowStyle);
            this.__BuildControl__control82(__ctrl.FooterStyle);
            this.__BuildControl__control83(__ctrl.HeaderStyle);
            this.__BuildControl__control84(__ctrl.RowStyle);
            this.__BuildControl__control85(__ctrl.SelectedRowStyle);
            // GridView1_DataBound from the base class runs after each bind of the grid.
            __ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return __ctrl;
        }

        /// <summary>
        /// Builds the form and its contents in render order: data source, script manager, hidden
        /// kind field, the filter bar markup with its controls, then the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1()
        {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            // Enter pressed in a form field submits through btnSearch.
            __ctrl.DefaultButton = "btnSearch";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onsubmit", "popup();return true;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.SqlDataSource __ctrl1 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.ScriptManager __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField __ctrl3 = this.__BuildControlhdf_Kind();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt class=\"pct15\">\r\n          " +
                        "      "));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllbl_Total();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dt>\r\n                "));
            System.Web.UI.WebControls.LinkButton __ctrl5 = this.__BuildControllbt_New();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dd>\r\n                "));
            System.Web.UI.WebControls.DropDownList __ctrl6 = this.__BuildControlddl_Kind();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.DropDownList __ctrl7 = this.__BuildControlddl_Team();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltbxRegion();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.ImageButton __ctrl9 = this.__BuildControlibtRegion();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl10 = this.__BuildControlhdfRegion();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox __ctrl11 = this.__BuildControltbxIndustry();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl12 = this.__BuildControlibtIndustry();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl13 = this.__BuildControlhdfIndustry();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox __ctrl14 = this.__BuildControltbx_Keyword();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Button __ctrl15 = this.__BuildControlbtnSearch();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Button __ctrl16 = this.__BuildControlbtnSearch0();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n            "));
            System.Web.UI.WebControls.GridView __ctrl17 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }

        /// <summary>
        /// Root of construction: InitializeCulture runs before any control is built, then the
        /// doctype and html literal, the head, the form, and the closing literal are added in
        /// render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(app_address_aspx __ctrl)
        {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// Order matters here: the string resource pointer is set before the tree is built, because
        /// the head's resource-based literal reads from that resource; file dependencies and
        /// request validation follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation for this page; the form, query string and cookie values
            // are checked when they are first read, not at this call.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed constant that does not depend on the instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return 1070281763;
        }

        /// <summary>
        /// Forwards the request to the base Page implementation unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
