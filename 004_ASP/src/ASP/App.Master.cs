#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// App クラス。
    /// </summary>
    /// <remarks>
    /// 自動生成されたフィールド。
    /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
    /// </remarks>
    public partial class App {
        
        /// <summary>
        /// ScriptManagerProxy1 コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::AjaxControlToolkit.ToolkitScriptManager ScriptManagerProxy1;
        
        /// <summary>
        /// ContentPlaceHolder1 コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
        
        /// <summary>
        /// ContentPlaceHolder2 コントロール。
        /// </summary>
        /// <remarks>
        /// 自動生成されたフィールド。
        /// 変更するには、フィールドの宣言をデザイナー ファイルから分離コード ファイルに移動します。
        /// </remarks>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder2;
    }
}

#pragma warning restore 1591
