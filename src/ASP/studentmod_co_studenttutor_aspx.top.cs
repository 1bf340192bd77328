/*
 * Builds the server-side control tree of the "Student Mentor" page, from the HTML head and its
 * client script down to the form, its rows and popups. The constructor reads a string resource
 * once for the type and caches it in static fields. FrameworkInitialize then points the page at
 * that resource and builds the tree. Each builder creates one control, stores it in the page field
 * of the same name, sets its ID and styling and returns it for its parent to add. The form builder
 * depends on call order: later lines look up fields such as lbl_header2, Fpspread2, Label4 and
 * panel_erroralert, which must already hold built controls.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///The studentmod_co_studenttutor_aspx class.
    ///</summary>
    public partial class studentmod_co_studenttutor_aspx : global::CO_StudentTutor, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Shared by every instance of this page type. It starts false and is set once the first
        /// constructor has stored the string resource, so later instances skip ReadStringResource
        /// and reuse the cached object.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever ReadStringResource returned on first construction. FrameworkInitialize
        /// passes it to SetStringResourcePointer with offset 0 for every instance, so all instances
        /// share this single object.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public studentmod_co_studenttutor_aspx() {
            // Records the page's own virtual path so that relative URLs built by the page and its
            // controls resolve against the StudentMod folder rather than the site root.
            this.AppRelativeVirtualPath = "~/StudentMod/CO_StudentTutor.aspx";
            // Only the first construction takes this branch, because the flag is static and is
            // never reset in this class.
            if ((global::ASP.studentmod_co_studenttutor_aspx.@__initialized == false)) {
                global::ASP.studentmod_co_studenttutor_aspx.@__stringResource = this.ReadStringResource();
                // The flag is set only after the resource is stored. If ReadStringResource throws,
                // this line is skipped, the flag stays false, and the next construction tries the
                // read again.
                global::ASP.studentmod_co_studenttutor_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///Builds the form1 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            // Creates the HtmlForm with ID form1. The body below adds the form's children in
            // render order, then builds the add-new popup and inserts extra controls into
            // already-built containers.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            @__ctrl.ID = "form1";
            // AddParsedSubObject appends each child to the form's control collection in call
            // order, which is also the order the markup renders. Moving a call therefore moves the
            // control on the page.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.BuildScriptManager());
            // Static markup opens the centered header and the main table. Its first row spans 12
            // columns and holds the two radio controls built next.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<center><span class=\"fontstyleheader\" style=\"color: Green;\">Student Mentor</span></center>\r\n<center>\r\n<table class=\"maintablestyle\">\r\n<tr><td colspan=\"12\">"));
            // BuildAllStudentRadio and BuildHostelRadio are placed side by side in the first row,
            // in that order.
            @__parser.AddParsedSubObject(this.BuildAllStudentRadio());
            @__parser.AddParsedSubObject(this.BuildHostelRadio());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n"));
            // TRallstud is added as built, so it is visible by default, while TRhostler below
            // starts hidden.
            @__parser.AddParsedSubObject(this.@__BuildControlTRallstud());
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControlTRhostler();
            // Visible = false means TRhostler is not rendered at all until server code sets it
            // back to true. The client StudentType function checks whether TRhostler exists before
            // styling it, so it quietly skips the row in this state.
            @__ctrl1.Visible = false;
            @__parser.AddParsedSubObject(@__ctrl1);
            // The second row holds the search inputs in this order: a dropdown, the student name
            // box with its extender, the staff name box with its extender, and three buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<tr><td colspan=\"12\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlddl_stud_staff());
            @__parser.AddParsedSubObject(this.@__BuildControltxt_studname());
            // Each extender is added directly after the text box it belongs to. Keep the pairs
            // together when reordering.
            @__parser.AddParsedSubObject(this.@__BuildControlAutoCompleteExtender2());
            @__parser.AddParsedSubObject(this.@__BuildControltxt_staffname());
            @__parser.AddParsedSubObject(this.@__BuildControlacext_staffname());
            @__parser.AddParsedSubObject(this.@__BuildControlbtn_question());
            @__parser.AddParsedSubObject(this.@__BuildControlbtn_go());
            @__parser.AddParsedSubObject(this.@__BuildControlbtn_addnew());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // lbl_error shares the cell with the buttons, after a line break literal, and the
            // literal after it closes the table.
            @__parser.AddParsedSubObject(this.@__BuildControllbl_error());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n</table>\r\n</center>\r\n"));
            // popwindow1 and divdcorder sit outside the main table but inside form1, before the
            // centered maindiv section.
            @__parser.AddParsedSubObject(this.@__BuildControlpopwindow1());
            @__parser.AddParsedSubObject(this.@__BuildControldivdcorder());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<br />\r\n<center>\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlmaindiv());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<br />\r\n"));
            // btn_delete and rptprint follow maindiv, each separated by a literal line break,
            // inside the second centered block.
            @__parser.AddParsedSubObject(this.@__BuildControlbtn_delete());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<br />\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlrptprint());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</center>\r\n"));
            // These four builders are called for their side effects only: their return values are
            // dropped here. They run before BuildAddNewPopup and before the IndexOf lookups below,
            // which read lbl_header2.
            this.@__BuildControlimgbtn_popupclose();
            this.@__BuildControllbl_header2();
            this.@__BuildControlTRAllhostelerPop();
            this.@__BuildControlUpdatePanel5();
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            // The popup is filled in below and appended to the form at the end of this block.
            // Every insertion into it therefore happens before it enters the tree.
            @__ctrl2 = this.BuildAddNewPopup();
            // Cells are inserted at positions 0 to 4 in turn. They end up as the first five cells
            // of TRAllStudPop, in this order, and any cells already in the row are pushed to index
            // 5 and beyond.
            this.TRAllStudPop.Cells.Insert(0, this.@__BuildControl__control52());
            this.TRAllStudPop.Cells.Insert(1, this.@__BuildControl__control53());
            this.TRAllStudPop.Cells.Insert(2, this.@__BuildControl__control55());
            this.TRAllStudPop.Cells.Insert(3, this.@__BuildControl__control56());
            this.TRAllStudPop.Cells.Insert(4, this.@__BuildControl__control58());
            // lbl_sem1 and lbl_sec1 become second references to the same Label objects as Label4
            // and Label5, not copies. A change made through either name shows on the one control.
            // Label4 and Label5 are read at this moment, so if either is still null, its alias
            // stays null.
            this.lbl_sem1 = this.Label4;
            this.lbl_sec1 = this.Label5;
            // Each of these three lines inserts at IndexOf(lbl_header2) + 1, so the last insert
            // lands first. After 78 the order is lbl_header2, div_popaddnewtable. After 79 it is
            // lbl_header2, ddl_dept, div_popaddnewtable. After 80 it is lbl_header2, lbl_dep_name,
            // ddl_dept, div_popaddnewtable. If lbl_header2 is not a direct child of the popup,
            // IndexOf returns -1 and the insert goes to index 0.
            @__ctrl2.Controls.AddAt(@__ctrl2.Controls.IndexOf(this.lbl_header2) + 1, this.@__BuildControldiv_popaddnewtable());
            @__ctrl2.Controls.AddAt(@__ctrl2.Controls.IndexOf(this.lbl_header2) + 1, this.@__BuildControlddl_dept());
            @__ctrl2.Controls.AddAt(@__ctrl2.Controls.IndexOf(this.lbl_header2) + 1, this.@__BuildControllbl_dep_name());
            // The same reversal applies after Fpspread2. Once all four lines run, the order is
            // Fpspread2, FpSpread3, div_popopenstudtable, div_savepopopenstudtable, popdiv. As
            // above, a missing Fpspread2 makes the index 0, which puts these at the front.
            @__ctrl2.Controls.AddAt(@__ctrl2.Controls.IndexOf(this.Fpspread2) + 1, this.@__BuildControlpopdiv());
            @__ctrl2.Controls.AddAt(@__ctrl2.Controls.IndexOf(this.Fpspread2) + 1, this.@__BuildControldiv_savepopopenstudtable());
            @__ctrl2.Controls.AddAt(@__ctrl2.Controls.IndexOf(this.Fpspread2) + 1, this.@__BuildControldiv_popopenstudtable());
            @__ctrl2.Controls.AddAt(@__ctrl2.Controls.IndexOf(this.Fpspread2) + 1, this.@__BuildControlFpSpread3());
            // The popup is appended only now, after all insertions, so it renders after rptprint's
            // block and before popAddStaff.
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.@__BuildControlpopAddStaff());
            @__parser.AddParsedSubObject(this.@__BuildControlimgdiv2());
            // lblalerterr is placed directly after lbl_erroralert inside panel_erroralert. Both
            // fields must already hold built controls when this line runs; a null panel_erroralert
            // throws NullReferenceException. If lbl_erroralert is not in that panel, the label
            // goes to index 0.
            this.panel_erroralert.Controls.AddAt(this.panel_erroralert.Controls.IndexOf(this.lbl_erroralert) + 1, this.@__BuildControllblalerterr());
            // The confirmation, save and alert containers follow in fixed order. alertpopwindow is
            // built hidden, so only server code can show it.
            @__parser.AddParsedSubObject(this.@__BuildControlsurediv());
            @__parser.AddParsedSubObject(this.@__BuildControlsavediv());
            @__parser.AddParsedSubObject(this.@__BuildControldivPopAlert());
            @__parser.AddParsedSubObject(this.@__BuildControlalertpopwindow());
            @__parser.AddParsedSubObject(this.@__BuildControldiv_imgdiv2());
            @__parser.AddParsedSubObject(this.@__BuildControlimgdiv3());
            // These panels carry only an ID and the stylesheet skin, so each renders as an empty
            // div at the end of the form unless content is added to it later in the request.
            @__parser.AddParsedSubObject(this.@__BuildControlPanel10());
            @__parser.AddParsedSubObject(this.@__BuildControlPanel12());
            @__parser.AddParsedSubObject(this.@__BuildControlPanel13());
            @__parser.AddParsedSubObject(this.@__BuildControlPanel14());
            @__parser.AddParsedSubObject(this.@__BuildControlPanel15());
            @__parser.AddParsedSubObject(this.@__BuildControlPanel16());
            @__parser.AddParsedSubObject(this.@__BuildControlPanel17());
            @__parser.AddParsedSubObject(this.@__BuildControlPanel18());
            @__parser.AddParsedSubObject(this.@__BuildControlPanel19());
            @__parser.AddParsedSubObject(this.@__BuildControlPanel20());
            @__parser.AddParsedSubObject(this.@__BuildControlPanel21());
            @__parser.AddParsedSubObject(this.@__BuildControlPanel22());
            @__parser.AddParsedSubObject(this.@__BuildControlPanel23());
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page into the given page instance: a literal holding the doctype, head,
        /// script and opening body, then form1, then the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(studentmod_co_studenttutor_aspx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // StudentType reads rdb_hostel's checked state. When checked, it hides TRallstud and
            // shows TRhostler; when unchecked, it does the reverse. myFunction1 sets the element
            // after x to display block and returns true, so a handler that returns its result does
            // not cancel the click. display hides lbl_validation. The element lookups use these
            // plain IDs, so if a rendered id differs, getElementById returns null and the guarded
            // branches skip that element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n<title>Student Mentor</title>\r\n<script type=\"text/javascript\">\r\n" +
                "function StudentType() {\r\n    var hostel = document.getElementById('rdb_hostel').checked;\r\n    var all = document.getElementById('TRallstud'), host = document.getElementById('TRhostler');\r\n" +
                "    if (all) all.style.display = hostel ? 'none' : '';\r\n    if (host) host.style.display = hostel ? '' : 'none';\r\n}\r\n" +
                "function myFunction1(x) {\r\n    var panel = x.nextElementSibling;\r\n    if (panel) panel.style.display = 'block';\r\n    return true;\r\n}\r\n" +
                "function display() {\r\n    var label = document.getElementById('lbl_validation');\r\n    if (label) label.style.display = 'none';\r\n}\r\n" +
                "</script>\r\n</head>\r\n<body>\r\n"));
            // form1 and everything it builds sit between the opening body literal above and the
            // closing literal below.
            @__parser.AddParsedSubObject(this.@__BuildControlform1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The page calls this once per request during initialization, and it runs the steps in
        /// order: base setup, then the resource pointer, then the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, so the page is fully set up before any child
            // control is attached.
            base.FrameworkInitialize();
            // Points the page at the cached shared resource at offset 0 before building the tree,
            // so content that reads from it during building finds it in place.
            this.SetStringResourcePointer(global::ASP.studentmod_co_studenttutor_aspx.@__stringResource, 0);
            // Builds the tree into this instance. Every field assigned by the builders is set by
            // the time this returns.
            this.@__BuildControlTree(this);
        }

        /// <summary>
        ///Builds the popwindow1 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpopwindow1() {
            // An empty div. TemplateControl ties it to this page so that URL resolution and
            // template lookups go through the page.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.popwindow1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "popwindow1";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the divPopAlert control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPopAlert() {
            // An empty div container, added to form1 just before alertpopwindow.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPopAlert = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divPopAlert";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the lbl_control2 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_control2() {
            // A red, bold label nested inside alert1. ApplyStyleSheetSkin runs before the explicit
            // settings, so the color and bold set here override any values from the theme skin.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_control2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_control2";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }

        /// <summary>
        ///Builds the alert1 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlalert1() {
            // A div whose only child is lbl_control2, the red label. It is the first child of
            // alertpopwindow.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.alert1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "alert1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.Control @__ctrl1;
            @__ctrl1 = this.@__BuildControllbl_control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        ///Builds the lbl_control1 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_control1() {
            // A green, bold label nested inside alert2. With the red label in alert1, it gives the
            // alert popup two separately colored message slots.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_control1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_control1";
            @__ctrl.ForeColor = global::System.Drawing.Color.Green;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }

        /// <summary>
        ///Builds the alert2 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlalert2() {
            // A div whose only child is lbl_control1, the green label. It is the second child of
            // alertpopwindow.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.alert2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "alert2";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.Control @__ctrl1;
            @__ctrl1 = this.@__BuildControllbl_control1();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        ///Builds the textcod control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltextcod() {
            // An empty div, the third child of alertpopwindow, placed between the messages and the
            // ok button.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.textcod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "textcod";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the btnalertclose control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnalertclose() {
            // The "ok" button of the alert popup. Because its Click handler is attached while the
            // tree is built, every request that rebuilds the page can raise btnalertclose_Click on
            // postback.
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnalertclose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnalertclose";
            @__ctrl.CssClass = " textbox btn1 comm";
            @__ctrl.Text = "ok";
            // The button sits inside alertpopwindow, which starts hidden. It renders, and can be
            // clicked, only while server code keeps the popup visible.
            @__ctrl.Click += new global::System.EventHandler(this.btnalertclose_Click);
            return @__ctrl;
        }

        /// <summary>
        ///Builds the alertpopwindow control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlalertpopwindow() {
            // The alert popup holds four children in order: alert1 (red label), alert2 (green
            // label), textcod, and btnalertclose.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.alertpopwindow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "alertpopwindow";
            // The popup starts hidden, so none of its children render until server code sets
            // Visible to true.
            @__ctrl.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "popupstyle");
            // SetAttribute writes the class attribute directly onto the rendered div, giving it
            // the popupstyle CSS class.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.Control @__ctrl1;
            @__ctrl1 = this.@__BuildControlalert1();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.Control @__ctrl2;
            @__ctrl2 = this.@__BuildControlalert2();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.Control @__ctrl3;
            @__ctrl3 = this.@__BuildControltextcod();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.Control @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnalertclose();
            @__parser.AddParsedSubObject(@__ctrl4);
            return @__ctrl;
        }

        /// <summary>
        ///Builds the div_imgdiv2 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_imgdiv2() {
            // An empty div added to form1 after alertpopwindow and before imgdiv3.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_imgdiv2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "div_imgdiv2";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the imgdiv3 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgdiv3() {
            // An empty div added to form1 just before the run of Panel controls.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgdiv3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imgdiv3";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the lblalerterr control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblalerterr() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblalerterr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblalerterr";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }

        /// <summary>
        ///Builds the lbl_alerterr control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_alerterr() {
            // A hidden red label, not bold, nested in div_popopenstudtable. Setting text or
            // visibility on lblalerterr does not affect this control.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_alerterr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_alerterr";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        ///Builds the lblnorec1 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblnorec1() {
            // A hidden red label and the first child of div_popopenstudtable. It shows nothing
            // until server code sets Visible to true.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblnorec1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblnorec1";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        ///Builds the div_popopenstudtable control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_popopenstudtable() {
            // A div containing lblnorec1 and then lbl_alerterr, both hidden at build time. It is
            // inserted into the add-new popup directly after FpSpread3.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_popopenstudtable = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "div_popopenstudtable";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.Control @__ctrl1;
            @__ctrl1 = this.@__BuildControllblnorec1();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.Control @__ctrl2;
            @__ctrl2 = this.@__BuildControllbl_alerterr();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }

        /// <summary>
        ///Builds the div_savepopopenstudtable control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_savepopopenstudtable() {
            // An empty div inserted into the add-new popup between div_popopenstudtable and
            // popdiv.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_savepopopenstudtable = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "div_savepopopenstudtable";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the popdiv control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpopdiv() {
            // An empty div and the last of the controls inserted after Fpspread2 in the add-new
            // popup.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.popdiv = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "popdiv";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the ddl_col control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddl_col() {
            // The College dropdown. No items are added in this builder, so the list starts empty
            // here.
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddl_col = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_col";
            @__ctrl.CssClass = " textbox1 ddlheight4";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the cbl_course control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList @__BuildControlcbl_course() {
            // The Course checkbox list. Horizontal repeat direction lays its items out across one
            // row instead of stacking them.
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            this.cbl_course = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbl_course";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            return @__ctrl;
        }

        /// <summary>
        ///Builds the lbl_dep_name control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_dep_name() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_dep_name = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_dep_name";
            @__ctrl.Text = "Department";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the ddl_dept control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddl_dept() {
            // A department dropdown with no items added here. It is placed right after
            // lbl_dep_name in the popup.
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddl_dept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_dept";
            @__ctrl.CssClass = " textbox1 ddlheight4";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the ddlyear control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlyear() {
            // The Batch Year dropdown in div_popaddnewtable, created with no items.
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlyear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlyear";
            @__ctrl.CssClass = " textbox1 ddlheight4";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the ddl_sub control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddl_sub() {
            // The Subject dropdown in div_popaddnewtable, created with no items.
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddl_sub = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_sub";
            @__ctrl.CssClass = " textbox1 ddlheight4";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the ddl_staff control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddl_staff() {
            // The Staff dropdown in div_popaddnewtable, created with no items.
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddl_staff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_staff";
            @__ctrl.CssClass = " textbox1 ddlheight4";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the ddl_edudepartment control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddl_edudepartment() {
            // A dropdown placed in the last, uncaptioned cell of div_popaddnewtable, ahead of the
            // two checkboxes.
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddl_edudepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_edudepartment";
            @__ctrl.CssClass = " textbox1 ddlheight4";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the cball control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcball() {
            // A checkbox captioned "All". Neither AutoPostBack nor a handler is set, so checking
            // it posts nothing by itself; its state is read on the next postback.
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cball = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cball";
            @__ctrl.Text = "All";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the cb_subject control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcb_subject() {
            // A checkbox captioned "Subject", which also lacks AutoPostBack. It follows cball in
            // the same cell.
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cb_subject = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cb_subject";
            @__ctrl.Text = "Subject";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the div_popaddnewtable control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_popaddnewtable() {
            // Builds a one-row table of caption and control pairs: College/ddl_col,
            // Course/cbl_course, Batch Year/ddlyear, Subject/ddl_sub and Staff/ddl_staff. A final
            // cell holds ddl_edudepartment, cball and cb_subject. The literal strings open and
            // close each cell, so editing one literal can unbalance the table markup.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_popaddnewtable = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "div_popaddnewtable";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table><tr><td>College</td><td>"));
            global::System.Web.UI.Control @__ctrl2;
            @__ctrl2 = this.@__BuildControlddl_col();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>Course</td><td>"));
            global::System.Web.UI.Control @__ctrl4;
            @__ctrl4 = this.@__BuildControlcbl_course();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>Batch Year</td><td>"));
            global::System.Web.UI.Control @__ctrl6;
            @__ctrl6 = this.@__BuildControlddlyear();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>Subject</td><td>"));
            global::System.Web.UI.Control @__ctrl8;
            @__ctrl8 = this.@__BuildControlddl_sub();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>Staff</td><td>"));
            global::System.Web.UI.Control @__ctrl10;
            @__ctrl10 = this.@__BuildControlddl_staff();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>"));
            global::System.Web.UI.Control @__ctrl12;
            @__ctrl12 = this.@__BuildControlddl_edudepartment();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.Control @__ctrl13;
            @__ctrl13 = this.@__BuildControlcball();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.Control @__ctrl14;
            @__ctrl14 = this.@__BuildControlcb_subject();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr></table>\r\n"));
            return @__ctrl;
        }

        /// <summary>
        ///Builds the FpSpread3 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FarPoint.Web.Spread.FpSpread @__BuildControlFpSpread3() {
            // A spreadsheet grid that starts hidden and is 900 pixels wide. Its Sheets collection
            // is passed to __BuildControl__control36 to be filled, and the grid is inserted
            // directly after Fpspread2.
            global::FarPoint.Web.Spread.FpSpread @__ctrl;
            @__ctrl = new global::FarPoint.Web.Spread.FpSpread();
            this.FpSpread3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FpSpread3";
            @__ctrl.Visible = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(900D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control36(@__ctrl.Sheets);
            return @__ctrl;
        }

        /// <summary>
        ///Builds the Panel10 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel10() {
            // Panel10 is the first of the trailing panels. Like the others, it has only an ID and
            // the skin.
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel10";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the Panel12 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel12() {
            // Panel12 follows Panel10 directly in the form.
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel12";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the Panel13 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel13() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel13";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the Panel14 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel14() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel14";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the Panel15 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel15() {
            // Panel15 is empty at build time, as are its neighbours.
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel15";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the Panel16 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel16() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel16 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel16";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the Panel17 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel17() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel17";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the Panel18 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel18() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel18 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel18";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the Panel19 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel19() {
            // Panel19 is appended between Panel18 and Panel20.
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel19 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel19";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the Panel20 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel20() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel20";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the Panel21 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel21() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel21 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel21";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the Panel22 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel22() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel22 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel22";
            return @__ctrl;
        }

        /// <summary>
        ///Builds the Panel23 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel23() {
            // Panel23 is the last control added to form1, so it renders just before the closing
            // form tag.
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel23 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel23";
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
