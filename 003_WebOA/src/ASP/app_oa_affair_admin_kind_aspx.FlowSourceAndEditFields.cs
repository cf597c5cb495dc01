/*
 * Builds the data source and part of the FormView template for editing one node of the
 * WebOA_AffairKind table, which is keyed by a hierarchical Code. Each builder returns one
 * configured control; the collection builders call the single-parameter builders in a fixed order
 * and add their results, and the sdsFlow builder fills its four parameter collections, stores
 * itself in the sdsFlow field and routes both Inserting and Updating to sdsFlow_ImageData. The
 * DataBinding handlers copy one column of the current record into their control through Eval, but
 * only when there is a current data item. lbxTarget instead takes its items from WebOA.Lib.MyCode,
 * keyed by the ddlKind selection. The two image buttons open a client-side user picker that fills
 * a hidden-field and textbox pair.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Drawing;
using WebOA.App.OA.Affair.Admin;
using System.Diagnostics;

namespace ASP
{
    public partial class app_oa_affair_admin_kind_aspx : WebOA.App.OA.Affair.Admin.Kind, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {



        /// <summary>
        /// Update-list parameter with only a name. Type keeps its default TypeCode.Empty, so the
        /// value supplied under the name Url reaches the UPDATE without any conversion.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control100()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Url";
            return @__ctrl;
        }

        /// <summary>
        /// OrderNo is also untyped, so a value such as "10" is passed on as given, and any
        /// conversion to the column's type is left to SQL Server.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control101()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OrderNo";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control102()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control103()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Comment";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control104()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Script";
            return @__ctrl;
        }

        /// <summary>
        /// ImageType decides both CASE branches of the UPDATE. An empty string clears Image and
        /// ImageType, NULL keeps the stored values, and any other value replaces them.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control105()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ImageType";
            return @__ctrl;
        }

        /// <summary>
        /// The name follows OldValuesParameterFormatString "original_{0}" applied to Code. The
        /// UPDATE's WHERE therefore uses the Code the row had when it was loaded.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control106()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Code";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control87(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {

            System.Web.UI.WebControls.Parameter @__parser1 = this.@__BuildControl__control88();
            @__ctrl.Add(@__parser1);
            System.Web.UI.WebControls.Parameter @__parser2 = this.@__BuildControl__control89();
            @__ctrl.Add(@__parser2);
            System.Web.UI.WebControls.Parameter @__parser3 = this.@__BuildControl__control90();
            @__ctrl.Add(@__parser3);
            System.Web.UI.WebControls.Parameter @__parser4 = this.@__BuildControl__control91();
            @__ctrl.Add(@__parser4);
            System.Web.UI.WebControls.Parameter @__parser5 = this.@__BuildControl__control92();
            @__ctrl.Add(@__parser5);
            System.Web.UI.WebControls.Parameter @__parser6 = this.@__BuildControl__control93();
            @__ctrl.Add(@__parser6);
            System.Web.UI.WebControls.Parameter @__parser7 = this.@__BuildControl__control94();
            @__ctrl.Add(@__parser7);
            System.Web.UI.WebControls.Parameter @__parser8 = this.@__BuildControl__control95();
            @__ctrl.Add(@__parser8);
            System.Web.UI.WebControls.Parameter @__parser9 = this.@__BuildControl__control96();
            @__ctrl.Add(@__parser9);
            System.Web.UI.WebControls.Parameter @__parser10 = this.@__BuildControl__control97();
            @__ctrl.Add(@__parser10);
            System.Web.UI.WebControls.Parameter @__parser11 = this.@__BuildControl__control98();
            @__ctrl.Add(@__parser11);
            System.Web.UI.WebControls.Parameter @__parser12 = this.@__BuildControl__control99();
            @__ctrl.Add(@__parser12);
            System.Web.UI.WebControls.Parameter @__parser13 = this.@__BuildControl__control100();
            @__ctrl.Add(@__parser13);
            System.Web.UI.WebControls.Parameter @__parser14 = this.@__BuildControl__control101();
            @__ctrl.Add(@__parser14);
            System.Web.UI.WebControls.Parameter @__parser15 = this.@__BuildControl__control102();
            @__ctrl.Add(@__parser15);
            System.Web.UI.WebControls.Parameter @__parser16 = this.@__BuildControl__control103();
            @__ctrl.Add(@__parser16);
            System.Web.UI.WebControls.Parameter @__parser17 = this.@__BuildControl__control104();
            @__ctrl.Add(@__parser17);
            System.Web.UI.WebControls.Parameter @__parser18 = this.@__BuildControl__control105();
            @__ctrl.Add(@__parser18);
            System.Web.UI.WebControls.Parameter @__parser19 = this.@__BuildControl__control106();
            @__ctrl.Add(@__parser19);
        }

        /// <summary>
        /// ParentId is typed Int32, so a supplied string such as "12" is converted to 12 before the
        /// INSERT runs. Text that is not a whole number fails that conversion, and the insert does
        /// not run.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control108()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ParentId";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control109()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Code";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control110()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Name";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }

        /// <summary>
        /// Total has DefaultValue "". Because ConvertEmptyStringToNull is true by default, an empty
        /// value reaches the INSERT as NULL. SelectCommand then reads that NULL back as bit 0
        /// through ISNULL(Total,0).
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control111()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Total";
            @__ctrl.DefaultValue = "";
            return @__ctrl;
        }

        /// <summary>
        /// RuleRead, like Total and RuleModifyText, is read back through
        /// CONVERT(bit,ISNULL(...,0)), so a stored NULL shows up as false.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control112()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleRead";
            return @__ctrl;
        }

        /// <summary>
        /// SelectCommand does not wrap Joint in ISNULL, so a NULL stored here comes back as DBNull
        /// to the cbxJoint binding, which casts it straight to bool.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control113()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Joint";
            return @__ctrl;
        }

        /// <summary>
        /// RuleManage and RuleManageText are a pair. hdfManage binds RuleManage, tbxManage binds
        /// RuleManageText, and the manager picker is given both element ids.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control114()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleManage";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control115()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleManageText";
            return @__ctrl;
        }

        /// <summary>
        /// RuleWrite and RuleWriteText are the same kind of pair, bound to hdfWrite and tbxWrite
        /// and filled by the second picker.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control116()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWrite";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control117()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWriteText";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control118()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleModify";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control119()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleModifyText";
            return @__ctrl;
        }

        /// <summary>
        /// SelectCommand reads a NULL Target back as '0000'. That is also the code passed to
        /// WebOA.Lib.MyCode for lbxTarget when ddlKind has no selection.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control120()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Target";
            return @__ctrl;
        }

        /// <summary>
        /// Priority is Int32 with DefaultValue "". An empty value is turned into NULL before the
        /// Int32 conversion, so a missing priority is stored as NULL instead of failing to convert.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control121()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Priority";
            @__ctrl.Type = System.TypeCode.Int32;
            @__ctrl.DefaultValue = "";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control122()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Url";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control123()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OrderNo";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control124()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control125()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Comment";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control126()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Script";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control127()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ImageType";
            return @__ctrl;
        }

        /// <summary>
        /// Fills InsertParameters with twenty entries, from ParentId to ImageType. Unlike the
        /// update list it includes ParentId and Code, because the INSERT writes those columns.
        /// UPDATE leaves them alone and uses original_Code only to find the row.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control107(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {

            System.Web.UI.WebControls.Parameter @__parser1 = this.@__BuildControl__control108();
            @__ctrl.Add(@__parser1);
            System.Web.UI.WebControls.Parameter @__parser2 = this.@__BuildControl__control109();
            @__ctrl.Add(@__parser2);
            System.Web.UI.WebControls.Parameter @__parser3 = this.@__BuildControl__control110();
            @__ctrl.Add(@__parser3);
            System.Web.UI.WebControls.Parameter @__parser4 = this.@__BuildControl__control111();
            @__ctrl.Add(@__parser4);
            System.Web.UI.WebControls.Parameter @__parser5 = this.@__BuildControl__control112();
            @__ctrl.Add(@__parser5);
            System.Web.UI.WebControls.Parameter @__parser6 = this.@__BuildControl__control113();
            @__ctrl.Add(@__parser6);
            System.Web.UI.WebControls.Parameter @__parser7 = this.@__BuildControl__control114();
            @__ctrl.Add(@__parser7);
            System.Web.UI.WebControls.Parameter @__parser8 = this.@__BuildControl__control115();
            @__ctrl.Add(@__parser8);
            System.Web.UI.WebControls.Parameter @__parser9 = this.@__BuildControl__control116();
            @__ctrl.Add(@__parser9);
            System.Web.UI.WebControls.Parameter @__parser10 = this.@__BuildControl__control117();
            @__ctrl.Add(@__parser10);
            System.Web.UI.WebControls.Parameter @__parser11 = this.@__BuildControl__control118();
            @__ctrl.Add(@__parser11);
            System.Web.UI.WebControls.Parameter @__parser12 = this.@__BuildControl__control119();
            @__ctrl.Add(@__parser12);
            System.Web.UI.WebControls.Parameter @__parser13 = this.@__BuildControl__control120();
            @__ctrl.Add(@__parser13);
            System.Web.UI.WebControls.Parameter @__parser14 = this.@__BuildControl__control121();
            @__ctrl.Add(@__parser14);
            System.Web.UI.WebControls.Parameter @__parser15 = this.@__BuildControl__control122();
            @__ctrl.Add(@__parser15);
            System.Web.UI.WebControls.Parameter @__parser16 = this.@__BuildControl__control123();
            @__ctrl.Add(@__parser16);
            System.Web.UI.WebControls.Parameter @__parser17 = this.@__BuildControl__control124();
            @__ctrl.Add(@__parser17);
            System.Web.UI.WebControls.Parameter @__parser18 = this.@__BuildControl__control125();
            @__ctrl.Add(@__parser18);
            System.Web.UI.WebControls.Parameter @__parser19 = this.@__BuildControl__control126();
            @__ctrl.Add(@__parser19);
            System.Web.UI.WebControls.Parameter @__parser20 = this.@__BuildControl__control127();
            @__ctrl.Add(@__parser20);
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control129()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Code";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control128(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {

            System.Web.UI.WebControls.Parameter @__parser1 = this.@__BuildControl__control129();
            @__ctrl.Add(@__parser1);
        }

        /// <summary>
        /// Creates the data source and assigns it to the sdsFlow field before configuring it. All
        /// four commands work on WebOA_AffairKind through the connection string named ConnWebOA.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlsdsFlow()
        {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.sdsFlow = @__ctrl;
            @__ctrl.ID = "sdsFlow";
            // Deletes by prefix. With original_Code '0101' the pattern is '0101%', which removes
            // row 0101 and every row whose Code starts with 0101, such as 010102, but not 0102.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_AffairKind] WHERE [Code] LIKE @original_Code + \'%\'";
            // Image has no entry in the insert parameter list. The ImageType test stores NULL in
            // both Image and ImageType when @ImageType is ''.
            @__ctrl.InsertCommand = "INSERT INTO [WebOA_AffairKind] ([ParentId], [Code], [Name], [Total], [RuleRead], [Joint]" +
                ", [RuleManage], [RuleManageText], [RuleWrite], [RuleWriteText], [RuleModify], [Ru" +
                "leModifyText], [Target], [Priority], [Url], [OrderNo], [Censor], [Comment],[Scri" +
                "pt],[Image],[ImageType]) VALUES (@ParentId, @Code, @Name, @Total, @RuleRead, @Joint, @Rul" +
                "eManage, @RuleManageText, @RuleWrite, @RuleWriteText, @RuleModify, @RuleModifyTe" +
                "xt, @Target, @Priority, @Url, @OrderNo, @Censor, @Comment, @Script, CASE WHEN @Im" +
                "ageType=\'\' THEN NULL ELSE @Image END, CASE WHEN @ImageType=\'\' THEN NULL ELSE @Im" +
                "ageType END)";
            // Old key values reach the commands prefixed with "original_". That is why DELETE and
            // UPDATE both filter on @original_Code, not @Code.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Total, RuleRead and RuleModifyText are converted to bit with NULL as 0, so checkbox
            // bindings receive true or false. Target falls back to '0000'. Only the single row
            // whose Code equals @Code is returned.
            @__ctrl.SelectCommand = "SELECT [ParentId], [Code], [Name], [RuleManage], [RuleManageText], [RuleWrite], [Ru" +
                "leWriteText], CONVERT(bit,ISNULL(Total,0)) AS Total, CONVERT(bit,ISNULL(RuleRead" +
                ",0)) AS RuleRead, RuleModify, CONVERT(bit,ISNULL(RuleModifyText,0)) AS RuleModify" +
                "Text, ISNULL([Target],\'0000\') AS Target, [Priority], [Url], [OrderNo], [Censor],[" +
                "Joint],[Comment],[Script],[ImageType] FROM [WebOA_AffairKind] WHERE Code = @Code" +
                " ORDER BY [Code]";
            // ParentId and Code are never changed by this UPDATE. Empty parameter values are
            // converted to NULL by default, and NULL = '' is not true, so an ImageType that
            // arrives empty takes the ELSE branch and keeps the stored Image and ImageType. Only a
            // literal empty string clears them.
            @__ctrl.UpdateCommand = "UPDATE [WebOA_AffairKind] SET [Name] = @Name,[Total] = @Total,[RuleRead] = @RuleRe" +
                "ad,[Joint] = @Joint,[RuleManage] = @RuleManage,[RuleManageText] = @RuleManageTex" +
                "t,[RuleWrite] = @RuleWrite,[RuleWriteText] = @RuleWriteText, [RuleModify] = @Rul" +
                "eModify, [RuleModifyText] = @RuleModifyText, [Target] = @Target,[Priority] = @Pr" +
                "iority, [Url] = @Url, [OrderNo] = @OrderNo, [Censor] = @Censor, [Comment] = @Com" +
                "ment, [Script] = @Script, Image = CASE WHEN @ImageType=\'\' THEN NULL ELSE ISNULL(" +
                "@Image,Image) END, ImageType = CASE WHEN @ImageType=\'\' THEN NULL ELSE ISNULL(@Im" +
                "ageType,ImageType) END WHERE [Code] = @original_Code";
            // Each list is filled before the data source is used. Every @placeholder in the SQL
            // needs a parameter of the same name here, or one added by event code, before its
            // command executes.
            this.@__BuildControl__control85(@__ctrl.DeleteParameters);
            this.@__BuildControl__control87(@__ctrl.UpdateParameters);
            this.@__BuildControl__control107(@__ctrl.InsertParameters);
            this.@__BuildControl__control128(@__ctrl.SelectParameters);
            // The connection string is read at build time through
            // ConnectionStringsExpressionBuilder, using the configuration entry named ConnWebOA.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"));
            // Both INSERT and UPDATE read @Image, and no parameter list here declares it, so it
            // has to be on the command before execution. Inserting and Updating both pass the
            // DbCommand to sdsFlow_ImageData, which runs just before the command executes.
            @__ctrl.Inserting += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.sdsFlow_ImageData);
            @__ctrl.Updating += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.sdsFlow_ImageData);
            return @__ctrl;
        }

        /// <summary>
        /// Name editor, 88 percent wide, filled from the Name column during data binding.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control131()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxName";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(88D);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control131);
            return @__ctrl;
        }

        /// <summary>
        /// When the FormView has no current record, for example while it shows an empty insert
        /// form, GetDataItem returns null. The textbox is then left empty rather than asking Eval
        /// for a column that isn't there.
        /// </summary>
        public void @__DataBinding__control131(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null)
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Name"));
        }

        /// <summary>
        /// Checks tbxName, found by ID in the same naming container. An empty or whitespace-only
        /// value fails validation, shows "*", and the tooltip reads that the node name must be
        /// filled in.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control132()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfvName";
            @__ctrl.ControlToValidate = "tbxName";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须填写节点名称";
            return @__ctrl;
        }

        /// <summary>
        /// Shows the display text RuleManageText on a WhiteSmoke background. Its Init event is
        /// handled by Readonly_Init.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control133()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxManage";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.CssClass = "border";
            @__ctrl.EnableTheming = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(86D);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control133);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }

        public void @__DataBinding__control133(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null)
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RuleManageText"));
        }

        /// <summary>
        /// Holds the RuleManage value that goes with the text in tbxManage. The picker opened by
        /// ibtManage writes into it on the client.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control134()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfManage";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control134);
            return @__ctrl;
        }

        public void @__DataBinding__control134(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null)
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("RuleManage"));
        }

        /// <summary>
        /// Button that opens the manager picker; the popup title means "select managers".
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control135()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibtManage";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // The target ids are built by replacing 'ibtManage' in this button's own id with
            // 'hdfManage' and 'tbxManage'. Renaming any of the three controls breaks the picker.
            // The trailing return false stops the click from posting back.
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择管理人员\',\'../../../Common/SelectUser" +
                ".aspx\',[this.id.replace(\'ibtManage\',\'hdfManage\'),this.id.replace(\'ibtManage" +
                "\',\'tbxManage\')]);return false;";
            return @__ctrl;
        }

        /// <summary>
        /// Display text for RuleWriteText, 75 percent wide with the same grey background. Its Init
        /// event is also handled by Readonly_Init.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control136()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxWrite";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.CssClass = "border";
            @__ctrl.EnableTheming = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(75D);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control136);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }

        public void @__DataBinding__control136(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null)
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RuleWriteText"));
        }

        /// <summary>
        /// Holds the RuleWrite value paired with tbxWrite, filled on the client by the picker
        /// behind ibtWrite.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control137()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfWrite";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control137);
            return @__ctrl;
        }

        public void @__DataBinding__control137(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null)
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("RuleWrite"));
        }

        /// <summary>
        /// Opens the same SelectUser page, titled "select handlers", and derives the hdfWrite and
        /// tbxWrite ids from its own id in the same way.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control138()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibtWrite";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择办理人员\',\'../../../Common/SelectUser" +
                ".aspx\',[this.id.replace(\'ibtWrite\',\'hdfWrite\'),this.id.replace(\'ibtWrite\'" +
                ",\'tbxWrite\')]);return false;";
            return @__ctrl;
        }

        /// <summary>
        /// Checkbox labelled "会签" (joint signing), bound to the Joint column.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control139()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbxJoint";
            @__ctrl.Text = "会签";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control139);
            return @__ctrl;
        }

        /// <summary>
        /// The unchecked cast needs a real bit value. A NULL Joint arrives as DBNull and the cast
        /// throws InvalidCastException, since SelectCommand supplies no fallback for this column.
        /// </summary>
        public void @__DataBinding__control139(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null)
                @__ctrl.Checked = ((bool)(this.Eval("Joint")));
        }

        /// <summary>
        /// Value "0", "顺序执行" (sequential execution). It is preselected, so a new form posts
        /// Priority 0 unless changed.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control142()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "0";
            @__ctrl.Text = "顺序执行";
            return @__ctrl;
        }

        /// <summary>
        /// Value "1", "跳转执行" (jump execution).
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control143()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "跳转执行";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control141(System.Web.UI.WebControls.ListItemCollection @__ctrl)
        {

            System.Web.UI.WebControls.ListItem @__parser1 = this.@__BuildControl__control142();
            @__ctrl.Add(@__parser1);
            System.Web.UI.WebControls.ListItem @__parser2 = this.@__BuildControl__control143();
            @__ctrl.Add(@__parser2);
        }

        /// <summary>
        /// The two fixed items are added at build time, before any data binding, so the bound
        /// SelectedValue has items to match.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControl__control140()
        {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbxPriority0";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(25D);
            this.@__BuildControl__control141(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control140);
            return @__ctrl;
        }

        /// <summary>
        /// The stored Priority is turned into text to pick an item; for example, Priority 1 becomes
        /// "1" and selects the jump-execution item.
        /// </summary>
        public void @__DataBinding__control140(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ListBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null)
                @__ctrl.SelectedValue = global::System.Convert.ToString(this.Eval("Priority"));
        }

        /// <summary>
        /// Blank-valued first item, "*转到下一节点" (go to next node). It stays at the top because
        /// lbxTarget appends bound items after it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control146()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "";
            @__ctrl.Text = "*转到下一节点";
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void @__BuildControl__control145(System.Web.UI.WebControls.ListItemCollection @__ctrl)
        {

            System.Web.UI.WebControls.ListItem @__parser1 = this.@__BuildControl__control146();
            @__ctrl.Add(@__parser1);
        }

        /// <summary>
        /// Multi-select list of nodes showing Name with Code as the value. Its tooltip says at most
        /// five nodes may be chosen. DataBound is handled by lbxTarget_DataBound, which runs after
        /// the items are filled.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControl__control144()
        {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbxTarget";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "border";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__ctrl.ToolTip = "最多选择5个节点";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(64D);
            this.@__BuildControl__control145(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control144);
            @__ctrl.DataBound += new System.EventHandler(this.lbxTarget_DataBound);
            return @__ctrl;
        }

        /// <summary>
        /// The data source is assigned inside DataBinding, which the list raises before it reads
        /// its data, so each bind uses the current ddlKind selection. With no selection the code
        /// '0000' is used instead, and there is no data-item check here, so the list fills even on
        /// an empty form.
        /// </summary>
        public void @__DataBinding__control144(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ListBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = global::WebOA.Lib.MyCode("WebOA_AffairKind", (this.ddlKind.SelectedValue == "" ? "0000" : this.ddlKind.SelectedValue));
        }

        /// <summary>
        /// URL editor, 89 percent wide, filled from the Url column.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control147()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxUrl";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(89D);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control147);
            return @__ctrl;
        }

        public void @__DataBinding__control147(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null)
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Url"));
        }

        /// <summary>
        /// Order-number editor, 25 percent wide, filled from OrderNo.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control148()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxOrderNo";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(25D);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control148);
            return @__ctrl;
        }

        /// <summary>
        /// Converts OrderNo to text only when there is a current record; on an empty form the box
        /// stays blank.
        /// </summary>
        public void @__DataBinding__control148(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if (this.Page.GetDataItem() != null)
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("OrderNo"));
        }
    }



    #line default
}
