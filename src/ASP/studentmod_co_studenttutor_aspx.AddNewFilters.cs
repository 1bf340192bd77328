namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class studentmod_co_studenttutor_aspx : global::CO_StudentTutor, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Builds the floor column's UpdatePanel and stores it in upp_floorname1 before anything
        /// else, so page code can reach the panel through that field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupp_floorname1()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upp_floorname1 = @__ctrl;
            // The template delegate runs only when the UpdatePanel instantiates its content.
            // Controls built by __BuildControl__control47 do not exist until then, and neither do
            // the fields it assigns.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control47));
            @__ctrl.ID = "upp_floorname1";
            return @__ctrl;
        }

        /// <summary>
        /// Table cell that hosts the floor UpdatePanel. It is the sixth cell that
        /// __BuildControl__control38 adds to the TRAllhostelerPop row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control46()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The whitespace literals keep the markup's indentation in the rendered HTML. Each
            // child renders in the order it is added here.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            System.Web.UI.UpdatePanel upp_floorname1;
                upp_floorname1 = this.__BuildControlupp_floorname1();

            @__parser.AddParsedSubObject(upp_floorname1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            return @__ctrl;
        }

        /// <summary>
        /// Caption label for the room column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_roomname1()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_roomname1 = @__ctrl;
            
            // The stylesheet skin is applied before ID and Text are set, so the values set here
            // override any the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lbl_roomname1";
            @__ctrl.Text = "Room";
            return @__ctrl;
        }

        /// <summary>
        /// Table cell that holds the room caption label. Its position in the row is fixed by
        /// __BuildControl__control38.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            System.Web.UI.WebControls.Label lbl_roomname1;
                lbl_roomname1 = this.__BuildControllbl_roomname1();

            @__parser.AddParsedSubObject(lbl_roomname1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            return @__ctrl;
        }

        /// <summary>
        /// Read-only box that the room popup attaches to. popupext_roomname1 finds it by the ID
        /// "txt_roomname1", so that string and this ID must change together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_roomname1()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.txt_roomname1 = @__ctrl;

