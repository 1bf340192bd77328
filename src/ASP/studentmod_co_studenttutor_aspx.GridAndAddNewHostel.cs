/*
 * Builds part of the student mentor page's control tree: a hidden spreadsheet grid inside a
 * scrolling div, a hidden report panel for exporting and printing, a close image button, a header
 * label, and table cells for hostel, building and floor pickers. Each builder creates one control,
 * stores it in its page field, applies the stylesheet skin, sets properties, wires events to this
 * class's handlers and returns it. Container builders call child builders and add the results in
 * markup order. Each picker pairs a read-only text box with a popup panel through a
 * PopupControlExtender that finds both by ID string.
 */
namespace ASP {
    using System;
    using System.Data.OleDb;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Diagnostics;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Mail;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Compilation;
    using System.Web.Util;
    using System.Xml.Xsl;
    using AjaxControlToolkit;
    using FarPoint.Web.Spread;
    
    
    public partial class studentmod_co_studenttutor_aspx : CO_StudentTutor, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the spreadsheet grid and returns it to __BuildControlmaindiv, which nests it
        /// inside maindiv. DebuggerNonUserCode makes the debugger step over this method and the
        /// other builders that carry it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FarPoint.Web.Spread.FpSpread __BuildControlFpSpread1() {
            FarPoint.Web.Spread.FpSpread @__ctrl;
            @__ctrl = new FarPoint.Web.Spread.FpSpread();
            // The field is set first so handlers such as Fpspread1_Command act on the same
            // instance that ends up in the tree.
            this.FpSpread1 = @__ctrl;
            // The skin is applied before any explicit property, so the ID, Visible, Width and
            // style values below override whatever the theme's stylesheet skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FpSpread1";
            // Starts hidden. It also sits inside maindiv, which starts hidden too, so both must be
            // made visible before the grid renders.
            @__ctrl.Visible = false;
            // 800px wide inside a parent div of 820px, leaving 20px. The inline style sets 350px
            // height inside that div's 360px, and overflow auto scrolls a larger grid within the
            // box.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(800D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", @"height: 350px; border-radius: 10px; overflow: auto; border: 0px solid #999999;
                                    background-color: White; box-shadow: 0px 0px 8px #999999;");
            // Fills the Sheets collection through __BuildControl__control36 before the event is
            // wired, so the returned grid already has its sheet setup.
            this.__BuildControl__control36(@__ctrl.Sheets);
            // Routes the grid's UpdateCommand event to Fpspread1_Command on this page.
            @__ctrl.UpdateCommand += new FarPoint.Web.Spread.SpreadCommandEventHandler(this.Fpspread1_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the scrolling wrapper div around the grid and stores it in maindiv. While it
        /// stays invisible, nothing inside it renders, whatever the grid's own Visible says.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlmaindiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.maindiv = @__ctrl;
            // Ties the div to this page as its owning template control, as done for the other
            // containers and pickers here.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "maindiv";
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 820px; height: 360px;
                                overflow: auto; background-color: White; border-radius: 10px;");
            // Children go in through IParserAccessor in markup order. That order is both the
            // render order and the index order of maindiv.Controls: whitespace literal at 0, grid
            // at 1, literal at 2.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals reproduce the markup's spacing. Removing one shifts the index of
            // every later child, which matters to any code that reaches children by position.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            FarPoint.Web.Spread.FpSpread __ctrl1;
            // The grid is built only as part of this div, so FpSpread1 is assigned once maindiv is
            // built.
            __ctrl1 =  this.__BuildControlFpSpread1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Delete button, stores it in btn_delete and wires Click to btn_delete_Click.
        /// It starts hidden and renders only after its Visible is set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtn_delete() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_delete = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_delete";
            @__ctrl.Visible = false;
            @__ctrl.Text = "Delete";
            @__ctrl.CssClass = "textbox btn2";
            @__ctrl.Click += new System.EventHandler(this.btn_delete_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a red warning label with fixed text. It starts hidden, so the message appears
        /// only once something sets Visible to true, for example when the report name box is left
        /// empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_validation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_validation = @__ctrl;
            // As in each builder, the skin is applied first so the red ForeColor and fixed text
            // set below take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_validation";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "Please Enter Your Report Name";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label placed just before the report name text box in rptprint.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_rptname() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_rptname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_rptname";
            @__ctrl.Text = "Report Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the report name text box that sits in rptprint between its caption and the
        /// export and print buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_excelname() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_excelname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_excelname";
            @__ctrl.CssClass = "textbox textbox1 txtheight4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "display()");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the keystroke filter attached to txt_excelname. It is added as a sibling of that
        /// box in rptprint, so the TargetControlID string can resolve against the same container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender7() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtender7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtender7";
            // Must match the ID given to the text box exactly. Renaming either one breaks the link
            // without any compile error.
            @__ctrl.TargetControlID = "txt_excelname";
            // Allows digits and upper and lower case letters. The Custom flag is what makes
            // ValidChars take effect; without it the character list below is ignored.
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.UppercaseLetters | AjaxControlToolkit.FilterTypes.LowercaseLetters;
            // Extra characters allowed besides letters and digits. Space is in neither the flags
            // nor this list, so a space keystroke is filtered out. The filtering runs in the
            // browser on keystrokes and does not change what the server reads from Text.
            @__ctrl.ValidChars = @"!@$%^&()_+}{][';,.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Export To Excel button, 127 by 30 pixels, with Click wired to
        /// btn_excel_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtn_excel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_excel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_excel";
            @__ctrl.CssClass = "textbox";
            @__ctrl.Text = "Export To Excel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(127D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new System.EventHandler(this.btn_excel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Print button, 60 by 30 pixels, with Click wired to btn_printmaster_Click. It
        /// sits next to the Printcontrol user control in rptprint.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtn_printmaster() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_printmaster = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_printmaster";
            @__ctrl.Text = "Print";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "textbox";
            @__ctrl.Click += new System.EventHandler(this.btn_printmaster_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the print user control, stores it in Printcontrol and returns it as the last
        /// child of rptprint.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_printmaster_ascx __BuildControlPrintcontrol() {
            usercontrols_printmaster_ascx @__ctrl;
            // Created with new instead of LoadControl, so the next call is needed for the user
            // control to set itself up against this page.
            @__ctrl = new usercontrols_printmaster_ascx();
            this.Printcontrol = @__ctrl;
            // Initializes the user control as if the page had loaded it, which has to happen
            // before its ID and Visible are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Printcontrol";
            // Hidden on its own as well as through rptprint, so showing the panel does not show
            // this control unless it is made visible too.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden report panel and fills it in this order: validation label, caption,
        /// name box, filter, export button, print button, print control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlrptprint() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.rptprint = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rptprint";
            @__ctrl.Visible = false;
            // Index order in rptprint.Controls: literals at even positions 0 to 14, with
            // lbl_validation at 1, lbl_rptname 3, txt_excelname 5, the filter 7, btn_excel 9,
            // btn_printmaster 11 and Printcontrol 13.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 =  this.__BuildControllbl_validation();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 =  this.__BuildControllbl_rptname();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 =  this.__BuildControltxt_excelname();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            AjaxControlToolkit.FilteredTextBoxExtender __ctrl4;
            // The filter is added right after the text box in the same container, which keeps its
            // TargetControlID lookup within rptprint.
            __ctrl4 =  this.__BuildControlFilteredTextBoxExtender7();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Button __ctrl5;
            __ctrl5 =  this.__BuildControlbtn_excel();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 =  this.__BuildControlbtn_printmaster();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            usercontrols_printmaster_ascx __ctrl7;
            __ctrl7 =  this.__BuildControlPrintcontrol();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the close image button that sits over a popup, with Click routed to
        /// imagebtnpopclose_Click through an ImageClickEventHandler, which also carries the click
        /// coordinates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgbtn_popupclose() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgbtn_popupclose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgbtn_popupclose";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            // The leading tilde makes the path relative to the application root, so it resolves
            // the same way from any folder depth.
            @__ctrl.ImageUrl = "~/images/close.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", @"height: 30px; width: 30px; position: absolute;
                                    margin-top: -37px; margin-left: 480px;");
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imagebtnpopclose_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the green header label reading Student Mentor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_header2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_header2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_header2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "fontstyleheader");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: Green;");
            @__ctrl.Text = "Student Mentor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Hostel Name caption for the first picker row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_hostel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_hostel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_hostel";
            @__ctrl.Text = "Hostel Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps lbl_hostel in a table cell. The cell gets no ID and no field, so it can be reached
        /// only through its parent's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 =  this.__BuildControllbl_hostel();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text box that shows the hostel selection and opens the hostel popup panel
        /// p1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_hostelnameadd() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_hostelnameadd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_hostelnameadd";
            @__ctrl.CssClass = "textbox txtheight3 textbox1";
            // Read-only stops typing. A read-only TextBox also ignores its posted value on
            // postback and keeps the Text from view state, so changes made in the browser do not
            // reach the server; the server must set Text itself.
            @__ctrl.ReadOnly = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onfocus", "return myFunction1(this)");
            // Placeholder text, written without a space after the dashes, unlike the building and
            // floor boxes. Any comparison against it must use this exact string.
            @__ctrl.Text = "--Select--";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hostel Select All check box. AutoPostBack posts as soon as it is toggled,
        /// raising cb_hostelnameadd_checkedchange.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_hostelnameadd() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_hostelnameadd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cb_hostelnameadd";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_hostelnameadd_checkedchange);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hostel check box list. No items are added here, so it starts empty until
        /// filled elsewhere. Each change posts back at once and raises
        /// cbl_hostelnameadd_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_hostelnameadd() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_hostelnameadd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbl_hostelnameadd";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_hostelnameadd_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hostel popup panel: a white box with a 2px solid black border holding Select
        /// All above the check box list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlp1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.p1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "p1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "multxtpanel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 160px; height: 200px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 =  this.__BuildControlcb_hostelnameadd();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                    "));
            System.Web.UI.WebControls.CheckBoxList __ctrl2;
            __ctrl2 =  this.__BuildControlcbl_hostelnameadd();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the extender that shows p1 under txt_hostelnameadd. It links them only by the ID
        /// strings below, so both IDs must stay in step with the controls built in
        /// __BuildControl__control41.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender1() {
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PopupControlExtender1";
            // The text box the popup opens from. Its ID is set in __BuildControltxt_hostelnameadd.
            @__ctrl.TargetControlID = "txt_hostelnameadd";
            // The panel shown as the popup. Its ID is set in __BuildControlp1.
            @__ctrl.PopupControlID = "p1";
            // Opens the panel directly below the text box.
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for Upp2. It adds the hostel text box, its popup panel and the extender to
        /// the container that the UpdatePanel passes in. It returns nothing because the children go
        /// straight into that container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 =  this.__BuildControltxt_hostelnameadd();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                "));
            System.Web.UI.WebControls.Panel __ctrl2;
            // The panel is added after the text box and before the extender, and all three sit in
            // the same container, so the extender's ID lookups find both.
            __ctrl2 =  this.__BuildControlp1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                "));
            AjaxControlToolkit.PopupControlExtender __ctrl3;
            __ctrl3 =  this.__BuildControlPopupControlExtender1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            "));
        }
        
        /// <summary>
        /// Creates the UpdatePanel around the hostel picker. Postbacks from the check box and list
        /// inside it are handled as partial page updates of this panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpp2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.Upp2 = @__ctrl;
            // The hostel controls are not built here. CompiledTemplateBuilder wraps
            // __BuildControl__control41, and the panel runs it into its content container when it
            // instantiates the template. txt_hostelnameadd, p1 and PopupControlExtender1 are
            // assigned only at that point.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control41));
            @__ctrl.ID = "Upp2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps Upp2 in a table cell with no ID, returned to its caller to be placed in the hostel
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        "));
            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 =  this.__BuildControlUpp2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Building caption for the second picker row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_building1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_building1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_building1";
            @__ctrl.Text = "Building";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps lbl_building1 in an unnamed table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 =  this.__BuildControllbl_building1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the building display text box, fixed at 120px wide and read-only, so typing is
        /// blocked and posted edits are ignored as with the hostel box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtbuildingpop1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtbuildingpop1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtbuildingpop1";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "textbox textbox1 txtheight2";
            // Placeholder with a space after the dashes. Code that checks whether a choice was
            // made must compare against this exact text.
            @__ctrl.Text = "-- Select--";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the building Select All check box. Toggling it posts back at once and raises
        /// chkbuildpop1_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_building1() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_building1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cb_building1";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkbuildpop1_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the building check box list, empty here. Each change posts back and raises
        /// chklbuildpop1_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_building1() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_building1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbl_building1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklbuildpop1_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 150 by 200 pixel building popup panel holding Select All above the building
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanel_building1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panel_building1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "panel_building1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "multxtpanel";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 =  this.__BuildControlcb_building1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                    "));
            System.Web.UI.WebControls.CheckBoxList __ctrl2;
            __ctrl2 =  this.__BuildControlcbl_building1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the extender that opens panel_building1 below txtbuildingpop1, matched by the ID
        /// strings below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.PopupControlExtender __BuildControlpopupext_building1() {
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.popupext_building1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "popupext_building1";
            // Must equal the ID set in __BuildControltxtbuildingpop1.
            @__ctrl.TargetControlID = "txtbuildingpop1";
            // Must equal the ID set in __BuildControlpanel_building1.
            @__ctrl.PopupControlID = "panel_building1";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upp_building1. It adds the building text box, popup panel and
        /// extender, in that order, to the container passed in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 =  this.__BuildControltxtbuildingpop1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                "));
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 =  this.__BuildControlpanel_building1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                "));
            AjaxControlToolkit.PopupControlExtender __ctrl3;
            __ctrl3 =  this.__BuildControlpopupext_building1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            "));
        }
        
        /// <summary>
        /// Creates the UpdatePanel for the building picker so its postbacks refresh only this
        /// panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupp_building1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upp_building1 = @__ctrl;
            // Defers building the building controls until the panel instantiates its template
            // through __BuildControl__control44. txtbuildingpop1, panel_building1 and
            // popupext_building1 are assigned only then.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44));
            @__ctrl.ID = "upp_building1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps upp_building1 in an unnamed table cell for the building row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        "));
            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 =  this.__BuildControlupp_building1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Floor caption for the third picker row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_floorname1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_floorname1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_floorname1";
            @__ctrl.Text = "Floor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps lbl_floorname1 in an unnamed table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 =  this.__BuildControllbl_floorname1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the floor display text box. It has no explicit width, unlike the building box,
        /// so its size comes from the textbox, textbox1 and txtheight2 classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_floorname1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_floorname1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_floorname1";
            @__ctrl.CssClass = "textbox textbox1 txtheight2";
            // Read-only like the other pickers, so the server keeps its own Text across postbacks.
            @__ctrl.ReadOnly = true;
            // Same spaced placeholder as the building box, so both compare against the same text.
            @__ctrl.Text = "-- Select--";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the floor Select All check box. It posts back on toggle and raises
        /// chkfloorpop1_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_floorname1() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_floorname1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cb_floorname1";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkfloorpop1_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the floor check box list, empty here. Each change posts back and raises
        /// chklfloorpop1_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_floorname1() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_floorname1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbl_floorname1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklfloorpop1_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 150 by 200 pixel floor popup panel holding Select All above the floor list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanel_floorname1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panel_floorname1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "panel_floorname1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "multxtpanel";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 =  this.__BuildControlcb_floorname1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                    "));
            System.Web.UI.WebControls.CheckBoxList __ctrl2;
            __ctrl2 =  this.__BuildControlcbl_floorname1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the extender that opens panel_floorname1 below txt_floorname1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.PopupControlExtender __BuildControlpopupext_floorname1() {
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.popupext_floorname1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "popupext_floorname1";
            // Must equal the ID set in __BuildControltxt_floorname1.
            @__ctrl.TargetControlID = "txt_floorname1";
            // Must equal the ID set in __BuildControlpanel_floorname1.
            @__ctrl.PopupControlID = "panel_floorname1";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the floor picker. It adds txt_floorname1, panel_floorname1 and
        /// popupext_floorname1, in that order, to the container passed in, so those fields are
        /// assigned only when a template built from this method is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 =  this.__BuildControltxt_floorname1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                "));
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 =  this.__BuildControlpanel_floorname1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                "));
            // Added last so the text box and panel it names already sit in the same container.
            AjaxControlToolkit.PopupControlExtender __ctrl3;
            __ctrl3 =  this.__BuildControlpopupext_floorname1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            "));
        }
    }
}
