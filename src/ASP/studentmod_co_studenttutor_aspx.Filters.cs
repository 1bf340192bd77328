 /*
  * Builds part of the page's control tree: one table row of hostel, building, floor and room
  * cells, and separate table cells for the college, batch, degree, branch and semester filters.
  * College is a plain drop-down list. Batch, degree, branch and semester each use a read-only text
  * box, a bordered panel holding a "Select All" check box above a check box list, and a
  * PopupControlExtender that links the panel to the box by ID. Those three controls are built
  * inside an UpdatePanel's content template. Each builder stores its control in a page field
  * before returning it, and change events post back to handlers on the page.
  */
 #pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///The studentmod_co_studenttutor_aspx class.
    ///</summary>
    public partial class studentmod_co_studenttutor_aspx : global::CO_StudentTutor, System.Web.IHttpHandler {
        
        /// <summary>
        ///Builds the __control13 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            // Builds the last of the eight cells in the hostel row. It wraps the UpdatePanel
            // returned by BuildRoomPanel between two whitespace literals. Because of the
            // DebuggerNonUserCode attribute on these builders, a debugger with Just My Code
            // enabled steps over them.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Whitespace goes through IParserAccessor, the same add path the page parser uses.
            // Controls go through Controls.Add. Both append to the cell's children, so children
            // render in the order of these calls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            // The panel is built while the cell is being filled, so it lands between the leading
            // and trailing whitespace literals.
            System.Web.UI.UpdatePanel __ctrl2 = this.BuildRoomPanel();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the __control2 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Fills a row's cell collection in column order: hostel label, hostel, building label,
            // building, floor label, floor, room label, and finally the room cell built in this
            // class. The rendered columns follow the order of these Add calls, so reordering the
            // calls reorders the columns. Adding or removing a pair also changes how many cells
            // the row has.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.BuildHostelLabelCell();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.BuildHostelCell();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.BuildBuildingLabelCell();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.BuildBuildingCell();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.BuildFloorLabelCell();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11;
            __ctrl11 = this.BuildFloorCell();
            @__ctrl.Add(__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl12;
            __ctrl12 = this.BuildRoomLabelCell();
            @__ctrl.Add(__ctrl12);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl13;
            // The room cell is the only one of the eight assembled here from parts. The other
            // seven come back fully formed from the Build…Cell methods called above.
            __ctrl13 = this.__BuildControl__control13();
            @__ctrl.Add(__ctrl13);
        }
        
        /// <summary>
        ///Builds the TRhostler control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlTRhostler() {
            // The row is assigned to TRhostler before any cell is added. Later code that uses that
            // field therefore sees the same row object that ends up holding all eight cells.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.TRhostler = @__ctrl;
            // Sets this page as the template that contains the row.
            @__ctrl.TemplateControl = this;
            // The row renders with, and is found by, the ID "TRhostler". Any lookup by that name
            // depends on this exact string.
            @__ctrl.ID = "TRhostler";
            // The helper receives the Cells collection and adds cells straight into this row. The
            // row has no cells until this call returns.
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the lblclg control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblclg() {
            // Creates the "College" caption label and keeps it in lblclg.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblclg = @__ctrl;
            // ApplyStyleSheetSkin runs before Text is assigned. The page's stylesheet theme
            // therefore supplies defaults, and values set on the lines after it override whatever
            // the skin set. The same order is used in every builder in this class.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblclg";
            @__ctrl.Text = "College";
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the __control16 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            // Wraps the College label in a td between whitespace literals. Every caption cell in
            // this class has this shape.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblclg();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the ddl_collegename control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_collegename() {
            // Builds the college filter as a single-select drop-down. The batch, degree, branch
            // and semester filters instead use a text box with a pop-up check box list.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddl_collegename = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_collegename";
            // Both styling sources apply to the element. The classes come from the site
            // stylesheet, and the inline declarations (width 150px, height 26px) go into the style
            // attribute. Under normal CSS precedence, inline declarations outrank class rules for
            // the same property.
            @__ctrl.CssClass = "textbox ddlstyle ddlheight3";
            @__ctrl.Attributes["Style"] = "width: 150px;\r\n                                        height: 26px;";
            // AutoPostBack makes the browser submit the form as soon as the selection changes. On
            // the server, SelectedIndexChanged is raised only when the posted selection differs
            // from the one saved in view state, so choosing the same college again raises nothing.
            @__ctrl.AutoPostBack = true;
            // The handler must exist on the page with the EventHandler signature. Otherwise this
            // subscription does not compile.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddl_collegename_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the __control17 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            // Puts the college drop-down alone in its own td, padded with whitespace literals like
            // the caption cells.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControlddl_collegename();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the lbl_batch control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_batch() {
            // Batch caption label, kept in lbl_batch. It is the only caption here with a fixed
            // width.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_batch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_batch";
            // Unit(57D, Pixel) renders as a width of 57px. The D suffix makes the literal a
            // double, which is the type the Unit constructor takes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(57D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Batch";
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the __control18 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllbl_batch();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the txt_batch control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_batch() {
            // Builds the batch text box that the pop-up panel attaches to. It holds no selection
            // state itself; the checked batches live in cbl_batch.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_batch = @__ctrl;
            // The text box, panels and extenders in this class set TemplateControl to this page.
            // The labels and check boxes do not.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_batch";
            // A 70px width set as a Unit property, so it renders as a style declaration rather
            // than through the inline style string used by the other filter boxes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "textbox txtheight1 textbox1";
            // A read-only TextBox still posts its value, but the server ignores it. The box's Text
            // therefore survives postbacks only through view state and whatever server code
            // assigns, never from edits made in the browser.
            @__ctrl.ReadOnly = true;
            // Starts with the placeholder "--Select--". The degree, branch and semester boxes
            // start with "-- Select--", which has a space, so a text comparison written for one
            // box does not match the others.
            @__ctrl.Text = "--Select--";
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the cb_batch control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_batch() {
            // Select All box for batches. Ticking or clearing it posts back at once and raises
            // CheckedChanged, which is handled by cb_batch_checkedchange. The event is raised only
            // when the posted checked state differs from the previous one.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_batch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cb_batch";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_batch_checkedchange);
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the cbl_batch control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_batch() {
            // Batch check box list. No items are added here; any items come from page code, and on
            // postback they are restored from view state. SelectedIndexChanged is raised once per
            // postback, however many boxes changed.
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_batch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbl_batch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_batch_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the Panel2 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel2() {
            // Builds the pop-up body for the batch filter. Its white background and 2px solid
            // black border are style properties. Its size comes only from the inline string: 120px
            // wide by 150px high. The degree and branch panels use Width and Height properties
            // instead.
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel2";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Attributes["Style"] = "width: 120px; height: 150px;";
            // Children are added in this order: whitespace, the Select All check box, whitespace,
            // the check box list, whitespace. The check box therefore renders above the list
            // inside the bordered box.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControlcb_batch();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.CheckBoxList __ctrl3 = this.__BuildControlcbl_batch();
            @__ctrl.Controls.Add(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the PopupControlExtender3 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender3() {
            // Creates the extender that turns Panel2 into a drop-down for txt_batch.
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopupControlExtender3";
            // TargetControlID and PopupControlID are server IDs, not object references. They must
            // equal the IDs "txt_batch" and "Panel2" assigned above, so renaming either control
            // means changing these strings as well.
            @__ctrl.TargetControlID = "txt_batch";
            @__ctrl.PopupControlID = "Panel2";
            // Bottom places the panel directly beneath the text box when the pop-up opens.
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the __control20 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.Control @__ctrl) {
            // Template body for UpdatePanel2. It receives the container the UpdatePanel supplies
            // and fills it with the batch text box, its panel and the extender. It runs only when
            // the UpdatePanel instantiates its template, and only then does this path assign
            // txt_batch, Panel2, cb_batch, cbl_batch and PopupControlExtender3.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxt_batch();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Panel __ctrl3 = this.__BuildControlPanel2();
            @__ctrl.Controls.Add(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            // The extender is added last, after the text box and the panel it names. All three sit
            // in the same container.
            AjaxControlToolkit.PopupControlExtender __ctrl4 = this.__BuildControlPopupControlExtender3();
            @__ctrl.Controls.Add(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        ///Builds the UpdatePanel2 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
            // UpdatePanel2 hosts the batch filter. Postbacks from controls inside it, such as the
            // Select All box and the list, can then refresh just this region as a partial update.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            // The content is given as a delegate to __BuildControl__control20, wrapped in a
            // CompiledTemplateBuilder. Building the batch controls is left to the UpdatePanel
            // rather than done here.
            System.Web.UI.BuildTemplateMethod __tmp = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20);
            System.Web.UI.CompiledTemplateBuilder __ctrl2 = new System.Web.UI.CompiledTemplateBuilder(__tmp);
            @__ctrl.ContentTemplate = __ctrl2;
            @__ctrl.ID = "UpdatePanel2";
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the __control19 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            // Cell for the batch filter. Building it calls the UpdatePanel builder, which creates
            // the panel and attaches the template but does not yet create the text box or list.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlUpdatePanel2();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the lbl_degree control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_degree() {
            // Degree caption label, kept in lbl_degree.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_degree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_degree";
            @__ctrl.Text = "Degree";
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the __control21 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllbl_degree();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the txt_degree control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_degree() {
            // Degree text box. The inline style sets it to 100px wide. Like the batch box it is
            // read-only, so only server code changes its text.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_degree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_degree";
            @__ctrl.Attributes["Style"] = "width: 100px;";
            @__ctrl.CssClass = "textbox  textbox1 txtheight2";
            @__ctrl.ReadOnly = true;
            // Placeholder "-- Select--", with a space after the dashes.
            @__ctrl.Text = "-- Select--";
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the cb_degree control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_degree() {
            // Select All box for degrees. A change posts back at once and raises
            // cb_degree_checkedchange.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_degree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cb_degree";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_degree_checkedchange);
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the cbl_degree control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_degree() {
            // Degree check box list, created without items. Each change posts back and raises
            // cbl_degree_SelectedIndexChanged once per postback.
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_degree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbl_degree";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_degree_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the p3 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlp3() {
            // Degree pop-up body. Width 180px and Height 250px are set as properties and render as
            // style declarations. The inline "position: absolute;" takes the panel out of normal
            // layout, so showing it does not push the surrounding table cells apart.
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.p3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "p3";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "position: absolute;";
            // Same child order as the batch panel: Select All on top, then the list, with
            // whitespace literals between them.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControlcb_degree();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.CheckBoxList __ctrl3 = this.__BuildControlcbl_degree();
            @__ctrl.Controls.Add(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the PopupControlExtender18 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender18() {
            // Links txt_degree to p3 by ID and opens p3 below it. Both strings must follow any
            // rename of those controls.
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender18 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopupControlExtender18";
            @__ctrl.TargetControlID = "txt_degree";
            @__ctrl.PopupControlID = "p3";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the __control23 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.Control @__ctrl) {
            // Template body for UpdatePanel3. It fills the container with the degree text box,
            // then panel p3, then the extender that names both.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxt_degree();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Panel __ctrl3 = this.__BuildControlp3();
            @__ctrl.Controls.Add(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            AjaxControlToolkit.PopupControlExtender __ctrl4 = this.__BuildControlPopupControlExtender18();
            @__ctrl.Controls.Add(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        ///Builds the UpdatePanel3 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            // Same deferred-template pattern as the batch filter, pointing at
            // __BuildControl__control23. The degree controls and their fields are therefore
            // created only when UpdatePanel3 instantiates its template.
            System.Web.UI.BuildTemplateMethod __tmp = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23);
            System.Web.UI.CompiledTemplateBuilder __ctrl2 = new System.Web.UI.CompiledTemplateBuilder(__tmp);
            @__ctrl.ContentTemplate = __ctrl2;
            @__ctrl.ID = "UpdatePanel3";
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the __control22 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            // Cell for the degree filter, holding UpdatePanel3 between whitespace literals.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlUpdatePanel3();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the lbl_branch control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_branch() {
            // Branch caption label, kept in lbl_branch.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_branch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_branch";
            @__ctrl.Text = "Branch";
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the __control24 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllbl_branch();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the txt_branch control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_branch() {
            // Branch text box: 100px wide through its inline style, read-only, and starting at "--
            // Select--". The style is stored under the lower-case key "style", while the other
            // boxes use "Style".
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_branch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_branch";
            @__ctrl.Attributes["style"] = "width: 100px;";
            @__ctrl.CssClass = "textbox textbox1 txtheight2";
            @__ctrl.ReadOnly = true;
            @__ctrl.Text = "-- Select--";
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the cb_branch control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_branch() {
            // Select All box for branches. A change posts back and raises cb_branch_checkedchange.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_branch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cb_branch";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_branch_checkedchange);
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the cbl_branch control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_branch() {
            // Branch check box list, created empty. Each change posts back and raises
            // cbl_branch_SelectedIndexChanged.
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_branch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbl_branch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_branch_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the p4 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlp4() {
            // Branch pop-up body, 200px wide and 250px high. That is 20px wider than the degree
            // panel at the same height. Like p3, it is absolutely positioned so it floats over the
            // layout.
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.p4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "p4";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "position: absolute;";
            // Adds the Select All box first and the list second, so the box renders above the
            // list.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControlcb_branch();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.CheckBoxList __ctrl3 = this.__BuildControlcbl_branch();
            @__ctrl.Controls.Add(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the PopupControlExtender19 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender19() {
            // Links txt_branch to p4 by ID, placing the panel below the box.
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender19 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PopupControlExtender19";
            @__ctrl.TargetControlID = "txt_branch";
            @__ctrl.PopupControlID = "p4";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the __control26 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(System.Web.UI.Control @__ctrl) {
            // Template body for UpdatePanel23, adding the branch text box, panel p4 and extender
            // in that order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxt_branch();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Panel __ctrl3 = this.__BuildControlp4();
            @__ctrl.Controls.Add(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            AjaxControlToolkit.PopupControlExtender __ctrl4 = this.__BuildControlPopupControlExtender19();
            @__ctrl.Controls.Add(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        ///Builds the UpdatePanel23 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel23() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel23 = @__ctrl;
            // Delegate to __BuildControl__control26. The branch controls are created only when
            // UpdatePanel23 instantiates its template.
            System.Web.UI.BuildTemplateMethod __tmp = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26);
            System.Web.UI.CompiledTemplateBuilder __ctrl2 = new System.Web.UI.CompiledTemplateBuilder(__tmp);
            @__ctrl.ContentTemplate = __ctrl2;
            @__ctrl.ID = "UpdatePanel23";
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the __control25 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            // Cell for the branch filter, holding UpdatePanel23.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlUpdatePanel23();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the lbl_org_sem control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_org_sem() {
            // Semester caption label, kept in lbl_org_sem.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_org_sem = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_org_sem";
            @__ctrl.Text = "Semester";
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the __control27 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllbl_org_sem();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the txt_sem control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_sem() {
            // Semester text box, 77px wide through the inline style. It is read-only and starts at
            // "-- Select--", so only server code updates what it shows.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_sem = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_sem";
            @__ctrl.CssClass = "textbox textbox1 txtheight2";
            @__ctrl.Attributes["Style"] = "width: 77px;";
            @__ctrl.ReadOnly = true;
            @__ctrl.Text = "-- Select--";
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the cb_sem control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_sem() {
            // Select All box for semesters. A change posts back and raises cb_sem_checkedchange.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_sem = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cb_sem";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_sem_checkedchange);
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the cbl_sem control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_sem() {
            // Semester check box list, created without items. Changes post back to
            // cbl_sem_SelectedIndexChanged once per postback.
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_sem = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbl_sem";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_sem_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        ///Builds the Panel11 control.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel11() {
            // Semester pop-up body. Only Height is set (250px). With "position: absolute;" and no
            // width, CSS sizes the panel to its content, so its width follows the widest check box
            // label or list item rather than a fixed figure as in p3 and p4.
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel11";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "position: absolute;";
            // Children match the other filter panels: whitespace, Select All, whitespace, the
            // list, whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControlcb_sem();
            @__ctrl.Controls.Add(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.CheckBoxList __ctrl3 = this.__BuildControlcbl_sem();
            @__ctrl.Controls.Add(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