// TemplateControl is set before the skin is applied, so skin and resource lookups resolve against
// this page.
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txt_roomname1";
@__ctrl.CssClass = "textbox textbox1 txtheight2";
// Text the browser posts for a read-only TextBox is not applied to Text on the server. The
// displayed value can only change through server code, and it persists across postbacks through
// view state.
@__ctrl.ReadOnly = true;
@__ctrl.Text = "-- Select--";
            return @__ctrl;
        }

        /// <summary>
        /// "Select All" box for the room list. AutoPostBack makes every tick post back. The box
        /// sits inside the room UpdatePanel, so the postback is partial.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_roomname1()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_roomname1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "cb_roomname1";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            // chkroompop1_CheckedChanged must exist on CO_StudentTutor with the (object,
            // EventArgs) signature, or the page fails to compile.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkroompop1_CheckedChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Room checklist. Every selection change posts back to chklroompop1_SelectedIndexChanged,
        /// because AutoPostBack is on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_roomname1()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_roomname1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "cbl_roomname1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklroompop1_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Popup body for the room filter. popupext_roomname1 finds it by the ID "panel_roomname1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanel_roomname1()
        {
            System.Web.UI.WebControls.Panel @__ctrl;
@__ctrl = new System.Web.UI.WebControls.Panel();
this.panel_roomname1 = @__ctrl;

@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "panel_roomname1";
@__ctrl.CssClass = "multxtpanel";
// The panel has a fixed 200 x 120 pixel box. Unit(200D, Pixel) renders as "200px".
@__ctrl.Height = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            
            System.Web.UI.WebControls.CheckBox cb_roomname1;
                cb_roomname1 = this.__BuildControlcb_roomname1();

            @__parser.AddParsedSubObject(cb_roomname1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            
            System.Web.UI.WebControls.CheckBoxList cbl_roomname1;
                cbl_roomname1 = this.__BuildControlcbl_roomname1();

            @__parser.AddParsedSubObject(cbl_roomname1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));

            return @__ctrl;
        }

        /// <summary>
        /// Attaches panel_roomname1 as a popup under txt_roomname1. Both IDs are plain strings
        /// resolved at run time, so a typo shows up as a run-time error, not a compile error.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.PopupControlExtender __BuildControlpopupext_roomname1()
        {
AjaxControlToolkit.PopupControlExtender @__ctrl;
@__ctrl = new AjaxControlToolkit.PopupControlExtender();
this.popupext_roomname1 = @__ctrl;

@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "popupext_roomname1";
// The target and the popup panel are siblings in the same UpdatePanel template. UpdatePanel is not
// a naming container, so both IDs must be unique within the page's naming container.
@__ctrl.TargetControlID = "txt_roomname1";
@__ctrl.PopupControlID = "panel_roomname1";
// Bottom places the popup directly under the read-only box.
@__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the room UpdatePanel's template container, which the panel passes in as __ctrl.
        /// Render order is box, popup panel, extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(System.Web.UI.Control __ctrl)
        {

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            System.Web.UI.WebControls.TextBox txt_roomname1;
                // txt_roomname1 is assigned to the page field only when this template runs, not
                // when upp_roomname1 is created.
                txt_roomname1 = this.__BuildControltxt_roomname1();

            @__parser.AddParsedSubObject(txt_roomname1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            System.Web.UI.WebControls.Panel panel_roomname1;
                panel_roomname1 = this.__BuildControlpanel_roomname1();

            @__parser.AddParsedSubObject(panel_roomname1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            AjaxControlToolkit.PopupControlExtender popupext_roomname1;
                popupext_roomname1 = this.__BuildControlpopupext_roomname1();

            @__parser.AddParsedSubObject(popupext_roomname1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }

        /// <summary>
        /// Room column's UpdatePanel. Its children come from __BuildControl__control50 when the
        /// template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupp_roomname1()
        {
            System.Web.UI.UpdatePanel @__ctrl;
@__ctrl = new System.Web.UI.UpdatePanel();
this.upp_roomname1 = @__ctrl;
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50));
@__ctrl.ID = "upp_roomname1";
            return @__ctrl;
        }

        /// <summary>
        /// Table cell that hosts the room UpdatePanel. It is the last of the eight cells in
        /// TRAllhostelerPop.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            System.Web.UI.UpdatePanel upp_roomname1;
                upp_roomname1 = this.__BuildControlupp_roomname1();

            @__parser.AddParsedSubObject(upp_roomname1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            return @__ctrl;
        }

        /// <summary>
        /// Adds the row's cells left to right. Reordering these calls reorders the columns, so the
        /// floor caption, floor panel, room caption and room panel must stay in pairs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl31;
                __ctrl31 = this.__BuildControl__control39();

            __ctrl.Add(__ctrl31);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl32;
                __ctrl32 = this.__BuildControl__control40();

            __ctrl.Add(__ctrl32);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl33;
                __ctrl33 = this.__BuildControl__control42();

            __ctrl.Add(__ctrl33);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl34;
                __ctrl34 = this.__BuildControl__control43();

            __ctrl.Add(__ctrl34);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl35;
                __ctrl35 = this.__BuildControl__control45();

            __ctrl.Add(__ctrl35);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl36;
                __ctrl36 = this.__BuildControl__control46();

            __ctrl.Add(__ctrl36);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl37;
                __ctrl37 = this.__BuildControl__control48();

            __ctrl.Add(__ctrl37);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl38;
                __ctrl38 = this.__BuildControl__control49();

            __ctrl.Add(__ctrl38);
        }

        /// <summary>
        /// Builds the row and stores it in TRAllhostelerPop. Page code can then reach the whole
        /// group of filter cells through that one field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlTRAllhostelerPop()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
@__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
this.TRAllhostelerPop = @__ctrl;
@__ctrl.ID = "TRAllhostelerPop";
// Cells are filled after the ID is set. The cells come from __BuildControl__control38 in its fixed
// order.
__BuildControl__control38(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Batch caption with a fixed 57 px width, so the column stays aligned whatever the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_batch1()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_batch1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lbl_batch1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(57D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Batch";
            return @__ctrl;
        }

        /// <summary>
        /// Table cell that holds the batch caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control52()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            System.Web.UI.WebControls.Label lbl_batch1;
                lbl_batch1 = this.__BuildControllbl_batch1();

            @__parser.AddParsedSubObject(lbl_batch1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            return @__ctrl;
        }

        /// <summary>
        /// Read-only box that PopupControlExtender2 attaches to through the ID "txt_batch1".
        /// Because it is read-only, only server code changes its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_batch1()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.txt_batch1 = @__ctrl;

// TemplateControl is set first so that the skin applied next resolves against this page.
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txt_batch1";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "textbox txtheight1 textbox1";
@__ctrl.ReadOnly = true;
@__ctrl.Text = "--Select--";
            return @__ctrl;
        }

        /// <summary>
        /// "Select All" box for the batch list. It posts back on every change to
        /// cb_batch1_checkedchange on CO_StudentTutor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_batch1()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_batch1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "cb_batch1";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_batch1_checkedchange);
            return @__ctrl;
        }

        /// <summary>
        /// Batch checklist. Each selection change posts back to cbl_batch1_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_batch1()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_batch1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "cbl_batch1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_batch1_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Popup body for the batch filter. PopupControlExtender2 finds it by the ID "Panel1", so
        /// renaming the control means updating that string too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1()
        {
            System.Web.UI.WebControls.Panel @__ctrl;
@__ctrl = new System.Web.UI.WebControls.Panel();
this.Panel1 = @__ctrl;

@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "Panel1";
@__ctrl.BackColor = System.Drawing.Color.White;
@__ctrl.BorderColor = System.Drawing.Color.Black;
@__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
@__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
// Unlike Panel3 and Panel4, this panel's 120 x 150 size comes from the Style attribute set next,
// not from the Width and Height properties.
@__ctrl.CssClass = "multxtpanel";
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 120px; height: 150px;");

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            
            System.Web.UI.WebControls.CheckBox cb_batch1;
                cb_batch1 = this.__BuildControlcb_batch1();

            @__parser.AddParsedSubObject(cb_batch1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            
            System.Web.UI.WebControls.CheckBoxList cbl_batch1;
                cbl_batch1 = this.__BuildControlcbl_batch1();

            @__parser.AddParsedSubObject(cbl_batch1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));

            return @__ctrl;
        }

        /// <summary>
        /// Attaches Panel1 as a popup under txt_batch1, resolving both by ID string at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender2()
        {
AjaxControlToolkit.PopupControlExtender @__ctrl;
@__ctrl = new AjaxControlToolkit.PopupControlExtender();
this.PopupControlExtender2 = @__ctrl;

@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "PopupControlExtender2";
// Must match the ID set on the batch TextBox exactly.
@__ctrl.TargetControlID = "txt_batch1";
@__ctrl.PopupControlID = "Panel1";
@__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the batch UpdatePanel's container with the box, the popup panel and the extender,
        /// in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(System.Web.UI.Control __ctrl)
        {

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            System.Web.UI.WebControls.TextBox txt_batch1;
                // txt_batch1, Panel1 and the checkbox fields are assigned only when UpdatePanel1
                // instantiates this template.
                txt_batch1 = this.__BuildControltxt_batch1();

            @__parser.AddParsedSubObject(txt_batch1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            System.Web.UI.WebControls.Panel Panel1;
                Panel1 = this.__BuildControlPanel1();

            @__parser.AddParsedSubObject(Panel1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            AjaxControlToolkit.PopupControlExtender PopupControlExtender2;
                PopupControlExtender2 = this.__BuildControlPopupControlExtender2();

            @__parser.AddParsedSubObject(PopupControlExtender2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }

        /// <summary>
        /// Batch column's UpdatePanel. Its content is built by __BuildControl__control54 when the
        /// template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1()
        {
            System.Web.UI.UpdatePanel @__ctrl;
@__ctrl = new System.Web.UI.UpdatePanel();
this.UpdatePanel1 = @__ctrl;
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54));
@__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Table cell that hosts the batch UpdatePanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control53()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            System.Web.UI.UpdatePanel UpdatePanel1;
                UpdatePanel1 = this.__BuildControlUpdatePanel1();

            @__parser.AddParsedSubObject(UpdatePanel1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            return @__ctrl;
        }

        /// <summary>
        /// Caption label for the degree column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Degree";
            return @__ctrl;
        }

        /// <summary>
        /// Table cell that holds the degree caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control55()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            System.Web.UI.WebControls.Label Label2;
                Label2 = this.__BuildControlLabel2();

            @__parser.AddParsedSubObject(Label2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            return @__ctrl;
        }

        /// <summary>
        /// Read-only box that PopupControlExtender4 attaches to through the ID "txt_degree1". A
        /// posted value is ignored, so only server code changes the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_degree1()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.txt_degree1 = @__ctrl;

@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txt_degree1";
@__ctrl.CssClass = "textbox  textbox1 txtheight2";
@__ctrl.ReadOnly = true;
@__ctrl.Text = "--Select--";
            return @__ctrl;
        }

        /// <summary>
        /// "Select All" box for the degree list. AutoPostBack sends each change to
        /// cb_degree1_checkedchange on CO_StudentTutor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_degree1()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_degree1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "cb_degree1";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_degree1_checkedchange);
            return @__ctrl;
        }

        /// <summary>
        /// Degree checklist. Each selection change posts back to cbl_degree1_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_degree1()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_degree1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "cbl_degree1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_degree1_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Popup body for the degree filter, 180 x 250 px with a 2 px solid black border on white.
        /// PopupControlExtender4 finds it by the ID "Panel3".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel3()
        {
            System.Web.UI.WebControls.Panel @__ctrl;
@__ctrl = new System.Web.UI.WebControls.Panel();
this.Panel3 = @__ctrl;

@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "Panel3";
@__ctrl.BackColor = System.Drawing.Color.White;
@__ctrl.BorderColor = System.Drawing.Color.Black;
@__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
@__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "multxtpanel";
@__ctrl.Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
// The Style set next adds position: absolute, so the opened panel overlays the content below
// instead of pushing it down.
@__ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "position: absolute;");

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            
            System.Web.UI.WebControls.CheckBox cb_degree1;
                cb_degree1 = this.__BuildControlcb_degree1();

            @__parser.AddParsedSubObject(cb_degree1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            
            System.Web.UI.WebControls.CheckBoxList cbl_degree1;
                cbl_degree1 = this.__BuildControlcbl_degree1();

            @__parser.AddParsedSubObject(cbl_degree1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));

            return @__ctrl;
        }

        /// <summary>
        /// Attaches Panel3 as a popup under txt_degree1. Both IDs are resolved as strings at run
        /// time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender4()
        {
AjaxControlToolkit.PopupControlExtender @__ctrl;
@__ctrl = new AjaxControlToolkit.PopupControlExtender();
this.PopupControlExtender4 = @__ctrl;

@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "PopupControlExtender4";
// Must match the ID of the degree TextBox exactly.
@__ctrl.TargetControlID = "txt_degree1";
@__ctrl.PopupControlID = "Panel3";
@__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the degree UpdatePanel's container with the box, the popup panel and the extender,
        /// in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(System.Web.UI.Control __ctrl)
        {

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            System.Web.UI.WebControls.TextBox txt_degree1;
                txt_degree1 = this.__BuildControltxt_degree1();

            @__parser.AddParsedSubObject(txt_degree1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            System.Web.UI.WebControls.Panel Panel3;
                Panel3 = this.__BuildControlPanel3();

            @__parser.AddParsedSubObject(Panel3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            AjaxControlToolkit.PopupControlExtender PopupControlExtender4;
                PopupControlExtender4 = this.__BuildControlPopupControlExtender4();

            @__parser.AddParsedSubObject(PopupControlExtender4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }

        /// <summary>
        /// Degree column's UpdatePanel. Its content is built by __BuildControl__control57 when the
        /// template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel4()
        {
            System.Web.UI.UpdatePanel @__ctrl;
@__ctrl = new System.Web.UI.UpdatePanel();
this.UpdatePanel4 = @__ctrl;
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control57));
@__ctrl.ID = "UpdatePanel4";
            return @__ctrl;
        }

        /// <summary>
        /// Table cell that hosts the degree UpdatePanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control56()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            System.Web.UI.UpdatePanel UpdatePanel4;
                UpdatePanel4 = this.__BuildControlUpdatePanel4();

            @__parser.AddParsedSubObject(UpdatePanel4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            return @__ctrl;
        }

        /// <summary>
        /// Caption label for the branch column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Branch";
            return @__ctrl;
        }

        /// <summary>
        /// Table cell that holds the branch caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control58()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            System.Web.UI.WebControls.Label Label3;
                Label3 = this.__BuildControlLabel3();

            @__parser.AddParsedSubObject(Label3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            return @__ctrl;
        }

        /// <summary>
        /// Read-only box that PopupControlExtender5 attaches to through the ID "txt_branch1". Only
        /// server code changes its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_branch1()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
@__ctrl = new System.Web.UI.WebControls.TextBox();
this.txt_branch1 = @__ctrl;

@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "txt_branch1";
@__ctrl.CssClass = "textbox textbox1 txtheight2";
@__ctrl.ReadOnly = true;
@__ctrl.Text = "--Select--";
            return @__ctrl;
        }

        /// <summary>
        /// "Select All" box for the branch list. It posts back on each change to
        /// cb_branch1_checkedchange.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_branch1()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_branch1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "cb_branch1";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_branch1_checkedchange);
            return @__ctrl;
        }

        /// <summary>
        /// Branch checklist. Each selection change posts back to cbl_branch1_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_branch1()
        {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_branch1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "cbl_branch1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_branch1_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Popup body for the branch filter, 200 x 250 px, the widest of the popups.
        /// PopupControlExtender5 finds it by the ID "Panel4".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel4()
        {
            System.Web.UI.WebControls.Panel @__ctrl;
@__ctrl = new System.Web.UI.WebControls.Panel();
this.Panel4 = @__ctrl;

@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "Panel4";
@__ctrl.BackColor = System.Drawing.Color.White;
@__ctrl.BorderColor = System.Drawing.Color.Black;
@__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
@__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.CssClass = "multxtpanel";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
// The Style set next adds position: absolute, so this panel also overlays the page when open.
@__ctrl.Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "position: absolute;");

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            
            System.Web.UI.WebControls.CheckBox cb_branch1;
                cb_branch1 = this.__BuildControlcb_branch1();

            @__parser.AddParsedSubObject(cb_branch1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            
            System.Web.UI.WebControls.CheckBoxList cbl_branch1;
                cbl_branch1 = this.__BuildControlcbl_branch1();

            @__parser.AddParsedSubObject(cbl_branch1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));

            return @__ctrl;
        }

        /// <summary>
        /// Attaches Panel4 as a popup under txt_branch1, resolving both by ID string at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender5()
        {
AjaxControlToolkit.PopupControlExtender @__ctrl;
@__ctrl = new AjaxControlToolkit.PopupControlExtender();
this.PopupControlExtender5 = @__ctrl;

@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);

