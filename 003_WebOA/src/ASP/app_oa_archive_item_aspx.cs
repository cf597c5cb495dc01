/*
 * Builds the shared archive listing page. A keyword box and a category tree on the left feed the
 * parameters of a SqlDataSource, whose select filters archive rows by category code and subject
 * text. A paged, sortable GridView bound to that source shows the rows. The DataBinding handlers
 * work out each row's links, captions and visibility from the row's Censor, Team, Addresser and
 * FileType values and the current user's name. FrameworkInitialize points at the string resource,
 * then builds the whole control tree through __BuildControlTree, so every builder below runs once
 * per request in that order. The same data source also holds a delete limited to the current
 * user's rows and an insert that copies one archive row into WebOA_File.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text.RegularExpressions;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Drawing;

namespace ASP {
    /// <summary>
    /// Page handler for Item.aspx. It adds only the building of controls to its base page class,
    /// which supplies the control fields such as GridView1 and SqlDataSource1 and the event
    /// handlers wired below. IRequiresSessionState gives each request read-write access to session
    /// state.
    /// </summary>
    public class app_oa_archive_item_aspx : WebOA.App.OA.Archive.Item, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
		/// <summary>
		/// Becomes true once the first instance has loaded the shared string resource and the
		/// dependency list. Later instances skip that work and reuse the static values.
		/// </summary>
		private static bool @__initialized;
		/// <summary>
		/// Shared by all instances. The string resource holds the markup that
		/// CreateResourceBasedLiteralControl cuts literals from. The dependency list is handed to
		/// AddWrappedFileDependencies on every request.
		/// </summary>
		private static object @__stringResource;
		private static object @__fileDependencies;

		/// <summary>
		/// Sets the app-relative virtual path on every instance, but fills the two static fields
		/// only on the first construction, when __initialized is still false.
		/// </summary>
		public app_oa_archive_item_aspx() {
			this.AppRelativeVirtualPath = "~/App/OA/Archive/Item.aspx";
			if ((global::ASP.app_oa_archive_item_aspx.@__initialized == false)) {
				global::ASP.app_oa_archive_item_aspx.@__stringResource = this.ReadStringResource();
				string[] dependencies;
				dependencies = new string[1];
				dependencies[0] = "~/App/OA/Archive/Item.aspx";
				global::ASP.app_oa_archive_item_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
				global::ASP.app_oa_archive_item_aspx.@__initialized = true;
			}
		}

		/// <summary>
		/// Typed views of the request's profile and application instance. Each read casts the
		/// context value, so the cast throws if the configured types differ from these.
		/// </summary>
		protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile) this.Context.Profile; } }
		protected global_asax ApplicationInstance { get { return (global_asax) this.Context.ApplicationInstance; } }

		/// <summary>
		/// Creates an empty title element, which is added first inside the head.
		/// </summary>
		private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
			global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
			return @__ctrl;
		}

		/// <summary>
		/// Stylesheet link. From ~/App/OA/Archive/ the relative href climbs three folders to reach
		/// the site root, then goes into its content folder.
		/// </summary>
		private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
			global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
			@__ctrl.Href = "../../../content/weboa.min.css";
			return @__ctrl;
		}

		/// <summary>
		/// Assembles the head in a fixed order: title, stylesheet link, then a literal block taken
		/// from the string resource. That block therefore renders after the stylesheet link.
		/// </summary>
		private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
			global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead(@"head");
			global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
			__ctrl1 = this.__BuildControl__control3();
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlLink __ctrl2;
			__ctrl2 = this.__BuildControl__control4();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(223312, 1770, false));
			return @__ctrl;
		}

		/// <summary>
		/// Delete key parameter. Its name is OldValuesParameterFormatString original_{0} applied to
		/// the grid's Id key, so the data source fills it from the clicked row's DataKeys value.
		/// </summary>
		private global::System.Web.UI.WebControls.Parameter __BuildControl__control6() {
			global::System.Web.UI.WebControls.Parameter @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Parameter();
			@__ctrl.Name = @"original_Id";
			return @__ctrl;
		}
		
		private void __BuildControl__control5(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
			global::System.Web.UI.WebControls.Parameter __ctrl1;
			__ctrl1 = this.__BuildControl__control6();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.WebControls.Parameter __ctrl2;
			// The current user's name is captured when the control tree is built. The DELETE then
			// matches only rows whose Addresser equals that name, so for another user's row it
			// deletes nothing.
			__ctrl2 = new global::System.Web.UI.WebControls.Parameter(@"Addresser", global::System.TypeCode.String, User.Identity.Name);
			@__ctrl.Add(__ctrl2);
		}

		private global::System.Web.UI.WebControls.Parameter __BuildControl__control8() {
			global::System.Web.UI.WebControls.Parameter @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Parameter();
			@__ctrl.Name = @"original_Id";
			return @__ctrl;
		}
        
		private global::System.Web.UI.WebControls.Parameter __BuildControl__control9() {
			global::System.Web.UI.WebControls.Parameter @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Parameter();
			@__ctrl.Name = @"Kind";
			return @__ctrl;
		}
        
		/// <summary>
		/// Insert parameters carry no default values. original_Id and Kind must be given values
		/// before Insert runs. Otherwise the command gets nulls, and WHERE Id = NULL selects no row
		/// to copy.
		/// </summary>
		private void __BuildControl__control7(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
			global::System.Web.UI.WebControls.Parameter __ctrl1;
			__ctrl1 = this.__BuildControl__control8();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.WebControls.Parameter __ctrl2;
			__ctrl2 = this.__BuildControl__control9();
			@__ctrl.Add(__ctrl2);
		}

		private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control11() {
			global::System.Web.UI.WebControls.ControlParameter @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
			@__ctrl.ControlID = @"TreeView1";
			@__ctrl.Name = @"Kind";
			@__ctrl.PropertyName = @"SelectedValue";
			@__ctrl.DefaultValue = "";
			return @__ctrl;
		}
        
		private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control12() {
			global::System.Web.UI.WebControls.ControlParameter @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
			@__ctrl.ControlID = @"tbx_Keyword";
			@__ctrl.ConvertEmptyStringToNull = false;
			@__ctrl.Name = @"Subject";
			@__ctrl.PropertyName = @"Text";
			return @__ctrl;
		}
        
		/// <summary>
		/// Also reads the keyword box, under the name FileName. Empty text is kept as an empty
		/// string here too.
		/// </summary>
		private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control13() {
			global::System.Web.UI.WebControls.ControlParameter @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
			@__ctrl.ControlID = @"tbx_Keyword";
			@__ctrl.Name = @"FileName";
			@__ctrl.PropertyName = @"Text";
			@__ctrl.ConvertEmptyStringToNull = false;
			@__ctrl.DefaultValue = "";
			return @__ctrl;
		}
        
		/// <summary>
		/// Select parameters in order: Kind from the tree, then Subject and FileName from the
		/// keyword box.
		/// </summary>
		private void __BuildControl__control10(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
			global::System.Web.UI.WebControls.ControlParameter __ctrl1;
			__ctrl1 = this.__BuildControl__control11();
			@__ctrl.Add(((global::System.Web.UI.WebControls.Parameter)(__ctrl1)));
			global::System.Web.UI.WebControls.ControlParameter __ctrl2;
			__ctrl2 = this.__BuildControl__control12();
			@__ctrl.Add(((global::System.Web.UI.WebControls.Parameter)(__ctrl2)));
			global::System.Web.UI.WebControls.ControlParameter __ctrl3;
			__ctrl3 = this.__BuildControl__control13();
			@__ctrl.Add(((global::System.Web.UI.WebControls.Parameter)(__ctrl3)));
		}


		/// <summary>
		/// Creates the grid's data source and stores it in SqlDataSource1. The grid later finds it
		/// by the ID set here.
		/// </summary>
		private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
			global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
			this.SqlDataSource1 = @__ctrl;
			@__ctrl.ID = @"SqlDataSource1";
			// Old key values get the name original_ plus the key field. The grid's Id key
			// therefore reaches the commands as @original_Id.
			@__ctrl.OldValuesParameterFormatString = @"original_{0}";
			// Kind = REPLACE(@Kind,'*',Kind) swaps the wildcard for the row's own code. With @Kind
			// '*' the test becomes Kind = Kind, so every row passes. With @Kind 'A1' only rows of
			// that code pass. Subject is returned as FileName and File0Type as FileType. ISNULL
			// makes a missing Censor count as 1, so such rows show as locked. The inner join drops
			// archive rows whose Kind has no WebOA_ArchiveKind entry.
			@__ctrl.SelectCommand = @"SELECT WebOA_Archive.Id, WebOA_Archive.Team, WebOA_Archive.Body, WebOA_Archive.Addresser, WebOA_Archive.AddresserText, WebOA_Archive.SendTime, WebOA_Archive.ViewAmount, WebOA_Archive.RuleReadText, WebOA_Archive.Subject AS FileName, WebOA_Archive.File0Type AS FileType, dbo.MaxUnit(WebOA_Archive.BodySize + WebOA_Archive.File0Size + WebOA_Archive.File1Size + WebOA_Archive.File2Size + WebOA_Archive.File3Size + WebOA_Archive.File4Size + WebOA_Archive.File5Size + WebOA_Archive.File6Size + WebOA_Archive.File7Size + WebOA_Archive.File8Size + WebOA_Archive.File9Size) AS FileSize, ISNULL(WebOA_Archive.Censor, 1) AS Censor, WebOA_Archive.Team, WebOA_ArchiveKind.RuleModify FROM WebOA_Archive INNER JOIN WebOA_ArchiveKind ON WebOA_Archive.Kind = WebOA_ArchiveKind.Code WHERE WebOA_Archive.Kind = REPLACE(@Kind,'*',WebOA_Archive.Kind) AND WebOA_Archive.Subject LIKE '%' + @Subject + '%'";
			// Copies one archive row into WebOA_File. The sender fills both the Addresser and the
			// RuleManage columns, the category comes from @Kind, only the File0 attachment columns
			// are copied, and Censor starts at 0.
			@__ctrl.InsertCommand = @"INSERT INTO WebOA_File (Addresser,AddresserText,RuleManage,RuleManageText,Subject,Kind,Team,Body,BodySize,File0,File0Name,File0Type,File0Size,Censor) SELECT Addresser,AddresserText,Addresser,AddresserText,Subject,@Kind,Team,Body,BodySize,File0,File0Name,File0Type,File0Size,0 FROM WebOA_Archive WHERE Id = @original_Id";
			@__ctrl.EnableViewState = false;
			// The Addresser condition is what limits deletion to the sender. Hiding the delete
			// link alone would not stop a posted delete of another user's row.
			@__ctrl.DeleteCommand = @"DELETE WebOA_Archive WHERE ID = @original_Id AND Addresser = @Addresser";
			this.__BuildControl__control5(@__ctrl.DeleteParameters);
			this.__BuildControl__control7(@__ctrl.InsertParameters);
			this.__BuildControl__control10(@__ctrl.SelectParameters);
			// Connection string named ConnWebOA, read from configuration each time the control
			// tree is built.
			@__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
			// Each handler is removed before it is added. Removing one that is not subscribed does
			// nothing, so the build can never leave a handler attached twice.
			@__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
			@__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Init -= new EventHandler(this.SqlDataSource1_Init);
            @__ctrl.Init += new EventHandler(this.SqlDataSource1_Init);
			return @__ctrl;
		}

		/// <summary>
		/// Label in the header bar. It has no text here, so it stays blank unless a handler fills
		/// it.
		/// </summary>
		private global::System.Web.UI.WebControls.Label __BuildControllbl_Total() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Label();
			this.lbl_Total = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"lbl_Total";
			return @__ctrl;
		}

		/// <summary>
		/// Keyword box read by both the Subject and the FileName select parameters. Its tooltip
		/// says it filters on the file name.
		/// </summary>
		private global::System.Web.UI.WebControls.TextBox __BuildControltbx_Keyword() {
			global::System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.TextBox();
			this.tbx_Keyword = @__ctrl;
			// The theme skin is applied before the explicit properties below, so these settings
			// override any skin values for the same properties. Every control built with
			// ApplyStyleSheetSkin follows this order.
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"tbx_Keyword";
			@__ctrl.ToolTip = @"查询条件：文件名";
			@__ctrl.CssClass = @"border";
			@__ctrl.ForeColor = global::System.Drawing.Color.Blue;
			return @__ctrl;
		}
        
		/// <summary>
		/// Search button with no click handler of its own. Its postback carries the new keyword.
		/// Once the Subject parameter value changes, the data source signals a change and the grid
		/// binds again with the new filter.
		/// </summary>
		private global::System.Web.UI.WebControls.Button __BuildControlbtnSearch() {
			global::System.Web.UI.WebControls.Button @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Button();
			this.btnSearch = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"btnSearch";
			@__ctrl.Text = @"搜索";
			return @__ctrl;
		}

		/// <summary>
		/// Selected tree node gets a light gray background, RGB 224, 224, 224.
		/// </summary>
		private void __BuildControl__control14(global::System.Web.UI.WebControls.TreeNodeStyle @__ctrl) {
			@__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
		}
        
		/// <summary>
		/// Every node gets 12-pixel black text with 10 pixels of horizontal padding.
		/// </summary>
		private void __BuildControl__control15(global::System.Web.UI.WebControls.TreeNodeStyle @__ctrl) {
			@__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(12, global::System.Web.UI.WebControls.UnitType.Pixel));
			@__ctrl.ForeColor = global::System.Drawing.Color.Black;
			@__ctrl.HorizontalPadding = new global::System.Web.UI.WebControls.Unit(10, global::System.Web.UI.WebControls.UnitType.Pixel);
		}
        
		/// <summary>
		/// Root node whose value '*' is the wildcard that the select's REPLACE expands, so
		/// selecting it lists every category. SelectExpand makes one click both select and expand
		/// the node.
		/// </summary>
		private global::System.Web.UI.WebControls.TreeNode __BuildControl__control17() {
			global::System.Web.UI.WebControls.TreeNode @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.TreeNode();
			@__ctrl.Text = @"*全部文档";
			@__ctrl.Value = @"*";
			@__ctrl.Target = "*";
			@__ctrl.SelectAction = global::System.Web.UI.WebControls.TreeNodeSelectAction.SelectExpand;
			return @__ctrl;
		}
        
		/// <summary>
		/// Only this wildcard root is added to the tree's node collection here.
		/// </summary>
		private void __BuildControl__control16(global::System.Web.UI.WebControls.TreeNodeCollection @__ctrl) {
			global::System.Web.UI.WebControls.TreeNode __ctrl1;
			__ctrl1 = this.__BuildControl__control17();
			@__ctrl.Add(__ctrl1);
		}

		private global::System.Web.UI.WebControls.TreeView __BuildControlTreeView1() {
			global::System.Web.UI.WebControls.TreeView @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.TreeView();
			this.TreeView1 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"TreeView1";
			@__ctrl.Font.Names = new string[] {
					@"Arial"};
			@__ctrl.ShowLines = true;
			@__ctrl.ExpandDepth = 1;
			this.__BuildControl__control14(@__ctrl.SelectedNodeStyle);
			this.__BuildControl__control15(@__ctrl.NodeStyle);
			this.__BuildControl__control16(@__ctrl.Nodes);
			@__ctrl.SelectedNodeChanged -= new System.EventHandler(this.TreeView1_SelectedNodeChanged);
			@__ctrl.SelectedNodeChanged += new System.EventHandler(this.TreeView1_SelectedNodeChanged);
			return @__ctrl;
		}

		/// <summary>
		/// Hidden field placed next to the tree. Like any HiddenField, its value is rendered into
		/// the form and comes back on each postback.
		/// </summary>
		private global::System.Web.UI.WebControls.HiddenField __BuildControlhdfKind() {
			global::System.Web.UI.WebControls.HiddenField @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.HiddenField();
			this.hdfKind = @__ctrl;
			@__ctrl.ID = @"hdfKind";
			return @__ctrl;
		}

		private global::System.Web.UI.WebControls.ListItem __BuildControl__control21() {
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = @"10";
			@__ctrl.Text = @"每页10条";
			return @__ctrl;
		}
        
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control22() {
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = @"20";
			@__ctrl.Text = @"每页20条";
			return @__ctrl;
		}
        
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control23() {
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = @"50";
			@__ctrl.Text = @"每页50条";
			return @__ctrl;
		}
        
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control24() {
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = @"100";
			@__ctrl.Text = @"每页100条";
			return @__ctrl;
		}
        
		/// <summary>
		/// Page-size choices 10, 20, 50 and 100. The grid's starting PageSize of 20 is among them,
		/// which the DataBinding handler below needs.
		/// </summary>
		private void __BuildControl__control20(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
			global::System.Web.UI.WebControls.ListItem __ctrl1;
			__ctrl1 = this.__BuildControl__control21();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.WebControls.ListItem __ctrl2;
			__ctrl2 = this.__BuildControl__control22();
			@__ctrl.Add(__ctrl2);
			global::System.Web.UI.WebControls.ListItem __ctrl3;
			__ctrl3 = this.__BuildControl__control23();
			@__ctrl.Add(__ctrl3);
			global::System.Web.UI.WebControls.ListItem __ctrl4;
			__ctrl4 = this.__BuildControl__control24();
			@__ctrl.Add(__ctrl4);
		}

		/// <summary>
		/// Page-size list inside the pager template. AutoPostBack posts as soon as the choice
		/// changes, so ddlPageSize_SelectedIndexChanged can apply it.
		/// </summary>
		private global::System.Web.UI.WebControls.DropDownList __BuildControl__control19() {
			global::System.Web.UI.WebControls.DropDownList @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.DropDownList();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"ddlPageSize";
			@__ctrl.AutoPostBack = true;
			@__ctrl.CssClass = @"border";
			this.__BuildControl__control20(@__ctrl.Items);
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control19);
			@__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
			@__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
			return @__ctrl;
		}

		/// <summary>
		/// BindingContainer is the pager GridViewRow, its Parent is the grid's inner table, and
		/// that table's Parent is the GridView. The grid's PageSize is then selected in the list. A
		/// PageSize missing from the list, such as 25, makes the SelectedValue assignment throw.
		/// </summary>
		public void __DataBinding__control19(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.DropDownList @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
			global::System.Web.UI.WebControls.GridViewRow Container;
			Container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
			@__ctrl.SelectedValue = global::System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageSize, global::System.Globalization.CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Page-index list with no items of its own. The Init handler must add them before data
		/// binding sets the selection.
		/// </summary>
		private global::System.Web.UI.WebControls.DropDownList __BuildControl__control25() {
			global::System.Web.UI.WebControls.DropDownList @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.DropDownList();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"ddlPageIndex";
			@__ctrl.AutoPostBack = true;
			@__ctrl.CssClass = @"border";
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control25);
			@__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
			@__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
			@__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
			@__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
			return @__ctrl;
		}

		/// <summary>
		/// Selects the grid's zero-based PageIndex, so the item values must be index strings, with
		/// '0' for the first page. A missing value makes the assignment throw during binding.
		/// </summary>
		public void __DataBinding__control25(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.DropDownList @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
			global::System.Web.UI.WebControls.GridViewRow Container;
			Container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
			@__ctrl.SelectedValue = global::System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageIndex, global::System.Globalization.CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// First, Prev, Next and Last all use the Page command with those arguments, which the
		/// GridView handles itself by moving PageIndex. CausesValidation false lets them post even
		/// while validators fail.
		/// </summary>
		private global::System.Web.UI.WebControls.LinkButton __BuildControl__control26() {
			global::System.Web.UI.WebControls.LinkButton @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.LinkButton();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"btnFirst";
			@__ctrl.CausesValidation = false;
			@__ctrl.CommandArgument = @"First";
			@__ctrl.CommandName = @"Page";
			@__ctrl.Text = @"首页";
			return @__ctrl;
		}

		private global::System.Web.UI.WebControls.LinkButton __BuildControl__control27() {
			global::System.Web.UI.WebControls.LinkButton @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.LinkButton();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"btnPrev";
			@__ctrl.CausesValidation = false;
			@__ctrl.CommandArgument = @"Prev";
			@__ctrl.CommandName = @"Page";
			@__ctrl.Text = @"上一页";
			return @__ctrl;
		}

		private global::System.Web.UI.WebControls.LinkButton __BuildControl__control28() {
			global::System.Web.UI.WebControls.LinkButton @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.LinkButton();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"btnNext";
			@__ctrl.CausesValidation = false;
			@__ctrl.CommandArgument = @"Next";
			@__ctrl.CommandName = @"Page";
			@__ctrl.Text = @"下一页";
			return @__ctrl;
		}

		private global::System.Web.UI.WebControls.LinkButton __BuildControl__control29() {
			global::System.Web.UI.WebControls.LinkButton @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.LinkButton();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"btnLast";
			@__ctrl.CausesValidation = false;
			@__ctrl.CommandArgument = @"Last";
			@__ctrl.CommandName = @"Page";
			@__ctrl.Text = @"尾页";
			return @__ctrl;
		}

		/// <summary>
		/// Top placeholder item with value 0.
		/// </summary>
		private global::System.Web.UI.WebControls.ListItem __BuildControl__control32() {
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = @"0";
			@__ctrl.Text = @"复制到我的个人文档…";
			return @__ctrl;
		}
        
		private void __BuildControl__control31(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
			global::System.Web.UI.WebControls.ListItem __ctrl1;
			__ctrl1 = this.__BuildControl__control32();
			@__ctrl.Add(__ctrl1);
		}

		/// <summary>
		/// Copy target list. AppendDataBoundItems keeps the placeholder first and adds the bound
		/// categories after it, so picking a category changes the index and fires
		/// ddlCopy_SelectedIndexChanged. Each bound item takes its text from Name and its value
		/// from Code.
		/// </summary>
		private global::System.Web.UI.WebControls.DropDownList __BuildControl__control30() {
			global::System.Web.UI.WebControls.DropDownList @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.DropDownList();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"ddlCopy";
			@__ctrl.AppendDataBoundItems = true;
			@__ctrl.CssClass = @"border";
			@__ctrl.AutoPostBack = true;
			@__ctrl.DataTextField = @"Name";
			@__ctrl.DataValueField = @"Code";
			this.__BuildControl__control31(@__ctrl.Items);
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control30);
			@__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlCopy_SelectedIndexChanged);
			@__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlCopy_SelectedIndexChanged);
			return @__ctrl;
		}

		/// <summary>
		/// Sets the copy list's source during its own DataBinding, just before the items are bound.
		/// The source is what WebOA.Lib.MyCode returns for WebOA_FileKind with a RuleManage filter
		/// on the current user.
		/// </summary>
		public void __DataBinding__control30(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.DropDownList @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
			global::System.Web.UI.WebControls.GridViewRow Container;
			Container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
			// Single quotes in the user name are doubled before the name goes between quotes in
			// the filter. For example, ab'c becomes RuleManage = 'ab''c'. A null name gives
			// RuleManage = ''.
			@__ctrl.DataSource = WebOA.Lib.MyCode("WebOA_FileKind","","RuleManage = '" + (User.Identity.Name ?? string.Empty).Replace("'", "''") + "'");
		}

		/// <summary>
		/// Pager template: a definition list with the size list, the index list and the four page
		/// links in its dt, and the copy list in its dd.
		/// </summary>
		private void __BuildControl__control18(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <dl class=""dl"">
                                <dt>
                                    "));
			global::System.Web.UI.WebControls.DropDownList __ctrl1;
			__ctrl1 = this.__BuildControl__control19();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.DropDownList __ctrl2;
			__ctrl2 = this.__BuildControl__control25();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.LinkButton __ctrl3;
			__ctrl3 = this.__BuildControl__control26();
			__parser.AddParsedSubObject(__ctrl3);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.LinkButton __ctrl4;
			__ctrl4 = this.__BuildControl__control27();
			__parser.AddParsedSubObject(__ctrl4);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.LinkButton __ctrl5;
			__ctrl5 = this.__BuildControl__control28();
			__parser.AddParsedSubObject(__ctrl5);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.LinkButton __ctrl6;
			__ctrl6 = this.__BuildControl__control29();
			__parser.AddParsedSubObject(__ctrl6);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </dt>
                                <dd >
                                    "));
			global::System.Web.UI.WebControls.DropDownList __ctrl7;
			__ctrl7 = this.__BuildControl__control30();
			__parser.AddParsedSubObject(__ctrl7);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </dd>
                            </dl>
                        "));
		}

		private void __BuildControl__control33(global::System.Web.UI.WebControls.PagerSettings @__ctrl) {
			@__ctrl.PageButtonCount = 50;
		}
        
		/// <summary>
		/// File-name link. Its click script and text are set per row in the DataBinding handler
		/// below, and no server click handler is attached.
		/// </summary>
		private global::System.Web.UI.WebControls.LinkButton __BuildControl__control37() {
			global::System.Web.UI.WebControls.LinkButton @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.LinkButton();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"lbtView";
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control37);
			return @__ctrl;
		}

		/// <summary>
		/// Chooses the link's client script from the row. Locked rows, where Censor is true, get
		/// only return false. Unlocked rows with a Team value open a tab in the parent window.
		/// Unlocked rows with an empty Team go straight to the file download.
		/// </summary>
		public void __DataBinding__control37(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.LinkButton @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
			global::System.Web.UI.IDataItemContainer Container;
			Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
			global::System.Web.UI.WebControls.LinkButton target;
			target = @__ctrl;
			string result;
			// Censor comes from ISNULL(Censor,1), so it is never null. Its text form must parse as
			// a boolean, such as True or False.
			if (!global::System.Convert.ToBoolean(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Censor").ToString())) {
				// A null Team comes back as DBNull, whose ToString is empty, so such rows take the
				// download branch.
				if (!string.IsNullOrEmpty(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Team").ToString())) {
					if ((global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Team").ToString() == "RTF")) {
						// Team RTF opens View.aspx. For Id 42 and FileName Plan the script reads
						// parent.addTab("ArchiveView42","阅读：Plan", "OA/Archive/View.aspx?id=42",
						// "");return false;. JavaScriptStringEncode escapes quotes in the name so
						// it stays inside its string literal, and the trailing return false stops
						// the postback.
						result = (("parent.addTab(\"ArchiveView" + global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Id"), global::System.Globalization.CultureInfo.CurrentCulture)) 
									+ ("\",\"阅读：" 
									+ (HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileName"), global::System.Globalization.CultureInfo.CurrentCulture)) 
									+ ("\", \"OA/Archive/View.aspx?id=" 
									+ (global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Id"), global::System.Globalization.CultureInfo.CurrentCulture) 
									+ "\", \"\");return false;")))));
					}
					else {
						// Any other non-empty Team opens Sheet.aspx with op=0. The first argument
						// is ArchiveShetView followed by the Id.
						result = (("parent.addTab(\"ArchiveShetView" 
									+ (global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Id"), global::System.Globalization.CultureInfo.CurrentCulture) 
									+ ("\",\"阅读：" 
									+ (HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileName"), global::System.Globalization.CultureInfo.CurrentCulture)) 
									+ ("\", \"OA/Archive/Sheet.aspx?id=" 
									+ (global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Id"), global::System.Globalization.CultureInfo.CurrentCulture) + "&op=0\", \"\");return false;")))))));
					}
				}
				else {
					// Rows without a Team navigate the current frame to File.ashx with down=1. For
					// Id 42 this gives File.ashx?id=42&down=1.
					result = ("location.href=\"File.ashx?id=" + (global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "id"), global::System.Globalization.CultureInfo.CurrentCulture) + "&down=1\";return false;"));
				}
			}
			else {
				// Locked rows: the link still renders, but the browser cancels its click.
				result = "return false;";
			}
            // Exactly one of the four branches above assigns result, so every row gets a script.
            target.OnClientClick = global::System.Convert.ToString(result, global::System.Globalization.CultureInfo.CurrentCulture);
			// The name is HTML-encoded because LinkButton writes its Text into the page unencoded.
			// A name like a<b> therefore shows as text.
			@__ctrl.Text = HttpUtility.HtmlEncode(global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileName"), global::System.Globalization.CultureInfo.CurrentCulture));
		}

		private void __BuildControl__control36(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.LinkButton __ctrl1;
			__ctrl1 = this.__BuildControl__control37();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
		}

		/// <summary>
		/// File-name column, sorted by the FileName alias from the select.
		/// </summary>
		private global::System.Web.UI.WebControls.TemplateField __BuildControl__control35() {
			global::System.Web.UI.WebControls.TemplateField @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.TemplateField();
			@__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control36), null);
			@__ctrl.HeaderText = @"文 件 名 称";
			@__ctrl.SortExpression = @"FileName";
			return @__ctrl;
		}

		private global::System.Web.UI.WebControls.Label __BuildControl__control40() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Label();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"Label1";
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control40);
			return @__ctrl;
		}
        
		/// <summary>
		/// Shows the row's FileSize, the value the select returns from dbo.MaxUnit over the body
		/// and attachment sizes.
		/// </summary>
		public void __DataBinding__control40(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
			global::System.Web.UI.IDataItemContainer Container;
			Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
			@__ctrl.Text = global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileSize"), global::System.Globalization.CultureInfo.CurrentCulture);
		}

		private void __BuildControl__control39(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControl__control40();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
		}

		private global::System.Web.UI.WebControls.Label __BuildControl__control42() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Label();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"Label14";
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control42);
			return @__ctrl;
		}
        
		public void __DataBinding__control42(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
			global::System.Web.UI.IDataItemContainer Container;
			Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
			@__ctrl.Text = global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileSize"), global::System.Globalization.CultureInfo.CurrentCulture);
		}

		private void __BuildControl__control41(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControl__control42();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
		}

		private void __BuildControl__control43(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(40, global::System.Web.UI.WebControls.UnitType.Pixel);
		}

		/// <summary>
		/// Size column. Its edit and item templates both show FileSize. The column is centered, 40
		/// pixels wide, and sorts on the FileSize alias.
		/// </summary>
		private global::System.Web.UI.WebControls.TemplateField __BuildControl__control38() {
			global::System.Web.UI.WebControls.TemplateField @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.TemplateField();
			@__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control39), null);
			@__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control41), null);
			@__ctrl.HeaderText = @"大小";
			@__ctrl.SortExpression = @"FileSize";
			this.__BuildControl__control43(@__ctrl.ItemStyle);
			return @__ctrl;
		}

		/// <summary>
		/// Operation link. Its caption, click script and visibility are all set per row in the
		/// DataBinding handler below.
		/// </summary>
		private global::System.Web.UI.WebControls.LinkButton __BuildControl__control46() {
			global::System.Web.UI.WebControls.LinkButton @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.LinkButton();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"lbtOP";
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control46);
			return @__ctrl;
		}

		public void __DataBinding__control46(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.LinkButton @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
			global::System.Web.UI.IDataItemContainer Container;
			Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
			// The caption is 修改 (modify) only for an unlocked row with a Team value. Rows without
			// a Team, and locked rows, read 预览 (preview).
			@__ctrl.Text = global::System.Convert.ToString((!string.IsNullOrEmpty(global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Team"), global::System.Globalization.CultureInfo.CurrentCulture)) 
						&& !global::System.Convert.ToBoolean(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Censor"))) ? "修改" : "预览", global::System.Globalization.CultureInfo.CurrentCulture);
			global::System.Web.UI.WebControls.LinkButton target;
			target = @__ctrl;
			string result;
			// Rows with an empty Team take the else branch: the pdf.js viewer, whose file
			// parameter is encodeURIComponent of parent.window.path, the File.ashx URL, '#' and
			// the file name. The regex turns Office extensions into .pdf, so report.docx becomes
			// report.pdf. REPORT.DOCX is left as is, because the match is case-sensitive and
			// anchored at the end.
			if (!string.IsNullOrEmpty(global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Team"), global::System.Globalization.CultureInfo.CurrentCulture))) {
				// RTF rows open Post.aspx in a tab, with mode=edit when unlocked and mode=read
				// when locked, plus the build icon. For Id 7 unlocked the URL is
				// OA/Archive/Post.aspx?id=7&mode=edit.
				if ((global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Team").ToString() == "RTF")) {
					result = (("parent.addTab(\"ArchivePost" + (global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Id"), global::System.Globalization.CultureInfo.CurrentCulture) 
									+ ("\",\"修改：" + (HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileName"), global::System.Globalization.CultureInfo.CurrentCulture)) 
									+ ("\", \"OA/Archive/Post.aspx?id=" + (global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Id"), global::System.Globalization.CultureInfo.CurrentCulture) 
									+ ((global::System.Convert.ToBoolean(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Censor")) ? "&mode=read" : "&mode=edit") 
									+ ("\", parent.window.path + \"/Content/images/web/icon16Build.png\");return false;")))))))));
				}
				else {
                    // Other Team values open eSheet.aspx and add op=0 only for locked rows. The
                    // icon path is joined to parent.window.path in the browser, not on the server.
                    result = (("parent.addTab(\"ArchiveeSheetEdit" + (global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Id"), global::System.Globalization.CultureInfo.CurrentCulture) 
									+ ("\",\"修改：" + (HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileName"), global::System.Globalization.CultureInfo.CurrentCulture)) 
									+ ("\", \"OA/Archive/eSheet.aspx?id=" + (global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Id"), global::System.Globalization.CultureInfo.CurrentCulture) 
									+ ((global::System.Convert.ToBoolean(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Censor")) ? "&op=0" : "") 
									+ ("\", parent.window.path + \"/Plugins/eSheet/images/eSheet.png\");return false;")))))))));
				}
			}
			else {result = (("parent.addTab(\"ArchiveView" + (global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Id"), global::System.Globalization.CultureInfo.CurrentCulture) 
									+ ("\",\"" + (HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileName"), global::System.Globalization.CultureInfo.CurrentCulture)) 
									+ ("\", \"../plugins/pdf.js/web/viewer.html?file=\" + encodeURIComponent(parent.window.path + \"/App/OA/Archive/File.ashx?id=" + (global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Id"), global::System.Globalization.CultureInfo.CurrentCulture) 
									+ ("#" + (HttpUtility.JavaScriptStringEncode(Regex.Replace(global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileName"), global::System.Globalization.CultureInfo.CurrentCulture), @"\.(doc|docx|xls|xlsx|ppt|pptx)$", ".pdf")) 
									+ "\"), parent.window.path + \"/Content/images/web/icon16Attach.png\");return false;")))))))));
				}
            // result is assigned in each of the three branches, so every row gets a script.
            target.OnClientClick = global::System.Convert.ToString(result, global::System.Globalization.CultureInfo.CurrentCulture);
			// Locked rows hide the link. An unlocked row shows it when it has a Team value and the
			// current user sent it, or when FileType is exactly PDF or one of the six Word, Excel
			// or PowerPoint MIME types. A Team row sent by someone else with another type, or a
			// plain file of type image/png, shows no link.
			@__ctrl.Visible = (global::System.Convert.ToBoolean(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Censor").ToString()) 
						? false 
						: ((!string.IsNullOrEmpty(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Team").ToString()) 
						&& (global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Addresser").ToString() == User.Identity.Name)) 
						|| (global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileType").ToString() == @"application/pdf") 
						|| (global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileType").ToString() == @"application/msword") 
						|| (global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileType").ToString() == @"application/vnd.ms-excel") 
						|| (global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileType").ToString() == @"application/vnd.ms-powerpoint") 
						|| (global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileType").ToString() == @"application/vnd.openxmlformats-officedocument.wordprocessingml.document") 
						|| (global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileType").ToString() == @"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet") 
						|| (global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FileType").ToString() == @"application/vnd.openxmlformats-officedocument.presentationml.presentation")));
		}

		/// <summary>
		/// Delete link. The GridView matches the command name delete without regard to case and
		/// deletes through SqlDataSource1, taking Id from DataKeys. Choosing Cancel in the confirm
		/// dialog returns false, so no postback happens.
		/// </summary>
		private global::System.Web.UI.WebControls.LinkButton __BuildControl__control47() {
			global::System.Web.UI.WebControls.LinkButton @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.LinkButton();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"lbtDel";
			@__ctrl.CommandName = @"delete";
			@__ctrl.ForeColor = global::System.Drawing.Color.Red;
			@__ctrl.Text = @"删除";
			@__ctrl.OnClientClick = @"return confirm('您确定要删除当前文件吗？');";
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control47);
			return @__ctrl;
		}

		public void __DataBinding__control47(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.LinkButton @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
			global::System.Web.UI.IDataItemContainer Container;
			Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
			// Shown only when the row's Addresser equals the current user name. The DELETE's own
			// Addresser condition applies the same match on the server.
			@__ctrl.Visible = (global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Addresser").ToString() == User.Identity.Name);
		}

		/// <summary>
		/// Operation cell holds the open or edit link, followed by the delete link.
		/// </summary>
		private void __BuildControl__control45(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.LinkButton __ctrl1;
			__ctrl1 = this.__BuildControl__control46();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.LinkButton __ctrl2;
			__ctrl2 = this.__BuildControl__control47();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"                                
                                "));
		}

		private void __BuildControl__control48(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.Font.Bold = false;
		}
        
		private void __BuildControl__control49(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
		}

		/// <summary>
		/// Operations column with no sort expression, 60 pixels wide and centered, with a non-bold
		/// header.
		/// </summary>
		private global::System.Web.UI.WebControls.TemplateField __BuildControl__control44() {
			global::System.Web.UI.WebControls.TemplateField @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.TemplateField();
			@__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control45), null);
			@__ctrl.HeaderText = @"操作";
			this.__BuildControl__control48(@__ctrl.HeaderStyle);
			this.__BuildControl__control49(@__ctrl.ItemStyle);
			return @__ctrl;
		}

		private global::System.Web.UI.WebControls.Label __BuildControl__control52() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Label();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"Label3";
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control52);
			return @__ctrl;
		}
        
		/// <summary>
		/// Shows AddresserText, the sender's display text. The edit template below does the same.
		/// </summary>
		public void __DataBinding__control52(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
			global::System.Web.UI.IDataItemContainer Container;
			Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
			@__ctrl.Text = global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "AddresserText"), global::System.Globalization.CultureInfo.CurrentCulture);
		}

		private void __BuildControl__control51(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControl__control52();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
		}

		private global::System.Web.UI.WebControls.Label __BuildControl__control54() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Label();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"Label15";
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control54);
			return @__ctrl;
		}
        
		public void __DataBinding__control54(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
			global::System.Web.UI.IDataItemContainer Container;
			Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
			@__ctrl.Text = global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "AddresserText"), global::System.Globalization.CultureInfo.CurrentCulture);
		}

		private void __BuildControl__control53(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControl__control54();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
		}

		private void __BuildControl__control55(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
		}

		/// <summary>
		/// Modifier column, sorted by AddresserText, 60 pixels wide and centered.
		/// </summary>
		private global::System.Web.UI.WebControls.TemplateField __BuildControl__control50() {
			global::System.Web.UI.WebControls.TemplateField @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.TemplateField();
			@__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control51), null);
			@__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control53), null);
			@__ctrl.HeaderText = @"修改者";
			@__ctrl.SortExpression = @"AddresserText";
			this.__BuildControl__control55(@__ctrl.ItemStyle);
			return @__ctrl;
		}

		private global::System.Web.UI.WebControls.Label __BuildControl__control58() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Label();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"Label5";
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control58);
			return @__ctrl;
		}
        
		/// <summary>
		/// {0:d} formats SendTime as a short date in the current culture. A null value gives an
		/// empty label.
		/// </summary>
		public void __DataBinding__control58(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
			global::System.Web.UI.IDataItemContainer Container;
			Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
			@__ctrl.Text = global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "SendTime", "{0:d}"), global::System.Globalization.CultureInfo.CurrentCulture);
		}

		private void __BuildControl__control57(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControl__control58();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
		}

		private global::System.Web.UI.WebControls.Label __BuildControl__control60() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Label();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"Label6";
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control60);
			return @__ctrl;
		}
        
		/// <summary>
		/// Item-template date label: short date as the text and the full value as the tooltip. Each
		/// assignment runs only when Page.GetDataItem returns a current item.
		/// </summary>
		public void __DataBinding__control60(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
			global::System.Web.UI.IDataItemContainer Container;
			Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
			if ((this.Page.GetDataItem() != null)) {
				@__ctrl.Text = global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "SendTime", "{0:d}"), global::System.Globalization.CultureInfo.CurrentCulture);
			}
			if ((this.Page.GetDataItem() != null)) {
				@__ctrl.ToolTip = global::System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "SendTime"), global::System.Globalization.CultureInfo.CurrentCulture);
			}
		}

		private void __BuildControl__control59(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControl__control60();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
		}

		/// <summary>
		/// Two-way value extraction for the date column. Both steps write the same key, so the
		/// tooltip's full value overwrites the short text and becomes the extracted SendTime. If
		/// Label6 is missing, the dictionary comes back empty.
		/// </summary>
		public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control59(global::System.Web.UI.Control @__container) {
			global::System.Web.UI.WebControls.Label target;
			target = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl(@"Label6")));
			global::System.Collections.Specialized.OrderedDictionary result;
			result = new global::System.Collections.Specialized.OrderedDictionary();
			if ((target != null)) {
				result[@"SendTime"] = target.Text;
			}
			if ((target != null)) {
				result[@"SendTime"] = target.ToolTip;
			}
			return result;
		}
        
		private void __BuildControl__control61(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(75, global::System.Web.UI.WebControls.UnitType.Pixel);
		}

		private global::System.Web.UI.WebControls.TemplateField __BuildControl__control56() {
			global::System.Web.UI.WebControls.TemplateField @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.TemplateField();
			@__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control57), null);
			// Only the item template gets an extractor. The edit template's label is display only.
			@__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control59), new global::System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control59));
			@__ctrl.HeaderText = @"修改日期";
			@__ctrl.SortExpression = @"SendTime";
			this.__BuildControl__control61(@__ctrl.ItemStyle);
			return @__ctrl;
		}

		private global::System.Web.UI.WebControls.Label __BuildControl__control64() {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Label();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"lblCensor";
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control64);
			return @__ctrl;
		}
        
		/// <summary>
		/// Lock column label showing the locked state and download details.
		/// </summary>
		public void __DataBinding__control64(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
			global::System.Web.UI.IDataItemContainer Container;
			Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
			// √ when Censor is true, × otherwise. Since the select turns a null Censor into 1,
			// such rows show √.
			@__ctrl.Text = global::System.Convert.ToString((global::System.Convert.ToBoolean(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Censor")) ? "√" : "×"), global::System.Globalization.CultureInfo.CurrentCulture);
			// The tooltip joins ViewAmount and RuleReadText after the download count and
			// downloader labels. A null in either one turns into an empty part, because
			// DBNull.ToString is empty.
			@__ctrl.ToolTip = global::System.Convert.ToString(("下载量：" + (global::System.Web.UI.DataBinder.Eval(Container.DataItem, "ViewAmount").ToString() 
						+ (" 下载者：" + global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleReadText").ToString()))), global::System.Globalization.CultureInfo.CurrentCulture);
		}

		private void __BuildControl__control63(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.Label __ctrl1;
			__ctrl1 = this.__BuildControl__control64();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
		}

		private void __BuildControl__control65(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30, global::System.Web.UI.WebControls.UnitType.Pixel);
		}

		/// <summary>
		/// Lock column, sorted by Censor, 30 pixels wide and centered.
		/// </summary>
		private global::System.Web.UI.WebControls.TemplateField __BuildControl__control62() {
			global::System.Web.UI.WebControls.TemplateField @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.TemplateField();
			@__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control63), null);
			@__ctrl.HeaderText = @"锁定";
			@__ctrl.SortExpression = @"Censor";
			this.__BuildControl__control65(@__ctrl.ItemStyle);
			return @__ctrl;
		}

		/// <summary>
		/// Header checkbox. Its onclick calls a client-side CheckAll with the box itself, and no
		/// server handler is attached.
		/// </summary>
		private global::System.Web.UI.WebControls.CheckBox __BuildControl__control68() {
			global::System.Web.UI.WebControls.CheckBox @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.CheckBox();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"cbxCheckAll";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckAll(this)");
			@__ctrl.ToolTip = @"全选/全不选";
			return @__ctrl;
		}

		private void __BuildControl__control67(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.CheckBox __ctrl1;
			__ctrl1 = this.__BuildControl__control68();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
		}

		private global::System.Web.UI.WebControls.CheckBox __BuildControl__control70() {
			global::System.Web.UI.WebControls.CheckBox @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.CheckBox();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = @"cbxCheck";
			@__ctrl.ToolTip = @"选择";
			@__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control70);
			return @__ctrl;
		}

		public void __DataBinding__control70(object sender, global::System.EventArgs e) {
			global::System.Web.UI.WebControls.CheckBox @__ctrl;
			@__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
			global::System.Web.UI.IDataItemContainer Container;
			Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
			// Row checkbox is disabled for locked rows, so they cannot be selected.
			@__ctrl.Enabled = !global::System.Convert.ToBoolean(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Censor").ToString());
		}

		private void __BuildControl__control69(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
			global::System.Web.UI.WebControls.CheckBox __ctrl1;
			__ctrl1 = this.__BuildControl__control70();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
		}

		private void __BuildControl__control71(global::System.Web.UI.WebControls.Style @__ctrl) {
			@__ctrl.ForeColor = global::System.Drawing.Color.Blue;
		}
        
		private void __BuildControl__control72(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.Font.Bold = false;
		}
        
		private void __BuildControl__control73(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.Font.Bold = false;
			@__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel);
		}

		/// <summary>
		/// Selection column, 20 pixels wide and centered, with blue control text. A plain header
		/// template holds the select-all box, and a bindable item template holds the row box.
		/// </summary>
		private global::System.Web.UI.WebControls.TemplateField __BuildControl__control66() {
			global::System.Web.UI.WebControls.TemplateField @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.TemplateField();
			@__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control67));
			@__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control69), null);
			@__ctrl.HeaderText = @"选择";
			this.__BuildControl__control71(@__ctrl.ControlStyle);
			this.__BuildControl__control72(@__ctrl.HeaderStyle);
			this.__BuildControl__control73(@__ctrl.ItemStyle);
			return @__ctrl;
		}

		/// <summary>
		/// Column order: name, size, operations, modifier, date, lock, selection. Positional cell
		/// indexes in a row follow this order.
		/// </summary>
		private void __BuildControl__control34(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
			global::System.Web.UI.WebControls.TemplateField __ctrl1;
			__ctrl1 = this.__BuildControl__control35();
			@__ctrl.Add(__ctrl1);
			global::System.Web.UI.WebControls.TemplateField __ctrl2;
			__ctrl2 = this.__BuildControl__control38();
			@__ctrl.Add(__ctrl2);
			global::System.Web.UI.WebControls.TemplateField __ctrl3;
			__ctrl3 = this.__BuildControl__control44();
			@__ctrl.Add(__ctrl3);
			global::System.Web.UI.WebControls.TemplateField __ctrl4;
			__ctrl4 = this.__BuildControl__control50();
			@__ctrl.Add(__ctrl4);
			global::System.Web.UI.WebControls.TemplateField __ctrl5;
			__ctrl5 = this.__BuildControl__control56();
			@__ctrl.Add(__ctrl5);
			global::System.Web.UI.WebControls.TemplateField __ctrl6;
			__ctrl6 = this.__BuildControl__control62();
			@__ctrl.Add(__ctrl6);
			global::System.Web.UI.WebControls.TemplateField __ctrl7;
			__ctrl7 = this.__BuildControl__control66();
			@__ctrl.Add(__ctrl7);
		}

		private void __BuildControl__control74(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.CssClass = @"grid_even";
		}
        
		private void __BuildControl__control75(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.CssClass = @"grid_foot";
		}
        
		private void __BuildControl__control76(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.CssClass = @"grid_foot";
		}
        
		private void __BuildControl__control77(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.CssClass = @"grid_foot";
		}
        
		/// <summary>
		/// Header row is bold and uses the grid_head class. The other row styles below only assign
		/// CSS classes.
		/// </summary>
		private void __BuildControl__control78(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.Font.Bold = true;
			@__ctrl.CssClass = "grid_head";
		}
        
		private void __BuildControl__control79(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.CssClass = @"grid_body";
		}
        
		private void __BuildControl__control80(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
			@__ctrl.CssClass = @"grid_foot";
		}
        
		/// <summary>
		/// Grid bound to SqlDataSource1 by ID. In its default DataSet mode the source returns every
		/// matching row, and the grid pages them in memory. Sorting goes through the data source on
		/// the same result.
		/// </summary>
		private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
			global::System.Web.UI.WebControls.GridView @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.GridView();
			this.GridView1 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			// The custom pager template replaces the default numeric pager, so paging goes through
			// the lists and links built in that template.
			@__ctrl.PagerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18));
			@__ctrl.ID = @"GridView1";
			@__ctrl.AllowPaging = true;
			@__ctrl.AutoGenerateColumns = false;
			// Id and FileName are the data keys. Id supplies @original_Id for the delete.
			@__ctrl.DataKeyNames = new string[] {
					@"Id",
					@"FileName"};
			@__ctrl.DataSourceID = @"SqlDataSource1";
			// Starting page size 20, which is one of the values in the page-size list.
			@__ctrl.PageSize = 20;
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
			@__ctrl.AllowSorting = true;
			@__ctrl.CssClass = @"table";
			this.__BuildControl__control33(@__ctrl.PagerSettings);
			this.__BuildControl__control34(@__ctrl.Columns);
			this.__BuildControl__control74(@__ctrl.AlternatingRowStyle);
			this.__BuildControl__control75(@__ctrl.EditRowStyle);
			this.__BuildControl__control76(@__ctrl.EmptyDataRowStyle);
			this.__BuildControl__control77(@__ctrl.FooterStyle);
			this.__BuildControl__control78(@__ctrl.HeaderStyle);
			this.__BuildControl__control79(@__ctrl.RowStyle);
			this.__BuildControl__control80(@__ctrl.SelectedRowStyle);
			// DataBound runs after each bind, and RowDeleted runs after a delete, including one
			// that matched no row.
			@__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
			@__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
			@__ctrl.RowDeleted -= new System.Web.UI.WebControls.GridViewDeletedEventHandler(this.GridView1_RowDeleted);
			@__ctrl.RowDeleted += new System.Web.UI.WebControls.GridViewDeletedEventHandler(this.GridView1_RowDeleted);
			return @__ctrl;
		}

		/// <summary>
		/// Panel whose content is a single literal cut from the string resource, with no child
		/// controls built here.
		/// </summary>
		private global::System.Web.UI.WebControls.Panel __BuildControlPanel() {
			global::System.Web.UI.WebControls.Panel @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Panel();
			this.Panel = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Panel";
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(225082, 555, false));
			return @__ctrl;
		}
        
		/// <summary>
		/// Main form. Its children are built in order: data source, header bar with total label,
		/// keyword box and search button, then tree, hidden field, grid and panel.
		/// </summary>
		private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
			global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
			this.form1 = @__ctrl;
			@__ctrl.ID = @"form1";
			// Enter in a text box submits through btnSearch. The onsubmit attribute then calls
			// parent.popup with this frame's window, so the page expects to sit in a frame whose
			// parent defines popup; return true lets the submit go on.
			@__ctrl.DefaultButton = "btnSearch";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
			// The data source is the form's first child, ahead of the tree, keyword box and grid
			// that its parameters and the grid's DataSourceID refer to.
			global::System.Web.UI.WebControls.SqlDataSource __ctrl1;
			__ctrl1 = this.__BuildControlSqlDataSource1();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <dl class=""dl form_head"">
            <dt class=""pct25"">
                &nbsp;全部共享的部门文档</dt>
            <dt class=""vr1""></dt>
            <dt>
                &nbsp;"));
			global::System.Web.UI.WebControls.Label __ctrl2;
			__ctrl2 = this.__BuildControllbl_Total();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <dt>
            </dt>
            <dd>
                    文件名："));
			global::System.Web.UI.WebControls.TextBox __ctrl3;
			__ctrl3 = this.__BuildControltbx_Keyword();
			__parser.AddParsedSubObject(__ctrl3);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
			global::System.Web.UI.WebControls.Button __ctrl4;
			__ctrl4 = this.__BuildControlbtnSearch();
			__parser.AddParsedSubObject(__ctrl4);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </dd>
        </dl>
        <dl class=""dl li"" style=""height:89%"">
            <dt class=""pct25"" style=""height:100%;overflow:auto"">
                "));
			global::System.Web.UI.WebControls.TreeView __ctrl5;
			__ctrl5 = this.__BuildControlTreeView1();
			__parser.AddParsedSubObject(__ctrl5);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
			global::System.Web.UI.WebControls.HiddenField __ctrl6;
			__ctrl6 = this.__BuildControlhdfKind();
			__parser.AddParsedSubObject(__ctrl6);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </dt>
            <dt class=""vr1""></dt>
            <dt class=""pct75"">
                    "));
			global::System.Web.UI.WebControls.GridView __ctrl7;
			__ctrl7 = this.__BuildControlGridView1();
			__parser.AddParsedSubObject(__ctrl7);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </dt>
        </dl>
        "));
			global::System.Web.UI.WebControls.Panel __ctrl8;
			__ctrl8 = this.__BuildControlPanel();
			__parser.AddParsedSubObject(__ctrl8);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"   
    "));
			return @__ctrl;
		}

		/// <summary>
		/// Builds the whole page: a leading literal with the doctype, the head, the form, then the
		/// closing tags.
		/// </summary>
		private void __BuildControlTree(app_oa_archive_item_aspx @__ctrl) {
			// Event validation is off, so posted values for lists such as ddlPageIndex and ddlCopy
			// are accepted even when they were not among the rendered items.
			@__ctrl.EnableEventValidation = false;
			// Culture is set before any control is built, so the later CurrentCulture conversions
			// and {0:d} dates use whatever culture InitializeCulture chooses.
			this.InitializeCulture();
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html>

<html>
"));
			global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
			__ctrl1 = this.__BuildControl__control2();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<body>
    "));
			global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
			__ctrl2 = this.__BuildControlform1();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</body>
</html>
"));
		}

		/// <summary>
		/// Order matters here. The string resource pointer must be set before the tree is built,
		/// because the head and the Panel cut literals from it. The file dependencies are added
		/// afterwards. ValidateInput turns on request validation for form, query string and cookie
		/// values read later.
		/// </summary>
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			SetStringResourcePointer(__stringResource, 0);
			__BuildControlTree(this);
			AddWrappedFileDependencies(__fileDependencies);
			Request.ValidateInput();
		}
		
		/// <summary>
		/// Returns a fixed hash code that identifies this page type.
		/// </summary>
		public override int GetTypeHashCode() {
			return 367673697;
		}
		/// <summary>
		/// Hands the request to the base page, which runs the page life cycle that calls
		/// FrameworkInitialize.
		/// </summary>
		public override void ProcessRequest(global::System.Web.HttpContext context) {
			base.ProcessRequest(context);
		}
	}
}
