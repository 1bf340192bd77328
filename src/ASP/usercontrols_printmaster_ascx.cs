/*
 * Builds a print view: a div with id printarea holding a centred bold title label, followed by a
 * literal that receives the grid markup. The two fields are assigned only when FrameworkInitialize
 * builds the control tree, so printgrid can run only after that. printgrid then fills the label
 * and literal, and appends a script that opens the browser's print dialog once the page loads.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///The usercontrols_printmaster_ascx class.
    ///</summary>
    public partial class usercontrols_printmaster_ascx : System.Web.UI.UserControl {
        
        protected global::System.Web.UI.WebControls.Label lbl_printtitle;
        
        protected global::System.Web.UI.WebControls.Literal ltl_printgrid;
        
        /// <summary>
        ///Shows the grid's shown columns and rows under the title, and opens the print dialog.
        ///</summary>
        public void printgrid(global::FarPoint.Web.Spread.FpSpread spread, string title) {
            this.lbl_printtitle.Text = title;
            // The script comes after the table, so the browser has already parsed the grid before
            // window.print runs. The Literal writes its text out as markup, so both the table and
            // the script reach the page as they are.
            this.ltl_printgrid.Text = global::CO_StudentTutor.gridtable(spread, 2) + "\r\n<script type=\"text/javascript\">window.print();</script>";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_printtitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_printtitle = @__ctrl;
            @__ctrl.ID = "lbl_printtitle";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlltl_printgrid() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ltl_printgrid = @__ctrl;
            @__ctrl.ID = "ltl_printgrid";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(usercontrols_printmaster_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Order of the parsed children: the opening div and center tags, the title label, the
            // closing center tag, the grid literal, then the closing div. This puts the title
            // above the grid, and both inside printarea.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div id=\"printarea\">\r\n<center>"));
            @__parser.AddParsedSubObject(this.@__BuildControllbl_printtitle());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlltl_printgrid());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Building the tree here assigns lbl_printtitle and ltl_printgrid, which printgrid
            // writes to; before this they are null.
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