@__ctrl.ID = "PopupControlExtender5";
// Must match the ID of the branch TextBox exactly.
@__ctrl.TargetControlID = "txt_branch1";
@__ctrl.PopupControlID = "Panel4";
@__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the branch UpdatePanel's container with the box, the popup panel and the extender,
        /// in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(System.Web.UI.Control __ctrl)
        {

          System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            System.Web.UI.WebControls.TextBox txt_branch1;
                txt_branch1 = this.__BuildControltxt_branch1();

            @__parser.AddParsedSubObject(txt_branch1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            System.Web.UI.WebControls.Panel Panel4;
                Panel4 = this.__BuildControlPanel4();

            @__parser.AddParsedSubObject(Panel4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            
            AjaxControlToolkit.PopupControlExtender PopupControlExtender5;
                PopupControlExtender5 = this.__BuildControlPopupControlExtender5();

            @__parser.AddParsedSubObject(PopupControlExtender5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }

        /// <summary>
        /// Branch column's UpdatePanel. Its content is built by __BuildControl__control60 when the
        /// template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel5()
        {
            System.Web.UI.UpdatePanel @__ctrl;
@__ctrl = new System.Web.UI.UpdatePanel();
this.UpdatePanel5 = @__ctrl;
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control60));
@__ctrl.ID = "UpdatePanel5";
            return @__ctrl;
        }
    }
}
