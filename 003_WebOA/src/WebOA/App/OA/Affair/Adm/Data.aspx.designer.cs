namespace WebOA.App.OA.Affair.Adm {
    
    
    public partial class Data {
        
        /// <summary>
        /// form1 控件。
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        /// <summary>
        /// Date1 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox Date1;
        
        /// <summary>
        /// Date2 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox Date2;
        
        /// <summary>
        /// Kind 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList Kind;
        
        /// <summary>
        /// Status 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList Status;
        
        /// <summary>
        /// btnQuery 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btnQuery;
        
        /// <summary>
        /// tbxSubject 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox tbxSubject;
        
        /// <summary>
        /// lbtSaveAs 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton lbtSaveAs;
        
        /// <summary>
        /// ddlKind 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList ddlKind;
        
        /// <summary>
        /// btnSave 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btnSave;
        
        /// <summary>
        /// hdfId 控件。
        /// </summary>
        protected global::System.Web.UI.WebControls.HiddenField hdfId;
    }
}
