/*
 * Serves the page at ~/App/OA/Archive/Post.aspx on top of WebOA.App.OA.Archive.Post by building
 * its whole control tree in code: a head with a stylesheet link and a time-stamped markup block,
 * then a form holding SqlDataSource1, two hidden fields and FormView1. FormView1 reads and writes
 * one WebOA_Archive row through SqlDataSource1 and has three templates: insert, edit and
 * read-only. For each template, one method creates the controls, DataBinding handlers fill them
 * from Eval, and an extract method collects their values by control ID for the matching Insert or
 * Update parameters. The constructor fills static caches on first use, and FrameworkInitialize
 * must hand the cached string resource to the page before the tree is built, because several
 * markup blocks are read from it. The insert, update, data-bound and Init logic sits in the base
 * class and is wired here by method name.
 */
namespace ASP
{
    
    
    /// <summary>
    /// app_oa_archive_post_aspx 的类
    /// </summary>
    public class app_oa_archive_post_aspx : global::WebOA.App.OA.Archive.Post, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Becomes true once the first instance has filled the two static caches below, so later
        /// instances skip reading the resource and wrapping dependencies again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page-wide string resource read by the first instance. FrameworkInitialize
        /// passes it to every instance so that resource-based literals and the head's render method
        /// can write their static markup from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the single dependency path, the page's own markup file.
        /// FrameworkInitialize adds it to every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="app_oa_archive_post_aspx"/> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_archive_post_aspx()
        {
            // Every instance builds this one-element dependency array and sets its app-relative
            // path. Only the first instance uses the array to fill the static caches; once
            // __initialized is true, the array is simply dropped.
            string[] dependencies = new string[1];
            dependencies[0] = "~/App/OA/Archive/Post.aspx";
            this.AppRelativeVirtualPath = "~/App/OA/Archive/Post.aspx";
            if ((global::ASP.app_oa_archive_post_aspx.@__initialized == false))
            {
                // The resource must be read before FrameworkInitialize runs for any instance,
                // since SetStringResourcePointer there passes this cached object on.
                global::ASP.app_oa_archive_post_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.app_oa_archive_post_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.app_oa_archive_post_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile 属性。
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // Returns the request's profile cast to DefaultProfile; a profile of any other
                // type makes this getter throw InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                // Returns the running HttpApplication cast to global_asax, so members of the
                // application class can be reached through their own type; any other application
                // type makes the cast throw InvalidCastException.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // The title element starts empty; nothing in this builder sets its text.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            // The relative path climbs three folders, from ~/App/OA/Archive/ up to the site root.
            // Moving the page to a folder of a different depth would point the link at a different
            // location.
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head is created for the "head" tag. The title is added as child 0 and the
            // stylesheet link as child 1, and __Render__control2 depends on that order because it
            // renders children by index.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Replaces the head's default child rendering with __Render__control2. That method
            // writes both children and then static markup from the string resource, so markup
            // placed here in another way would not be rendered.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件呈现方法。
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            // Index 0 is the title and index 1 is the link, as added in __BuildControl__control2.
            // Putting another child ahead of them would change what these two calls render.
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            // Writes a block of static head markup from the shared string resource that
            // FrameworkInitialize made current. This block is written with the last flag set; the
            // block after the timestamp is written with it cleared.
            base.WriteUTF8ResourceString(@__w, 226683, 256, true);
            // Writes "?" followed by the current time's milliseconds as three digits, from 000 to
            // 999. For example, at 10:15:30.045 it writes "?045", so this part of the head usually
            // differs from one request to the next.
            @__w.Write("?" + System.DateTime.Now.ToString("fff"));
            // The rest of the head markup follows the timestamp, so the "?" and its digits always
            // fall between the two resource blocks.
            base.WriteUTF8ResourceString(@__w, 226939, 2298, false);
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control6()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // The single delete parameter: Int32 converts the old key value before it is sent as
            // @original_Id.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            // Fills DeleteParameters with that one key parameter, whose name matches @original_Id
            // in DeleteCommand.
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control8()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Kind is typed String for updates, so the selected code from ddl_Kind is passed on as
            // text.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Kind";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control9()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Team has no type and no template control supplies it. It takes "RTF" whenever no
            // value for Team is provided, for example when the base-class handlers add none.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Team";
            @__ctrl.DefaultValue = "RTF";
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control10()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Censor likewise has no template control and falls back to "0" when no value is
            // given.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control11()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Subject is typed String here. The insert version of this parameter has no type.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control12()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Body feeds both the Body column and BodySize in UpdateCommand, which measures it
            // with LEN.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Body";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control13()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Addresser gets its value from the hidden field hdf_Addresser in the edit template.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Addresser";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control14()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // AddresserText falls back to an empty string when no value arrives for it.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AddresserText";
            @__ctrl.DefaultValue = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control15()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Receives the FormView key. DataKeyNames is "Id" and the format is "original_{0}", so
            // the key travels as original_Id; editing row 42, for example, sends @original_Id = 42
            // into the WHERE clause.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            // Fills UpdateParameters in the order Kind, Team, Censor, Subject, Body, Addresser,
            // AddresserText, original_Id. Each name matches an @ placeholder in UpdateCommand, and
            // the values taken from the edit template fill them by name.
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control17()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Kind has no type for inserts, so the value taken from ddl_Kind is passed on as it
            // is.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Kind";
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control18()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // As in the update list, Team has no template control and falls back to "RTF".
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Team";
            @__ctrl.DefaultValue = "RTF";
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control19()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Censor falls back to "0" on insert as well.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control20()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Subject, Body, Addresser and AddresserText have no type or default for inserts. Each
            // takes the value collected from the insert template under the same name.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control21()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Body";
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control22()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Addresser";
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control23()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Unlike its update counterpart, AddresserText has no empty-string default here.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AddresserText";
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            // Fills InsertParameters with the update list minus the key. InsertCommand names no Id
            // column and sets SendTime with getdate(), so neither needs a parameter.
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.QueryStringParameter @__BuildControl__control25()
        {
            System.Web.UI.WebControls.QueryStringParameter @__ctrl;
            // Reads Id from the "id" query-string field as Int32; for example, Post.aspx?id=7
            // selects row 7. With no id the value is null, and SqlDataSource by default cancels a
            // select that has a null parameter, so no row is bound.
            @__ctrl = new System.Web.UI.WebControls.QueryStringParameter();
            @__ctrl.Name = "Id";
            @__ctrl.QueryStringField = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            // Fills SelectParameters with the query-string Id parameter. The cast to Parameter
            // only matches the collection's Add signature.
            System.Web.UI.WebControls.QueryStringParameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(((System.Web.UI.WebControls.Parameter)(@__ctrl1)));
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1()
        {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // Also stores the instance in the page field SqlDataSource1 so base-class code can use
            // it. FormView1 reaches it separately, through its DataSourceID.
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Reads one archive row by Id, including the attachment name and size columns for
            // slots 0 to 9. The read-only template binds Subject, Body, AddresserText, SendTime,
            // ViewAmount and RuleWrite; the edit template binds Subject, Kind, Body, Addresser and
            // AddresserText.
            @__ctrl.SelectCommand = "SELECT Id, Kind, Team, Censor, Subject, Body, BodySize, Addresser, AddresserText, Send" +
                "Time, ViewAmount, RuleWrite, File0Name, File0Size, File0Type,File1Name,File1Siz" +
                "e,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Si" +
                "ze,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9S" +
                "ize FROM WebOA_Archive WHERE (Id = @Id)";
            // Deletes only the row whose Id equals the old key value, supplied as @original_Id.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Archive] WHERE [Id] = @original_Id";
            // Lets the database set BodySize and SendTime. BodySize is LEN of the body, or 0 when
            // Body is null; for example, "abc" gives 3. LEN in SQL Server does not count trailing
            // spaces, so "ab  " gives 2.
            @__ctrl.InsertCommand = "INSERT INTO [WebOA_Archive] ([Kind],[Team], [Censor], [Subject], [Body], [Body" +
                "Size], [Addresser], [AddresserText], [SendTime]) VALUES (@Kind, @Team, @Censor, " +
                "@Subject, @Body, ISNULL(LEN(@Body),0),  @Addresser, @AddresserText, getdate())";
            // With this format, the FormView's old key value Id is handed to the commands as
            // original_Id. This is why DeleteCommand and UpdateCommand filter on @original_Id.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Every update rewrites SendTime with the current server time and recalculates
            // BodySize from the new Body. The row's date therefore shows the last save, not the
            // first one.
            @__ctrl.UpdateCommand = "UPDATE [WebOA_Archive] SET [Kind] = @Kind,[Team] = @Team, [Censor] = @Censor,[S" +
                "ubject] = @Subject, [Body] = @Body, [BodySize] = ISNULL(LEN(@Body),0), [Addresse" +
                "r] = @Addresser,[AddresserText] = @AddresserText, [SendTime] = getdate() WHERE [I" +
                "d] = @original_Id";
            // The four parameter lists are filled one per command. A parameter name that did not
            // match a placeholder in its command text would leave that placeholder undeclared, and
            // SQL Server rejects the statement.
            this.@__BuildControl__control5(@__ctrl.DeleteParameters);
            this.@__BuildControl__control7(@__ctrl.UpdateParameters);
            this.@__BuildControl__control16(@__ctrl.InsertParameters);
            this.@__BuildControl__control24(@__ctrl.SelectParameters);
            // The connection string comes from the "ConnWebOA" entry of the configuration's
            // connection strings and is converted to text with the current culture.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdfId()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Stored in the page field hdfId. The control sits outside FormView1, so the
            // FormView's own binding never raises this control's DataBinding.
            this.hdfId = @__ctrl;
            @__ctrl.ID = "hdfId";
            // The handler runs only when a DataBind call reaches this field, for example a
            // page-level DataBind.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindinghdfId);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBindinghdfId(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            global::WebOA.App.OA.Archive.Post Container;
            Container = ((global::WebOA.App.OA.Archive.Post)(@__ctrl.BindingContainer));
            // Copies the raw "id" query-string text into the hidden field. For example, ?id=7
            // stores "7"; no Int32 conversion is applied here.
            @__ctrl.Value = System.Convert.ToString(base.Request.QueryString["id"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdfKind()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Stored in the page field hdfKind. Nothing in this class sets its value or binds it.
            this.hdfKind = @__ctrl;
            @__ctrl.ID = "hdfKind";
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control27()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // This TextBox lives in the edit template and gets a new instance each time the
            // template is instantiated. Setting TemplateControl and applying the skin before the
            // ID and other properties lets the explicit settings below override the skin.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "tbx_Subject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            // The "required" attribute set just below is rendered as required="". Browsers treat
            // this as an HTML boolean attribute and block form submission while the box is empty.
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", @"");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control27);
            // Removing the handler before adding it leaves exactly one subscription of the base
            // class's tbx_Subject_Init on this control.
            @__ctrl.Init -= new System.EventHandler(base.tbx_Subject_Init);
            @__ctrl.Init += new System.EventHandler(base.tbx_Subject_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control27(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // The check for a data item keeps Eval from running when nothing is bound. When no row
            // is bound, the box keeps its current text.
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(base.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control28()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            // The drop-down shows each item's "Name" and uses its "Code" as the value. This code
            // is what is saved as Kind.
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", @"");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            @__ctrl.Init -= new System.EventHandler(base.ddl_Kind_Init);
            @__ctrl.Init += new System.EventHandler(base.ddl_Kind_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control28(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // The list source is whatever WebOA.Lib.MyCode returns for these arguments and the
            // signed-in user's name. The items are read from this source after the handler
            // returns, which is why setting it here, before SelectedValue, is enough.
            @__ctrl.DataSource = WebOA.Lib.MyCode("WebOA_ArchiveKind", "", "RuleManage", base.User.Identity.Name, 0);
            if ((this.Page.GetDataItem() != null))
            {
                // Preselects the stored Kind code. When the list is bound, the DropDownList
                // applies this value and raises an error if no item has that code.
                @__ctrl.SelectedValue = System.Convert.ToString(base.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control29()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            // The edit template's Save button. CommandName "Update" makes FormView1 collect values
            // with __ExtractValues__control26 and run UpdateCommand.
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "保存";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Update";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            // A Static client ID keeps the rendered id as "btnSave" whatever the container, which
            // matches the form's DefaultFocus value. Only one template is shown at a time, so the
            // page has only one such id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control29(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Button)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Shows Save only when the stored Addresser equals the signed-in user's name. For
            // example, with Addresser "userA", it is visible for userA and hidden for userB. Eval
            // has no null check here.
            @__ctrl.Visible = ((base.Eval("Addresser").ToString() == base.User.Identity.Name));
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control30()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "tbxBody";
            // A multiline box of 20 rows. Its width is 99.9 percent and its height 78 percent of
            // its container, and its static client ID stays "tbxBody".
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.9F, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(78, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 20;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                // Fills the editor with the stored Body only when a row is bound, as the Subject
                // box does.
                @__ctrl.Text = System.Convert.ToString(base.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control31()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            // Carries Addresser through the postback so that the extract method can pass it to
            // @Addresser. The base class's Addresser_Init is subscribed once to its Init.
            @__ctrl.ID = "hdf_Addresser";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control31);
            @__ctrl.Init -= new System.EventHandler(base.Addresser_Init);
            @__ctrl.Init += new System.EventHandler(base.Addresser_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control31(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                // Restores the stored Addresser text from the bound row. When no row is bound, the
                // Value is left as it was.
                @__ctrl.Value = System.Convert.ToString(base.Eval("Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control32()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            // Carries AddresserText through the postback for @AddresserText, with the base class's
            // AddresserText_Init subscribed once.
            @__ctrl.ID = "hdf_AddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control32);
            @__ctrl.Init -= new System.EventHandler(base.AddresserText_Init);
            @__ctrl.Init += new System.EventHandler(base.AddresserText_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control32(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Value = System.Convert.ToString(base.Eval("AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl)
        {
            // Builds the edit template into the container in this order: heading literal, Subject
            // box, folder drop-down, Save button, a block of markup from the string resource, Body
            // box, then the two hidden fields. The IDs given here are the ones
            // __ExtractValues__control26 looks up.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct60\"" +
                        ">\r\n                        文件名："));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd id=\"edit\">文件夹：\r" +
                        "\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Adds static markup taken from the shared string resource rather than from a string
            // in this file. It depends on FrameworkInitialize having made the resource current.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(229237, 667, false));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// 生成的控件抽取值。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control26(System.Web.UI.Control @__container)
        {
            // Collects the edit form's values by control ID inside this template instance. A
            // control that is not found leaves its key out of the dictionary, and the matching
            // update parameter then falls back to its own default.
            System.Collections.Specialized.OrderedDictionary @__values;
            System.Web.UI.WebControls.TextBox Subject;
            Subject = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList Kind;
            Kind = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.TextBox Body;
            Body = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField Addresser;
            Addresser = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdf_Addresser")));
            System.Web.UI.WebControls.HiddenField AddresserText;
            AddresserText = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdf_AddresserText")));
            @__values = new System.Collections.Specialized.OrderedDictionary();
            if ((Subject != null))
            {
                @__values["Subject"] = Subject.Text;
            }
            if ((Kind != null))
            {
                // Stores the selected code, not the shown name, because DataValueField is "Code".
                @__values["Kind"] = Kind.SelectedValue;
            }
            if ((Body != null))
            {
                @__values["Body"] = Body.Text;
            }
            if ((Addresser != null))
            {
                @__values["Addresser"] = Addresser.Value;
            }
            if ((AddresserText != null))
            {
                @__values["AddresserText"] = AddresserText.Value;
            }
            // The keys Subject, Kind, Body, Addresser and AddresserText match the update parameter
            // names. FormView1 pairs them by name, and Team, Censor and original_Id come from
            // defaults and the data key.
            return @__values;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control34()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            // The insert template repeats the edit template's IDs. The same extraction lookups
            // then work for both, and only one template exists at a time.
            @__ctrl.ID = "tbx_Subject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", @"");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control34);
            @__ctrl.Init -= new System.EventHandler(base.tbx_Subject_Init);
            @__ctrl.Init += new System.EventHandler(base.tbx_Subject_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control34(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                // In insert mode no row is normally bound, so the check leaves the Subject box
                // empty.
                @__ctrl.Text = System.Convert.ToString(base.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control35()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", @"");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control35);
            @__ctrl.Init -= new System.EventHandler(base.ddl_Kind_Init);
            @__ctrl.Init += new System.EventHandler(base.ddl_Kind_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control35(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Uses the same MyCode call as the edit template, so both forms offer the same folder
            // list for the signed-in user.
            @__ctrl.DataSource = WebOA.Lib.MyCode("WebOA_ArchiveKind", "", "RuleManage", base.User.Identity.Name, 0);
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.SelectedValue = System.Convert.ToString(base.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control36()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "保存";
            @__ctrl.CausesValidation = true;
            // CommandName "Insert" makes FormView1 collect values with __ExtractValues__control33
            // and run InsertCommand. This button has no DataBinding handler, so the insert form
            // always shows Save.
            @__ctrl.CommandName = "Insert";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control37()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "tbxBody";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.9F, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(78, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 20;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // Body is bound only if a data item exists; a new entry starts with an empty editor.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(base.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control38()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdf_Addresser";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            @__ctrl.Init -= new System.EventHandler(base.Addresser_Init);
            // Subscribes the base class's Addresser_Init exactly once, as in the edit template;
            // any starting value for a new entry comes from that handler.
            @__ctrl.Init += new System.EventHandler(base.Addresser_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control38(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Value = System.Convert.ToString(base.Eval("Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control39()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdf_AddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            @__ctrl.Init -= new System.EventHandler(base.AddresserText_Init);
            // Subscribes the base class's AddresserText_Init exactly once for the insert form's
            // hidden field.
            @__ctrl.Init += new System.EventHandler(base.AddresserText_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control39(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Value = System.Convert.ToString(base.Eval("AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Builds the insert template in the same order as the edit template. It differs in two
            // ways: the Save button issues Insert without the ownership check, and it uses a
            // different block from the string resource.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct60\"" +
                        ">\r\n                        文件名："));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd id=\"edit\">文件夹：\r" +
                        "\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Adds the insert form's static markup from the shared string resource, which must
            // already be set when this template is instantiated.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(229904, 668, false));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// 生成的控件抽取值。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control33(System.Web.UI.Control @__container)
        {
            // Collects the same five keys as the edit extraction, by the same IDs. They fill the
            // insert parameters of the same names, and Team and Censor come from defaults.
            System.Collections.Specialized.OrderedDictionary @__values;
            System.Web.UI.WebControls.TextBox Subject;
            Subject = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList Kind;
            Kind = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.TextBox Body;
            Body = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField Addresser;
            Addresser = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdf_Addresser")));
            System.Web.UI.WebControls.HiddenField AddresserText;
            AddresserText = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdf_AddresserText")));
            @__values = new System.Collections.Specialized.OrderedDictionary();
            if ((Subject != null))
            {
                @__values["Subject"] = Subject.Text;
            }
            if ((Kind != null))
            {
                @__values["Kind"] = Kind.SelectedValue;
            }
            if ((Body != null))
            {
                @__values["Body"] = Body.Text;
            }
            if ((Addresser != null))
            {
                @__values["Addresser"] = Addresser.Value;
            }
            if ((AddresserText != null))
            {
                @__values["AddresserText"] = AddresserText.Value;
            }
            return @__values;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control41()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            // The read-only view's heading: the stored Subject in bold large type.
            @__ctrl.ID = "SubjectLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control41);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control41(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(base.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control42()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            // Shows the stored Body in the read-only view. Literal adds no element of its own
            // around the text.
            @__ctrl.ID = "ltlBody";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control42);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control42(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(base.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control43()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "PrintButton";
            // Opens the browser's print dialog. Returning false cancels the LinkButton's postback,
            // so printing never reaches the server.
            @__ctrl.OnClientClick = "window.print();return false;";
            @__ctrl.Text = "打印";
            @__ctrl.CssClass = "left";
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control44()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal3";
            // View state is off, so the text is rebuilt on every bind instead of being carried
            // between requests.
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control44);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control44(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Shows a publisher label only when AddresserText is not empty. For example, "Dept A"
            // becomes two non-breaking spaces, the label, then "Dept A"; an empty value gives "".
            // There is no data-item check, so this expects a bound row.
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(base.Eval("AddresserText").ToString()) ? "" : ("\u00A0\u00A0发布者：" + base.Eval("AddresserText").ToString()))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control45()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal4";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control45(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Adds the publication date label in the same way. SendTime is converted with ToString
            // using the current culture, so its format follows the request's culture.
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(base.Eval("SendTime").ToString()) ? "" : ("\u00A0\u00A0发布日期：" + base.Eval("SendTime").ToString()))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control46()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal5";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control46);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control46(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Shows the view count label. A count of 0 is not empty text, so "0" is still shown
            // with its label.
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(base.Eval("ViewAmount").ToString()) ? "" : ("\u00A0\u00A0浏览量：" + base.Eval("ViewAmount").ToString()))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control47()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "EditButton";
            // CommandName "Edit" is a FormView command that switches the view to the edit
            // template. It is handled by FormView1 and not by a Click handler.
            @__ctrl.CommandName = "Edit";
            @__ctrl.Text = "修改";
            @__ctrl.CssClass = "right";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control47);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件数据绑定。
        /// </summary>
        public void @__DataBinding__control47(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Enables Edit according to Web.Lib.InRule, called with the stored RuleWrite value,
            // the signed-in user's name and 1. A disabled LinkButton renders without a postback
            // link.
            @__ctrl.Enabled = Web.Lib.InRule(base.Eval("RuleWrite").ToString(), base.User.Identity.Name, 1);
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(System.Web.UI.Control @__ctrl)
        {
            // Builds the read-only template: a heading with the Subject label, the Body literal,
            // then a row with the print link, the publisher, date and view-count literals, and the
            // Edit link. The "noPrint" class is on that last row.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_head" +
                        " aligncenter\">\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">\r\n       " +
                        "                 "));
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"form_he" +
                        "ad aligncenter noPrint\">\r\n                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ul>\r\n            "));
        }
        
        /// <summary>
        /// 生成的控件抽取值。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control40(System.Web.UI.Control @__container)
        {
            // Extraction from the read-only view returns only Subject and Body, read from the
            // label and the literal. Those controls display values, so nothing here feeds an
            // insert or update.
            System.Collections.Specialized.OrderedDictionary @__values;
            System.Web.UI.WebControls.Label Subject;
            Subject = ((System.Web.UI.WebControls.Label)(@__container.FindControl("SubjectLabel")));
            System.Web.UI.WebControls.Literal Body;
            Body = ((System.Web.UI.WebControls.Literal)(@__container.FindControl("ltlBody")));
            @__values = new System.Collections.Specialized.OrderedDictionary();
            if ((Subject != null))
            {
                @__values["Subject"] = Subject.Text;
            }
            if ((Body != null))
            {
                @__values["Body"] = Body.Text;
            }
            return @__values;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            // Sets the edit row to full height with its content aligned to the top.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            // Sets the insert row to full height with top alignment, matching the edit row.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            // Aligns the read-only row to the top with no height setting.
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FormView @__BuildControlFormView1()
        {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            // Stored in the page field FormView1 so the base-class handlers can reach it.
            this.FormView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            // Each template pairs a method that builds its controls with a method that reads their
            // values back. The edit and insert pairs give FormView1 the dictionaries it passes to
            // SqlDataSource1 for Update and Insert.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control26));
            @__ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control33));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control40));
            @__ctrl.ID = "FormView1";
            string[] dataKeyNames = new string[1];
            dataKeyNames[0] = "Id";
            // Id is the data key. FormView1 keeps it and passes it on as the old value, which
            // OldValuesParameterFormatString renames to original_Id.
            @__ctrl.DataKeyNames = dataKeyNames;
            @__ctrl.DataSourceID = "SqlDataSource1";
            // FormView1 starts in Insert mode. Without a mode change, which the Edit command
            // provides, it shows the insert template even when an id selects a row.
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
            // With RenderOuterTable off, the templates render without a table wrapped around them.
            @__ctrl.RenderOuterTable = false;
            this.@__BuildControl__control48(@__ctrl.EditRowStyle);
            this.@__BuildControl__control49(@__ctrl.InsertRowStyle);
            this.@__BuildControl__control50(@__ctrl.RowStyle);
            // Each base-class handler is removed and then added, so exactly one subscription
            // exists for ItemInserting, ItemInserted, ItemUpdated and DataBound.
            @__ctrl.ItemInserting -= new System.Web.UI.WebControls.FormViewInsertEventHandler(base.FormView1_ItemInserting);
            @__ctrl.ItemInserting += new System.Web.UI.WebControls.FormViewInsertEventHandler(base.FormView1_ItemInserting);
            @__ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(base.FormView1_ItemInserted);
            @__ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(base.FormView1_ItemInserted);
            @__ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(base.FormView1_ItemUpdated);
            @__ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(base.FormView1_ItemUpdated);
            @__ctrl.DataBound -= new System.EventHandler(base.FormView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(base.FormView1_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // Stored in the page field form1. The onsubmit attribute set after DefaultFocus makes
            // submission depend on parent.onForm, called with the page's own window and 'form1'.
            // The page therefore expects a frame whose parent defines onForm, and a false return
            // cancels the submit.
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // The initial focus goes to the element whose client id is "btnSave". This works
            // because both Save buttons use a Static client ID.
            @__ctrl.DefaultFocus = "btnSave";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", @"return parent.onForm(window.frameElement.contentWindow, 'form1')");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl1;
            // SqlDataSource1 is added to the form before the hidden fields and FormView1.
            // FormView1 still finds it by ID when it binds.
            @__ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControlhdfId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.@__BuildControlhdfKind();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.FormView @__ctrl4;
            @__ctrl4 = this.@__BuildControlFormView1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        #pragma warning restore 1591
        
        /// <summary>
        /// 生成的控件构建。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.app_oa_archive_post_aspx @__ctrl)
        {
            // The culture is set up before any control is created, so culture-dependent work
            // during construction uses it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Writes the doctype and the opening html tag as plain text ahead of the head control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE HTML>\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// 生成的控件框架初始化。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The order matters. The string resource must be made current before
            // __BuildControlTree, because resource-based literals are created during the build.
            // The file dependencies are added last, once the tree exists.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.app_oa_archive_post_aspx.@__stringResource, 0);
            // Builds the whole control tree onto this page instance on every request, so every
            // request gets fresh controls.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.app_oa_archive_post_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// 生成的代码。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            // Returns a fixed value that the page framework uses to identify this page type.
            return -1847106365;
        }
        
        /// <summary>
        /// 生成的代码。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            // Hands the request to the base Page processing, which runs the page life cycle over
            // the tree built in FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}
