/*
 * Builds the control tree of the user administration page at ~/App/Sys/User.aspx. It creates the
 * head (title, stylesheet and literal markup), a SqlDataSource that selects, updates, inserts and
 * deletes rows of system_UserDetail, the filter controls that feed its select parameters, and the
 * paging controls that read their state from the GridView whose pager row holds them.
 * Single-control builders create one object, set its properties and, where needed, attach handlers
 * inherited from Web.App.Sys.User; collection builders fill a parameter or item collection by
 * calling those builders in a fixed order. The data source finds the filter controls only through
 * control ID strings, so renaming a control means changing the matching ControlParameter too.
 * Static fields hold setup that the first constructor call does once for every later instance.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Data.SqlTypes;
    using System.Diagnostics;
    using System.Globalization;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.SessionState;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class app_sys_user_aspx : Web.App.Sys.User, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of the page; the constructor sets it true only
        /// after the string resource and file dependencies are stored, so later instances skip that
        /// work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// The page's string resource, read once by the first instance;
        /// CreateResourceBasedLiteralControl in the head builder takes its literal markup from this
        /// resource.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped dependency list for the page's own .aspx file, computed once from the single
        /// path given in the constructor.
        /// </summary>
        private static object __fileDependencies;
        /// <summary>
        /// The virtual path is set on every instance, before the one-time check, because it is
        /// per-instance state; only the static resource and dependency fields are shared.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public app_sys_user_aspx() {
            // Holds exactly one entry, the page's own .aspx path, passed to
            // GetWrappedFileDependencies.
            string[] dependencies;
            ((System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/App/Sys/User.aspx";
            // On the first construction the flag is false; every later instance reuses the stored
            // static values instead of reading the resource again.
            if ((app_sys_user_aspx.__initialized == false)) {
                app_sys_user_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/App/Sys/User.aspx";
                // Dependencies are built from the same app-relative path that was assigned to
                // AppRelativeVirtualPath above.
                app_sys_user_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so the flag becomes true only once both static fields have values.
                app_sys_user_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of Context.Profile; the cast throws InvalidCastException when the configured
        /// profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running HttpApplication as global_asax; the cast throws when the
        /// application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Creates an empty HtmlTitle with no text set; it is the first child added to the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {

            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

            return __ctrl;
        }
        /// <summary>
        /// Builds the stylesheet link; rel and type go through IAttributeAccessor because HtmlLink
        /// has no typed properties for them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {

            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            // Relative to the page at ~/App/Sys/User.aspx, "../../" climbs two folders, so the
            // browser requests ~/Content/web.min.css from the application root.
            __ctrl.Href = "../../Content/web.min.css";

            return __ctrl;
        }
        /// <summary>
        /// Builds the head; children are added in render order: title, stylesheet link, then the
        /// literal markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {

            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            
            // The "head" argument is the tag name the control renders.
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            
            // AddParsedSubObject is reached through IParserAccessor, the interface the page parser
            // uses to add child controls.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            
            __parser.AddParsedSubObject(__ctrl2);

            // The literal text is a slice of the static string resource located by the two numeric
            // arguments; the false argument is the ASCII-only flag.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(87740, 1118, false));

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control6() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "TrueName";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control7() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "UserNo";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control8() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Kind";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control9() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Director";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control10() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MobilePhone";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control11() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Profession";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control12() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailSpace";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control13() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "FileSpace";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control14() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MsgAmount";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control15() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "FileSize";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control16() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Censor";

            return __ctrl;
        }
        /// <summary>
        /// Key parameter for the UPDATE WHERE clause; its name is OldValuesParameterFormatString
        /// "original_{0}" applied to UserName, so it receives the row's old UserName rather than
        /// the edited one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control17() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "original_UserName";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.WebControls.ParameterCollection __ctrl) {

            System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control6();
            
            __ctrl.Add(__ctrl1);

            System.Web.UI.WebControls.Parameter __ctrl2 = this.__BuildControl__control7();
            
            __ctrl.Add(__ctrl2);

            System.Web.UI.WebControls.Parameter __ctrl3 = this.__BuildControl__control8();
            
            __ctrl.Add(__ctrl3);

            System.Web.UI.WebControls.Parameter __ctrl4 = this.__BuildControl__control9();
            
            __ctrl.Add(__ctrl4);

            System.Web.UI.WebControls.Parameter __ctrl5 = this.__BuildControl__control10();
            
            __ctrl.Add(__ctrl5);

            System.Web.UI.WebControls.Parameter __ctrl6 = this.__BuildControl__control11();
            
            __ctrl.Add(__ctrl6);

            System.Web.UI.WebControls.Parameter __ctrl7 = this.__BuildControl__control12();
            
            __ctrl.Add(__ctrl7);

            System.Web.UI.WebControls.Parameter __ctrl8 = this.__BuildControl__control13();
            
            __ctrl.Add(__ctrl8);

            System.Web.UI.WebControls.Parameter __ctrl9 = this.__BuildControl__control14();
            
            __ctrl.Add(__ctrl9);

            System.Web.UI.WebControls.Parameter __ctrl10 = this.__BuildControl__control15();
            
            __ctrl.Add(__ctrl10);

            System.Web.UI.WebControls.Parameter __ctrl11 = this.__BuildControl__control16();
            
            __ctrl.Add(__ctrl11);

            System.Web.UI.WebControls.Parameter __ctrl12 = this.__BuildControl__control17();
            
            __ctrl.Add(__ctrl12);
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control19() {

            System.Web.UI.WebControls.ControlParameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "ddl_Kind";
            __ctrl.Name = "Kind";
            __ctrl.PropertyName = "SelectedValue";
            __ctrl.ConvertEmptyStringToNull = false;

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control20() {

            System.Web.UI.WebControls.ControlParameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "tbx_Keyword";
            __ctrl.ConvertEmptyStringToNull = false;
            __ctrl.Name = "TrueName";
            __ctrl.PropertyName = "Text";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control21() {

            System.Web.UI.WebControls.ControlParameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "tbx_Keyword";
            __ctrl.ConvertEmptyStringToNull = false;
            __ctrl.Name = "UserName";
            __ctrl.PropertyName = "Text";
            __ctrl.DefaultValue = "";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control22() {

            System.Web.UI.WebControls.ControlParameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "cbl_Limit";
            __ctrl.ConvertEmptyStringToNull = false;
            __ctrl.DefaultValue = "";
            __ctrl.Name = "Limit";
            __ctrl.PropertyName = "SelectedValue";

            return __ctrl;
        }
        /// <summary>
        /// Fills SelectParameters with the four control-bound values named in SelectCommand; each
        /// is read from its control when the select runs, so the current filter state decides which
        /// rows are returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.WebControls.ParameterCollection __ctrl) {

            System.Web.UI.WebControls.ControlParameter __ctrl1 = this.__BuildControl__control19();
            
            __ctrl.Add(__ctrl1);

            System.Web.UI.WebControls.ControlParameter __ctrl2 = this.__BuildControl__control20();
            
            __ctrl.Add(__ctrl2);

            System.Web.UI.WebControls.ControlParameter __ctrl3 = this.__BuildControl__control21();
            
            __ctrl.Add(__ctrl3);

            System.Web.UI.WebControls.ControlParameter __ctrl4 = this.__BuildControl__control22();
            
            __ctrl.Add(__ctrl4);
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control24() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "UserId";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control25() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "UserName";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control26() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "TrueName";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control27() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "UserNo";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control28() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Kind";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control29() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Director";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control30() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MobilePhone";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control31() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Profession";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control32() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailSpace";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control33() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "FileSpace";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control34() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MsgAmount";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control35() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "FileSize";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control36() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Censor";

            return __ctrl;
        }
        /// <summary>
        /// Fills InsertParameters with thirteen parameters, one for each column in the INSERT
        /// column list and in the same order as its VALUES list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(System.Web.UI.WebControls.ParameterCollection __ctrl) {

            System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control24();
            
            __ctrl.Add(__ctrl1);

            System.Web.UI.WebControls.Parameter __ctrl2 = this.__BuildControl__control25();
            
            __ctrl.Add(__ctrl2);

            System.Web.UI.WebControls.Parameter __ctrl3 = this.__BuildControl__control26();
            
            __ctrl.Add(__ctrl3);

            System.Web.UI.WebControls.Parameter __ctrl4 = this.__BuildControl__control27();
            
            __ctrl.Add(__ctrl4);

            System.Web.UI.WebControls.Parameter __ctrl5 = this.__BuildControl__control28();
            
            __ctrl.Add(__ctrl5);

            System.Web.UI.WebControls.Parameter __ctrl6 = this.__BuildControl__control29();
            
            __ctrl.Add(__ctrl6);

            System.Web.UI.WebControls.Parameter __ctrl7 = this.__BuildControl__control30();
            
            __ctrl.Add(__ctrl7);

            System.Web.UI.WebControls.Parameter __ctrl8 = this.__BuildControl__control31();
            
            __ctrl.Add(__ctrl8);

            System.Web.UI.WebControls.Parameter __ctrl9 = this.__BuildControl__control32();
            
            __ctrl.Add(__ctrl9);

            System.Web.UI.WebControls.Parameter __ctrl10 = this.__BuildControl__control33();
            
            __ctrl.Add(__ctrl10);

            System.Web.UI.WebControls.Parameter __ctrl11 = this.__BuildControl__control34();
            
            __ctrl.Add(__ctrl11);

            System.Web.UI.WebControls.Parameter __ctrl12 = this.__BuildControl__control35();
            
            __ctrl.Add(__ctrl12);

            System.Web.UI.WebControls.Parameter __ctrl13 = this.__BuildControl__control36();
            
            __ctrl.Add(__ctrl13);
        }
        /// <summary>
        /// Delete key parameter; like the update key it takes the old UserName through the
        /// "original_" prefix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control38() {

            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "original_UserName";

            return __ctrl;
        }
        /// <summary>
        /// Fills DeleteParameters with the single key the DELETE statement uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(System.Web.UI.WebControls.ParameterCollection __ctrl) {

            System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control38();
            
            __ctrl.Add(__ctrl1);
        }
        /// <summary>
        /// Creates the data source and gives it the SQL for all four operations, their parameter
        /// collections, the "ConnWeb" connection string and five event handlers from the base
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {

            System.Web.UI.WebControls.SqlDataSource __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();

            // The field is assigned before any property is set, so the page holds the same
            // instance that is configured below.
            this.SqlDataSource1 = __ctrl;
            __ctrl.ID = "SqlDataSource1";
            // Old values are named by putting "original_" before the field name: the old UserName
            // becomes @original_UserName, which is the name UPDATE and DELETE expect.
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            // LEFT JOIN keeps users whose Kind has no row in system_UserKind; their KindName comes
            // back NULL. ISNULL turns a NULL Kind into '' so the "all users" pattern '%' still
            // matches it. In T-SQL AND binds tighter than OR, so the filter reads (kind matches
            // AND TrueName contains keyword) OR (kind matches AND UserName contains keyword).
            __ctrl.SelectCommand = "SELECT system_UserDetail.UserId, system_UserDetail.Kind, system_UserDetail.UserNa" +
                "me, system_UserDetail.UserNo, system_UserDetail.TrueName,system_UserDetail.Direc" +
                "tor,system_UserDetail.MobilePhone,system_UserDetail.Profession,system_UserDetail" +
                ".MailSpace,system_UserDetail.FileSpace, system_UserDetail.Censor, system_UserDet" +
                "ail.MsgAmount,system_UserDetail.FileSize, system_UserKind.Name AS KindName FROM " +
                "system_UserDetail LEFT JOIN system_UserKind ON system_UserDetail.Kind = system_U" +
                "serKind.Code WHERE (ISNULL(system_UserDetail.Kind, \'\') LIKE @Kind + @Limit) AND " +
                "(system_UserDetail.TrueName LIKE \'%\' + @TrueName + \'%\') OR (ISNULL(system_UserD" +
                "etail.Kind, \'\') LIKE @Kind + @Limit) AND (system_UserDetail.UserName LIKE \'%\' + " +
                "@UserName + \'%\')";
            // Rows are found by the old UserName; UserName and UserId are not in the SET list, so
            // an update never changes them.
            __ctrl.UpdateCommand = @"UPDATE system_UserDetail SET TrueName = @TrueName,UserNo = @UserNo,Kind = @Kind,Director = @Director, MobilePhone = @MobilePhone, Profession=@Profession,MailSpace = @MailSpace,FileSpace = @FileSpace,MsgAmount = @MsgAmount,FileSize = @FileSize,Censor = @Censor WHERE [UserName] = @original_UserName";
            // Adds one system_UserDetail row; all thirteen values come from InsertParameters by
            // name.
            __ctrl.InsertCommand = "INSERT INTO system_UserDetail (UserId,UserName,TrueName,UserNo,Kind,Director,MobileP" +
                "hone,Profession,MailSpace,FileSpace,MsgAmount,FileSize,Censor) VALUES (@UserId,@U" +
                "serName,@TrueName,@UserNo,@Kind,@Director,@MobilePhone,@Profession,@MailSpace,@Fi" +
                "leSpace,@MsgAmount,@FileSize,@Censor)";
            // Deletes every system_UserDetail row whose UserName equals the old UserName passed
            // in.
            __ctrl.DeleteCommand = "DELETE FROM [system_UserDetail] WHERE [UserName] = @original_UserName";

            // Each collection is filled from the data source's own collection objects, so later
            // parameter changes act on what the data source uses.
            System.Web.UI.WebControls.ParameterCollection __parameterCollection1 = __ctrl.UpdateParameters;
            this.__BuildControl__control5(__parameterCollection1);
            System.Web.UI.WebControls.ParameterCollection __parameterCollection2 = __ctrl.SelectParameters;
            this.__BuildControl__control18(__parameterCollection2);
            System.Web.UI.WebControls.ParameterCollection __parameterCollection3 = __ctrl.InsertParameters;
            this.__BuildControl__control23(__parameterCollection3);
            System.Web.UI.WebControls.ParameterCollection __parameterCollection4 = __ctrl.DeleteParameters;
            this.__BuildControl__control37(__parameterCollection4);
            // The "ConnWeb" entry is resolved from configuration each time a page instance is
            // built.
            __ctrl.ConnectionString = global::System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Selecting fires before the select command runs and Selected after it; Inserted,
            // Updated and Deleted fire after their commands. The handlers live in
            // Web.App.Sys.User.
            __ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            __ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDataSource1_Selecting);
            __ctrl.Deleted += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Deleted);
            __ctrl.Inserted += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Inserted);
            __ctrl.Updated += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Updated);

            return __ctrl;
        }
        /// <summary>
        /// Creates the lbl_Total label and stores it in the page field; no text is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_Total() {

            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            this.lbl_Total = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl_Total";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control40() {

            System.Web.UI.WebControls.ListItem __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Selected = true;
            __ctrl.Value = "";
            __ctrl.Text = "*全部用户";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.WebControls.ListItemCollection __ctrl) {

            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control40();
            
            __ctrl.Add(__ctrl1);
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_Kind() {

            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            this.ddl_Kind = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddl_Kind";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.AutoPostBack = true;
            // AppendDataBoundItems keeps the static "all users" item at the top when bound items
            // are added, so binding does not remove it.
            __ctrl.AppendDataBoundItems = true;
            __ctrl.CssClass = "border";

            System.Web.UI.WebControls.ListItemCollection __items = __ctrl.Items;

            this.__BuildControl__control39(__items);
            // DataBinding supplies the data source; a change of selection posts back at once
            // through AutoPostBack and raises CleanKeyword.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindingddl_Kind);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.CleanKeyword);

            return __ctrl;
        }
        
        /// <summary>
        /// Runs whenever DataBind reaches ddl_Kind and sets its DataSource to the result of
        /// Web.Lib.MyCode for "System_UserKind", which must expose Name and Code fields for the
        /// text and value settings.
        /// </summary>
        public void __DataBindingddl_Kind(object sender, System.EventArgs e) {

            global::System.Web.UI.WebControls.DropDownList __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));

            Web.App.Sys.User Container = ((Web.App.Sys.User)(__ctrl.BindingContainer));
            __ctrl.DataSource = Web.Lib.MyCode("System_UserKind", "");
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control42() {

            System.Web.UI.WebControls.ListItem __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Selected = true;
            __ctrl.Value = "%";
            __ctrl.Text = "包含下级部门";

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(System.Web.UI.WebControls.ListItemCollection __ctrl) {

            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control42();
            
            __ctrl.Add(__ctrl1);
        }
        /// <summary>
        /// Single-item check box list laid out inline; it has no AutoPostBack, so a change is only
        /// read by the select at the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_Limit() {

            System.Web.UI.WebControls.CheckBoxList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            
            this.cbl_Limit = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cbl_Limit";
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;

            System.Web.UI.WebControls.ListItemCollection __items = __ctrl.Items;

            this.__BuildControl__control41(__items);

            return __ctrl;
        }
        /// <summary>
        /// Sort option whose value is an ORDER BY fragment with a leading space, sorting by Kind
        /// then UserNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control44() {

            System.Web.UI.WebControls.ListItem __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = " Order By Kind,UserNo";
            __ctrl.Text = "*按编号排序";

            return __ctrl;
        }
        /// <summary>
        /// Sort option whose value is an ORDER BY fragment sorting by TrueName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control45() {

            System.Web.UI.WebControls.ListItem __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = " Order By TrueName";
            __ctrl.Text = "*按名称排序";

            return __ctrl;
        }
        /// <summary>
        /// Adds the two sort options in display order; the first becomes the default selection
        /// because neither sets Selected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(System.Web.UI.WebControls.ListItemCollection __ctrl) {

            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control44();
            
            __ctrl.Add(__ctrl1);

            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control45();
            
            __ctrl.Add(__ctrl2);
        }
        /// <summary>
        /// Builds the sort selector; no AutoPostBack and no handler are set, so changing it alone
        /// does not post back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_OrderBy() {

            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            this.ddl_OrderBy = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddl_OrderBy";
            __ctrl.CssClass = "border";

            System.Web.UI.WebControls.ListItemCollection __items = __ctrl.Items;

            this.__BuildControl__control43(__items);

            return __ctrl;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbx_Keyword() {

            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            this.tbx_Keyword = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbx_Keyword";
            __ctrl.ToolTip = "查询条件：名称或账号";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "border";

            return __ctrl;
        }
        /// <summary>
        /// Search button; with UseSubmitBehavior false it renders as a plain button that posts back
        /// through script, and its Click raises btn_Query_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSearch() {

            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            
            this.btnSearch = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnSearch";
            __ctrl.Text = "搜索";
            __ctrl.UseSubmitBehavior = false;
            __ctrl.Click += new System.EventHandler(this.btn_Query_Click);

            return __ctrl;
        }
        /// <summary>
        /// Page-size option of 10 rows; the item values must be the string form of
        /// GridView.PageSize for the pager list's binding to find them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control49() {

            System.Web.UI.WebControls.ListItem __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "10";
            __ctrl.Text = "每页10条";

            return __ctrl;
        }
        /// <summary>
        /// Page-size option of 20 rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control50() {

            System.Web.UI.WebControls.ListItem __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "20";
            __ctrl.Text = "每页20条";

            return __ctrl;
        }
        /// <summary>
        /// Page-size option of 50 rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control51() {

            System.Web.UI.WebControls.ListItem __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "50";
            __ctrl.Text = "每页50条";

            return __ctrl;
        }
        /// <summary>
        /// Page-size option of 100 rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control52() {

            System.Web.UI.WebControls.ListItem __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "100";
            __ctrl.Text = "每页100条";

            return __ctrl;
        }
        /// <summary>
        /// Adds the four page sizes in ascending order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control48(System.Web.UI.WebControls.ListItemCollection __ctrl) {

            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control49();
            
            __ctrl.Add(__ctrl1);

            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control50();
            
            __ctrl.Add(__ctrl2);

            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control51();
            
            __ctrl.Add(__ctrl3);

            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control52();
            
            __ctrl.Add(__ctrl4);
        }
        /// <summary>
        /// Builds the page-size list for the grid's pager template; TemplateControl is set to this
        /// page because the control is created for a template rather than added straight to the
        /// page tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control47() {

            System.Web.UI.WebControls.DropDownList __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            __ctrl.ID = "ddlPageSize";
            __ctrl.AutoPostBack = true;
            __ctrl.CssClass = "border";

            System.Web.UI.WebControls.ListItemCollection __items = __ctrl.Items;

            this.__BuildControl__control48(__items);
            // DataBinding selects the grid's current size, and a change of selection posts back to
            // ddlPageSize_SelectedIndexChanged.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control47);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);

            return __ctrl;
        }
        
        /// <summary>
        /// The binding container must be a GridViewRow; Parent.Parent climbs from the row through
        /// its table to the GridView. Example: PageSize 20 gives "20", which selects the 20-row
        /// item. PageSize must be 10, 20, 50 or 100, since DropDownList throws
        /// ArgumentOutOfRangeException when SelectedValue names no item.
        /// </summary>
        public void __DataBinding__control47(object sender, System.EventArgs e) {

            global::System.Web.UI.WebControls.DropDownList __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));

            global::System.Web.UI.WebControls.GridViewRow BindingContainer = ((global::System.Web.UI.WebControls.GridViewRow)(__ctrl.BindingContainer));

            __ctrl.SelectedValue = global::System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);

        }
        /// <summary>
        /// Builds the page-number list with no items of its own; Init fires before data binding, so
        /// items added in ddlPageIndex_Init exist when the binding handler sets the selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control53() {

            System.Web.UI.WebControls.DropDownList __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            __ctrl.ID = "ddlPageIndex";
            __ctrl.AutoPostBack = true;
            __ctrl.CssClass = "border";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);
            __ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);

            return __ctrl;
        }
        
        /// <summary>
        /// Selects the grid's zero-based PageIndex as text, reached the same way as in the
        /// page-size handler. Example: the third page has PageIndex 2, so an item with value "2"
        /// must exist or setting SelectedValue throws.
        /// </summary>
        public void __DataBinding__control53(object sender, System.EventArgs e) {

            global::System.Web.UI.WebControls.DropDownList __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));

            global::System.Web.UI.WebControls.GridViewRow BindingContainer = ((global::System.Web.UI.WebControls.GridViewRow)(__ctrl.BindingContainer));

            __ctrl.SelectedValue = global::System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);

        }
        /// <summary>
        /// Pager link with CommandName "Page" and CommandArgument "First"; the bubbled command
        /// makes the enclosing GridView go to page 0. CausesValidation false keeps validators from
        /// blocking paging.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control54() {

            System.Web.UI.WebControls.LinkButton __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            __ctrl.ID = "btnFirst";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "First";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "首页";

            return __ctrl;
        }
        /// <summary>
        /// Same as the first-page link with argument "Prev", which makes the GridView move back one
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control55() {

            System.Web.UI.WebControls.LinkButton __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            __ctrl.ID = "btnPrev";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "Prev";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "上一页";

            return __ctrl;
        }
        /// <summary>
        /// Same pattern with argument "Next", which makes the GridView move forward one page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control56() {

            System.Web.UI.WebControls.LinkButton __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            __ctrl.ID = "btnNext";
            __ctrl.CausesValidation = false;
            __ctrl.CommandArgument = "Next";
            __ctrl.CommandName = "Page";
            __ctrl.Text = "下一页";

            return __ctrl;
        }
    }
}
