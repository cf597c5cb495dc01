namespace ASP {
    
    
    /// <summary>
    /// app_sys_attendancelist_aspx class.
    /// </summary>
    public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        #region TextBox63 edit template

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control666(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control667();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control666(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.TextBox Day29_11;
            Day29_11 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox63")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Day29_11 != null)) {
                __values["Day29_11"] = Day29_11.Text;
            }
            return __values;
        }
        #endregion
        
        #region lbl29_32 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control669()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl29_32";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control669);
            return __ctrl;
        }
        
        public void __DataBinding__control669(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day29_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lbl29_33 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control670()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl29_33";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control670);
            return __ctrl;
        }
        
        public void __DataBinding__control670(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day29_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lbl29_34 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control671()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl29_34";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control671);
            return __ctrl;
        }
        
        public void __DataBinding__control671(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day29_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lbl29_35 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control672()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl29_35";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control672);
            return __ctrl;
        }
        
        public void __DataBinding__control672(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day29_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lbl29_36 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control673()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl29_36";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control673);
            return __ctrl;
        }
        
        public void __DataBinding__control673(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day29_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lbl29_37 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control674()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl29_37";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control674);
            return __ctrl;
        }
        
        public void __DataBinding__control674(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day29_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region Day 29 item template

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control668(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control669();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control670();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control671();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control672();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control673();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control674();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control668(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.Label lbl29_32;
            lbl29_32 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_32")));
            global::System.Web.UI.WebControls.Label lbl29_33;
            lbl29_33 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_33")));
            global::System.Web.UI.WebControls.Label lbl29_34;
            lbl29_34 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_34")));
            global::System.Web.UI.WebControls.Label lbl29_35;
            lbl29_35 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_35")));
            global::System.Web.UI.WebControls.Label lbl29_36;
            lbl29_36 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_36")));
            global::System.Web.UI.WebControls.Label lbl29_37;
            lbl29_37 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl29_37")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl29_32 != null)) {
                __values["Day29_11"] = lbl29_32.Text;
            }
            if ((lbl29_33 != null)) {
                __values["Day29_10"] = lbl29_33.Text;
            }
            if ((lbl29_34 != null)) {
                __values["Day29_21"] = lbl29_34.Text;
            }
            if ((lbl29_35 != null)) {
                __values["Day29_20"] = lbl29_35.Text;
            }
            if ((lbl29_36 != null)) {
                __values["Day29_31"] = lbl29_36.Text;
            }
            if ((lbl29_37 != null)) {
                __values["Day29_30"] = lbl29_37.Text;
            }
            return __values;
        }
        #endregion
        
        #region TemplateField29 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control665()
        {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control666), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control666));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control668), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control668));
            __ctrl.HeaderText = "29日";
            __ctrl.SortExpression = "Day29_11";
            return __ctrl;
        }
        #endregion
        
        #region TextBox64 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control677()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TextBox64";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control677);
            return __ctrl;
        }
        
        public void __DataBinding__control677(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox t;
            t = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(t.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                t.Text = System.Convert.ToString(this.Eval("Day30_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region TextBox64 edit template

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control676(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control677();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control676(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.TextBox Day30_11;
            Day30_11 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox64")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Day30_11 != null)) {
                __values["Day30_11"] = Day30_11.Text;
            }
            return __values;
        }
        #endregion
        
        #region lb30_32 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control679()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lb30_32";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control679);
            return __ctrl;
        }
        
        public void __DataBinding__control679(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day30_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lb30_33 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control680()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lb30_33";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control680);
            return __ctrl;
        }
        
        public void __DataBinding__control680(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day30_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lb30_34 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control681()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lb30_34";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control681);
            return __ctrl;
        }
        
        public void __DataBinding__control681(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day30_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lb30_35 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control682()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lb30_35";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control682);
            return __ctrl;
        }
        
        public void __DataBinding__control682(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day30_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lb30_36 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control683()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lb30_36";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control683);
            return __ctrl;
        }
        
        public void __DataBinding__control683(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day30_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lb30_37 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control684()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lb30_37";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control684);
            return __ctrl;
        }
        
        public void __DataBinding__control684(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day30_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region Day 30 item template

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control678(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control679();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control680();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control681();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control682();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control683();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control684();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control678(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.Label lb30_32;
            lb30_32 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lb30_32")));
            global::System.Web.UI.WebControls.Label lb30_33;
            lb30_33 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lb30_33")));
            global::System.Web.UI.WebControls.Label lb30_34;
            lb30_34 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lb30_34")));
            global::System.Web.UI.WebControls.Label lb30_35;
            lb30_35 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lb30_35")));
            global::System.Web.UI.WebControls.Label lb30_36;
            lb30_36 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lb30_36")));
            global::System.Web.UI.WebControls.Label lb30_37;
            lb30_37 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lb30_37")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lb30_32 != null)) {
                __values["Day30_11"] = lb30_32.Text;
            }
            if ((lb30_33 != null)) {
                __values["Day30_10"] = lb30_33.Text;
            }
            if ((lb30_34 != null)) {
                __values["Day30_21"] = lb30_34.Text;
            }
            if ((lb30_35 != null)) {
                __values["Day30_20"] = lb30_35.Text;
            }
            if ((lb30_36 != null)) {
                __values["Day30_31"] = lb30_36.Text;
            }
            if ((lb30_37 != null)) {
                __values["Day30_30"] = lb30_37.Text;
            }
            return __values;
        }
        #endregion
        
        #region TemplateField30 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control675()
        {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control676), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control676));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control678), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control678));
            __ctrl.HeaderText = "30日";
            __ctrl.SortExpression = "Day30_11";
            return __ctrl;
        }
        #endregion
        
        #region TextBox65 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control687()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TextBox65";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control687);
            return __ctrl;
        }
        
        public void __DataBinding__control687(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox t;
            t = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(t.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                t.Text = System.Convert.ToString(this.Eval("day31_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region TextBox65 edit template

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control686(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control687();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control686(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.TextBox day31_11;
            day31_11 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox65")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((day31_11 != null)) {
                __values["day31_11"] = day31_11.Text;
            }
            return __values;
        }
        #endregion
        
        #region lbl31_32 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control689()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl31_32";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control689);
            return __ctrl;
        }
        
        public void __DataBinding__control689(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day31_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lbl31_33 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control690()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl31_33";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control690);
            return __ctrl;
        }
        
        public void __DataBinding__control690(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day31_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lbl31_34 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control691()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl31_34";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control691);
            return __ctrl;
        }
        
        public void __DataBinding__control691(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day31_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lbl31_35 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control692()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl31_35";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control692);
            return __ctrl;
        }
        
        public void __DataBinding__control692(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day31_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lbl31_36 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control693()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl31_36";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control693);
            return __ctrl;
        }
        
        public void __DataBinding__control693(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day31_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region lbl31_37 control

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control694()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl31_37";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control694);
            return __ctrl;
        }
        
        public void __DataBinding__control694(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label l;
            l = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(l.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                l.Text = System.Convert.ToString(this.Eval("Day31_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        #endregion
        
        #region Day 31 item template

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control688(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control689();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control690();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control691();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control692();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control693();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control694();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        #endregion
    }
}
