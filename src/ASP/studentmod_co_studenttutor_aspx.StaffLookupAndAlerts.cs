namespace ASP {
    
    
    /// <summary>
    /// studentmod_co_studenttutor_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class studentmod_co_studenttutor_aspx : global::CO_StudentTutor, System.Web.IHttpHandler {
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddl_deptname2() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // The field is set before configuration so that page code can reach this drop-down
            // through ddl_deptname2 from the moment it exists.
            this.ddl_deptname2 = @__ctrl;
            // The skin is applied first so that the ID, CssClass and handler set below take
            // precedence over anything the theme supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_deptname2";
            // Each change of department posts the page back and raises SelectedIndexChanged on the
            // server, so every selection costs a round trip.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = " textbox1 ddlheight4";
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddl_deptname2_SelectedIndexChanged);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbl_search2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_search2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_search2";
            @__ctrl.Text = "Search By";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control70() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // SelectedValue reports "0" for a name search and "1" for a code search. Any code
            // comparing against these strings has to change with them.
            @__ctrl.Value = "0";
            @__ctrl.Text = "Staff Name";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control71() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Staff Code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adding order sets the indexes. "Staff Name" is index 0 and so the default selection,
        /// which matches the name box being visible and the code box hidden when the popup is first
        /// built.
        /// </summary>
        private void __BuildControl__control69(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control70();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control71();
            __ctrl.Add(@__ctrl2);
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddl_search2() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddl_search2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_search2";
            // Changing between name and code search posts back at once and raises
            // ddl_search2_SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = " textbox1 ddlheight5";
            // Items are added before the handler is attached, so filling the list here raises no
            // change event.
            this.__BuildControl__control69(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddl_search2_SelectedIndexChanged);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_searchbyname() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_searchbyname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_searchbyname";
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.SingleLine;
            @__ctrl.CssClass = "textbox textbox1 txtheight4";
            return @__ctrl;
        }
        
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlftext_searchbyname() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            this.ftext_searchbyname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ftext_searchbyname";
            @__ctrl.TargetControlID = "txt_searchbyname";
            // The Custom flag is what makes ValidChars take effect. Without it only digits and
            // letters would get through.
            @__ctrl.FilterType = global::AjaxControlToolkit.FilterTypes.Numbers | global::AjaxControlToolkit.FilterTypes.UppercaseLetters | global::AjaxControlToolkit.FilterTypes.LowercaseLetters | global::AjaxControlToolkit.FilterTypes.Custom;
            // Only space and period are added to digits and letters, so "AB 12.3" can be typed but
            // a hyphen or apostrophe is dropped at the keystroke. Filtering happens in the browser
            // as keys are pressed.
            @__ctrl.ValidChars = " .";
            return @__ctrl;
        }
        
        private global::AjaxControlToolkit.AutoCompleteExtender __BuildControlacext_searchbyname() {
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.AutoCompleteExtender();
            this.acext_searchbyname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "acext_searchbyname";
            @__ctrl.DelimiterCharacters = "";
            @__ctrl.Enabled = true;
            // The extender calls the service method by this string. Renaming the method without
            // changing this value stops the suggestions without any build error.
            @__ctrl.ServiceMethod = "GetStaffName";
            // With zero, suggestions are requested without waiting for a minimum count of typed
            // characters.
            @__ctrl.MinimumPrefixLength = 0;
            // Milliseconds to wait after typing before asking the service for suggestions.
            @__ctrl.CompletionInterval = 100;
            // With caching off, typing the same prefix again goes back to the server instead of
            // reusing the earlier list.
            @__ctrl.EnableCaching = false;
            // Passed to the service method as its count argument; the method itself decides how
            // many entries it returns.
            @__ctrl.CompletionSetCount = 10;
            @__ctrl.ServicePath = "";
            // Must equal the text box ID exactly. The filter extender and this one both attach to
            // the same box.
            @__ctrl.TargetControlID = "txt_searchbyname";
            @__ctrl.CompletionListCssClass = "autocomplete_completionListElement";
            @__ctrl.CompletionListItemCssClass = "autocomplete_listItem";
            @__ctrl.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_searchbycode()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_searchbycode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_searchbycode";
            // Hidden from the start to match the default "Staff Name" choice. While Visible is
            // false the box is not rendered at all, not merely hidden with CSS.
            @__ctrl.Visible = false;
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.SingleLine;
            @__ctrl.CssClass = "textbox textbox1 txtheight4";
            return @__ctrl;
        }
        
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlftext_searchbycode() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            this.ftext_searchbycode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ftext_searchbycode";
            @__ctrl.TargetControlID = "txt_searchbycode";
            @__ctrl.FilterType = global::AjaxControlToolkit.FilterTypes.Numbers | global::AjaxControlToolkit.FilterTypes.UppercaseLetters | global::AjaxControlToolkit.FilterTypes.LowercaseLetters | global::AjaxControlToolkit.FilterTypes.Custom;
            @__ctrl.ValidChars = " .";
            return @__ctrl;
        }
        
        private global::AjaxControlToolkit.AutoCompleteExtender __BuildControlacext_searchbycode() {
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.AutoCompleteExtender();
            this.acext_searchbycode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "acext_searchbycode";
            @__ctrl.DelimiterCharacters = "";
            @__ctrl.Enabled = true;
            // Same rule as for the name search: this string must match the service method the
            // extender calls.
            @__ctrl.ServiceMethod = "GetStaffCode";
            @__ctrl.MinimumPrefixLength = 0;
            @__ctrl.CompletionInterval = 100;
            @__ctrl.EnableCaching = false;
            @__ctrl.CompletionSetCount = 10;
            @__ctrl.ServicePath = "";
            // Points at the code box, so this list only works while txt_searchbycode is rendered.
            @__ctrl.TargetControlID = "txt_searchbycode";
            @__ctrl.CompletionListCssClass = "autocomplete_completionListElement";
            @__ctrl.CompletionListItemCssClass = "autocomplete_listItem";
            @__ctrl.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_searchgo() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_searchgo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_searchgo";
            @__ctrl.CssClass = "textbox btn1";
            @__ctrl.Text = "Go";
            // The Go button posts back and runs butnsearchbygo_Click.
            @__ctrl.Click += new global::System.EventHandler(this.butnsearchbygo_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbl_search3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_search3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_search3";
            // Hidden, with no initial text. Bold red styling is fixed here, so code only needs to
            // set Text and Visible.
            @__ctrl.Visible = false;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllbl_error3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_error3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_error3";
            // Same hidden bold red styling as lbl_search3.
            @__ctrl.Visible = false;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        private global::FarPoint.Web.Spread.SheetView __BuildControl__control73() {
            global::FarPoint.Web.Spread.SheetView @__ctrl;
            @__ctrl = new global::FarPoint.Web.Spread.SheetView();
            @__ctrl.SheetName = "Sheet1";
            // 12, 166, 202 is #0CA6CA, the colour used for the borders of the alert and
            // confirmation panels, so a selected row matches them.
            @__ctrl.SelectionBackColor = global::System.Drawing.Color.FromArgb(12, 166, 202);
            return @__ctrl;
        }
        
        /// <summary>
        /// Only one sheet is added, so Sheets[0] is always this "Sheet1" view.
        /// </summary>
        private void __BuildControl__control72(global::FarPoint.Web.Spread.SheetViewCollection __ctrl) {
            global::FarPoint.Web.Spread.SheetView @__ctrl1;
            @__ctrl1 = this.__BuildControl__control73();
            __ctrl.Add(@__ctrl1);
        }


        private global::FarPoint.Web.Spread.FpSpread __BuildControlFpstaff()
        {
            global::FarPoint.Web.Spread.FpSpread @__ctrl;
            @__ctrl = new global::FarPoint.Web.Spread.FpSpread();
            this.Fpstaff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Fpstaff";
            // Hidden until code shows it. The 600-pixel width fits inside the 800-pixel inner box
            // of the popup.
            @__ctrl.Visible = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(600D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "overflow: auto;\r\n                                                height: 300px; border: 0px solid #999999; border-radius: 10px; background-color: White;\r\n                                                box-shadow: 0px 0px 8px #999999;");
            this.__BuildControl__control72(@__ctrl.Sheets);
            // Cell clicks in the grid are raised on the server through Cell_Click.
            @__ctrl.CellClick += new FarPoint.Web.Spread.SpreadCommandEventHandler(this.Cell_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_save2() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_save2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_save2";
            @__ctrl.CssClass = "textbox btn2";
            @__ctrl.Text = "Save";
            // Save posts back through btnsav_Click.
            @__ctrl.Click += new global::System.EventHandler(this.btnsav_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_exit2() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_exit2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_exit2";
            @__ctrl.CssClass = "textbox btn2";
            @__ctrl.Text = "Exit";
            // Exit posts back through btnex_Click.
            @__ctrl.Click += new global::System.EventHandler(this.btnex_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the staff-picking popup. Children render in exactly the order they are added
        /// here. The literal strings open and close table, paragraph and center tags around the
        /// controls between them, so moving, dropping or inserting one entry leaves the HTML
        /// unbalanced.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpopAddStaff() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.popAddStaff = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "popAddStaff";
            // Starts hidden. While false nothing inside is rendered, including the grid and the
            // Save and Exit buttons.
            @__ctrl.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "popupstyle popupheight");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            <div class=\"subdivstyle\" style=\"background-color: White; height: 635px; width: 800px;\">\r\n                                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.BuildCloseButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                <center>\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.BuildSelectedStaffLabel();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Pulls a block of static markup out of the page's string resource by offset and
            // length, here characters 1180 to 1577 (1180 + 398 = 1578). The next block starts
            // exactly at 1578, and every later call continues the chain (1578 + 264 = 1842, 1842 +
            // 338 = 2180, and so on up to 4179 + 276 = 4455). Changing one length without shifting
            // every later offset splices the wrong text into the page.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1180, 398, true));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            // Its return value is unused. The label and drop-downs added next are read from the
            // lbl_collegename2, ddl_collegename2 and lbl_deptname2 fields rather than from a
            // builder result, so this call must stay ahead of those reads.
            this.BuildCollegeAndDepartmentControls();
            @__ctrl3 = this.lbl_collegename2;
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.ddl_collegename2;
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.lbl_deptname2;
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl6;
            // Unlike the college controls, the department drop-down is built here directly, so its
            // AutoPostBack and change handler come from this file.
            @__ctrl6 = this.__BuildControlddl_deptname2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1578, 264, true));
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControllbl_search2();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.__BuildControlddl_search2();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.__BuildControltxt_searchbyname();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl10;
            @__ctrl10 = this.__BuildControlftext_searchbyname();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl11;
            @__ctrl11 = this.__BuildControlacext_searchbyname();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.__BuildControltxt_searchbycode();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl13;
            @__ctrl13 = this.__BuildControlftext_searchbycode();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl14;
            @__ctrl14 = this.__BuildControlacext_searchbycode();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl15;
            @__ctrl15 = this.__BuildControlbtn_searchgo();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1842, 338, true));
            global::System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.__BuildControllbl_search3();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </p>\r\n                                            <p>\r\n                                                "));
            global::System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.__BuildControllbl_error3();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </p>\r\n                                            "));
            global::FarPoint.Web.Spread.FpSpread @__ctrl18;
            @__ctrl18 = this.__BuildControlFpstaff();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                        <br />\r\n                                        <center>\r\n                                            <div>\r\n                                                "));
            global::System.Web.UI.WebControls.Button @__ctrl19;
            @__ctrl19 = this.__BuildControlbtn_save2();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.Button @__ctrl20;
            @__ctrl20 = this.__BuildControlbtn_exit2();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                                        </center>\r\n                                    </center>\r\n                                </div>\r\n                            </div>\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Text starts empty. The message shown is whatever is assigned before the overlay is made
        /// visible.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControllbl_erroralert() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_erroralert = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_erroralert";
            @__ctrl.Text = "";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: Red;");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_erroralert() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_erroralert = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_erroralert";
            @__ctrl.CssClass = " textbox btn1 comm";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 28px;\r\n                                                    width: 65px;");
            @__ctrl.Text = "ok";
            // Closing the alert posts back through btnerrclose_Click.
            @__ctrl.Click += new global::System.EventHandler(this.btnerrclose_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Has no Visible setting, so it renders whenever the enclosing imgdiv2 does.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpanel_erroralert() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.panel_erroralert = @__ctrl;
            @__ctrl.ID = "panel_erroralert";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "table");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: White;\r\n                            height: 120px; width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA;\r\n                            margin-top: 200px; border-radius: 10px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2180, 263, true));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllbl_erroralert();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2443, 282, true));
            global::System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtn_erroralert();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </center>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </center>\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Full-page overlay for error messages. It is absolutely placed at the top left, 100% by
        /// 100%, with a 0.2-alpha background dimming the page behind the alert.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgdiv2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgdiv2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imgdiv2";
            // Hidden by default. panel_erroralert has no Visible setting of its own, so showing or
            // hiding this overlay is what shows or hides the alert.
            @__ctrl.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 100%; z-index: 1000;\r\n                    width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n                    left: 0px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <center>\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControlpanel_erroralert();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </center>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts empty like the error label. It holds the question answered by the Yes and No
        /// buttons below.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControllbl_sure() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_sure = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_sure";
            @__ctrl.Text = "";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: Red;");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_yes() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_yes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_yes";
            @__ctrl.CssClass = " textbox btn1 comm";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 28px; width: 65px;");
            @__ctrl.Text = "Yes";
            // Yes answers are handled on the server by btn_sureyes_Click.
            @__ctrl.Click += new global::System.EventHandler(this.btn_sureyes_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_no() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_no = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_no";
            @__ctrl.CssClass = " textbox btn1 comm";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 28px; width: 65px;");
            @__ctrl.Text = "No";
            // No answers are handled on the server by btn_sureno_Click.
            @__ctrl.Click += new global::System.EventHandler(this.btn_sureno_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Question panel for surediv, with the same size, border and colour as the error alert
        /// panel so the popups look alike.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv3() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div3 = @__ctrl;
            @__ctrl.ID = "Div3";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "table");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: White; height: 120px;\r\n                                width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 200px;\r\n                                border-radius: 10px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2725, 283, true));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllbl_sure();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3008, 306, true));
            global::System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtn_yes();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtn_no();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3314, 276, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Same overlay layout as imgdiv2, wrapping the Yes/No question in Div3. All three overlays
        /// here use z-index 1000, so if two are visible together the one later in the markup sits
        /// on top.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlsurediv() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.surediv = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "surediv";
            // Hidden by default; the question and its buttons render only once this is made
            // visible.
            @__ctrl.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 100%; z-index: 1000;\r\n                        width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n                        left: 0px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <center>\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControlDiv3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </center>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts empty. It holds the question answered by btn_saveconfirm and btn_savenotconfirm.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControllbl_saveconfirm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_saveconfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_saveconfirm";
            @__ctrl.Text = "";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: Red;");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_saveconfirm() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_saveconfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_saveconfirm";
            @__ctrl.CssClass = " textbox btn1 comm";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 28px;\r\n                                                        width: 65px;");
            @__ctrl.Text = "yes";
            // Confirmation is handled on the server by btn_saveconfirm_Click.
            @__ctrl.Click += new global::System.EventHandler(this.btn_saveconfirm_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_savenotconfirm() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_savenotconfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_savenotconfirm";
            @__ctrl.CssClass = " textbox btn1 comm";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 28px;\r\n                                                        width: 65px;");
            @__ctrl.Text = "No";
            // Declining is handled on the server by btn_savenotconfirm_Click.
            @__ctrl.Click += new global::System.EventHandler(this.btn_savenotconfirm_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Save-confirmation panel with the same size, border and colour as Div3.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div2 = @__ctrl;
            @__ctrl.ID = "Div2";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "table");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: White; height: 120px;\r\n                                width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 200px;\r\n                                border-radius: 10px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3590, 283, true));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllbl_saveconfirm();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3873, 306, true));
            global::System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtn_saveconfirm();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtn_savenotconfirm();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4179, 276, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Overlay for the save confirmation in Div2, laid out and hidden by default like the other
        /// two.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlsavediv() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.savediv = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "savediv";
            @__ctrl.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 100%; z-index: 1000;\r\n                        width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n                        left: 0px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <center>\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControlDiv2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </center>\r\n                    "));
            return @__ctrl;
        }
    }
}
