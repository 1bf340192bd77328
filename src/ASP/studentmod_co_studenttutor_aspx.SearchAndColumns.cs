/*
 * Builds the controls for part of the student-tutor search page: the semester and section
 * multi-select popups that end the student filter row, the student or staff search boxes with
 * their autocomplete, the lookup, Go and Add New buttons, the collapsible column-order chooser and
 * a one-sheet grid. Each builder creates a control, stores it in the page field of the same name,
 * sets its properties, wires its event handler on the CO_StudentTutor base class and returns it
 * for its caller to attach. Children are attached with IParserAccessor.AddParsedSubObject in the
 * order they render. The toolkit extenders find their target, popup, label and image controls by
 * ID strings, so those strings must match the IDs set here.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using Spread = FarPoint.Web.Spread;

namespace ASP
{
    public partial class studentmod_co_studenttutor_aspx : global::CO_StudentTutor, System.Web.IHttpHandler
    {
        /// <summary>
        /// Ties Panel11 to txt_sem as a popup shown below the box; both are found by ID at run
        /// time, so renaming either control means changing these strings as well.
        /// </summary>
        private PopupControlExtender __BuildControlPopupControlExtender20()
        {
            PopupControlExtender extender = new PopupControlExtender();
            PopupControlExtender20 = extender;
            extender.ID = "PopupControlExtender20";
            extender.TargetControlID = "txt_sem";
            extender.PopupControlID = "Panel11";
            extender.Position = PopupControlPopupPosition.Bottom;
            return extender;
        }

        /// <summary>
        /// Template body for UpdatePanel24: the semester box, its popup panel and the extender that
        /// links them, added in render order.
        /// </summary>
        private void BuildSemesterPanelContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControltxt_sem());
            parser.AddParsedSubObject(__BuildControlPanel11());
            parser.AddParsedSubObject(__BuildControlPopupControlExtender20());
        }

        /// <summary>
        /// The semester controls are built through the template delegate when the panel
        /// instantiates its content, not here; postbacks from the AutoPostBack controls inside can
        /// then refresh this region as a partial page update.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanel24()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel24 = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildSemesterPanelContent);
            panel.ID = "UpdatePanel24";
            return panel;
        }

        /// <summary>
        /// Table cell holding the semester update panel; it is one of the cells of the TRallstud
        /// row.
        /// </summary>
        private HtmlTableCell BuildSemesterCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControlUpdatePanel24());
            return cell;
        }

        /// <summary>
        /// Its Text is also the caption the section handlers pass to FillTicked, SelectAll and
        /// CountTicked, so with three sections ticked the box reads "Section(3)"; changing this
        /// text changes that caption.
        /// </summary>
        private Label __BuildControllbl_sec()
        {
            Label label = new Label();
            lbl_sec = label;
            label.ID = "lbl_sec";
            label.Text = "Section";
            return label;
        }

        private HtmlTableCell BuildSectionLabelCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControllbl_sec());
            return cell;
        }

        /// <summary>
        /// Read-only so the user cannot type here; FillTicked, SelectAll and CountTicked write the
        /// summary, such as "Section(2)" or "--Select--", into it.
        /// </summary>
        private TextBox __BuildControltxt_sec()
        {
            TextBox textBox = new TextBox();
            txt_sec = textBox;
            textBox.ID = "txt_sec";
            textBox.Width = Unit.Pixel(70);
            textBox.CssClass = "textbox textbox1 txtheight";
            textBox.ReadOnly = true;
            textBox.Text = "-- Select--";
            return textBox;
        }

        /// <summary>
        /// Posts back at once so cb_sec_checkedchange can tick or clear every section and then
        /// refresh the kept student filters.
        /// </summary>
        private CheckBox __BuildControlcb_sec()
        {
            CheckBox checkBox = new CheckBox();
            cb_sec = checkBox;
            checkBox.ID = "cb_sec";
            checkBox.Text = "Select All";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += cb_sec_checkedchange;
            return checkBox;
        }

        /// <summary>
        /// Each tick posts back to cbl_sec_SelectedIndexChanged, which recounts the caption and
        /// ticks Select All only when every item is ticked.
        /// </summary>
        private CheckBoxList __BuildControlcbl_sec()
        {
            CheckBoxList checkBoxList = new CheckBoxList();
            cbl_sec = checkBoxList;
            checkBoxList.ID = "cbl_sec";
            checkBoxList.AutoPostBack = true;
            checkBoxList.SelectedIndexChanged += cbl_sec_SelectedIndexChanged;
            return checkBoxList;
        }

        /// <summary>
        /// Absolute positioning lets the popup float over the page instead of pushing the row
        /// apart; its height is set to 250 pixels whatever the number of sections.
        /// </summary>
        private Panel __BuildControlPanel8()
        {
            Panel panel = new Panel();
            Panel8 = panel;
            panel.ID = "Panel8";
            panel.BackColor = System.Drawing.Color.White;
            panel.BorderColor = System.Drawing.Color.Black;
            panel.BorderStyle = BorderStyle.Solid;
            panel.BorderWidth = Unit.Pixel(2);
            panel.CssClass = "multxtpanel";
            panel.Height = Unit.Pixel(250);
            panel.Attributes["Style"] = "position: absolute;";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControlcb_sec());
            parser.AddParsedSubObject(__BuildControlcbl_sec());
            return panel;
        }

        /// <summary>
        /// Opens Panel8 below txt_sec, matched by ID in the same way as the semester pair.
        /// </summary>
        private PopupControlExtender __BuildControlPopupControlExtender9()
        {
            PopupControlExtender extender = new PopupControlExtender();
            PopupControlExtender9 = extender;
            extender.ID = "PopupControlExtender9";
            extender.TargetControlID = "txt_sec";
            extender.PopupControlID = "Panel8";
            extender.Position = PopupControlPopupPosition.Bottom;
            return extender;
        }

        /// <summary>
        /// Template body for UpdatePanel9, built in the same three steps as the semester template.
        /// </summary>
        private void BuildSectionPanelContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControltxt_sec());
            parser.AddParsedSubObject(__BuildControlPanel8());
            parser.AddParsedSubObject(__BuildControlPopupControlExtender9());
        }

        /// <summary>
        /// Wraps the section controls so their postbacks can refresh just this region.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanel9()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel9 = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildSectionPanelContent);
            panel.ID = "UpdatePanel9";
            return panel;
        }

        private HtmlTableCell BuildSectionCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControlUpdatePanel9());
            return cell;
        }

        /// <summary>
        /// Cells are added left to right, so this order is the row's visual order; the cells from
        /// the numbered builders come first and the semester cell, section label and section popup
        /// end the row.
        /// </summary>
        private void BuildAllStudentCells(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control16());
            cells.Add(__BuildControl__control17());
            cells.Add(__BuildControl__control18());
            cells.Add(__BuildControl__control19());
            cells.Add(__BuildControl__control21());
            cells.Add(__BuildControl__control22());
            cells.Add(__BuildControl__control24());
            cells.Add(__BuildControl__control25());
            cells.Add(__BuildControl__control27());
            cells.Add(BuildSemesterCell());
            cells.Add(BuildSectionLabelCell());
            cells.Add(BuildSectionCell());
        }

        /// <summary>
        /// The whole student filter row; mentorTypeOnclick hides it when the hostel option is
        /// chosen and shows it otherwise.
        /// </summary>
        private HtmlTableRow __BuildControlTRallstud()
        {
            HtmlTableRow row = new HtmlTableRow();
            TRallstud = row;
            row.ID = "TRallstud";
            BuildAllStudentCells(row.Cells);
            return row;
        }

        /// <summary>
        /// Value "0" is what ddl_stud_staff_SelectedIndexChanged and btn_go_Click test for a
        /// student search.
        /// </summary>
        private ListItem BuildStudentNameItem()
        {
            ListItem item = new ListItem();
            item.Value = "0";
            item.Text = "Student Name";
            return item;
        }

        /// <summary>
        /// Value "1" selects staff mode; btnsav_Click also sets this value after a pick in the
        /// staff lookup.
        /// </summary>
        private ListItem BuildStaffNameItem()
        {
            ListItem item = new ListItem();
            item.Value = "1";
            item.Text = "Staff Name";
            return item;
        }

        private void BuildStudentStaffItems(ListItemCollection items)
        {
            items.Add(BuildStudentNameItem());
            items.Add(BuildStaffNameItem());
        }

        /// <summary>
        /// Posts back on change so ddl_stud_staff_SelectedIndexChanged can show the matching search
        /// box and hide the other.
        /// </summary>
        private DropDownList __BuildControlddl_stud_staff()
        {
            DropDownList dropDown = new DropDownList();
            ddl_stud_staff = dropDown;
            dropDown.ID = "ddl_stud_staff";
            dropDown.CssClass = "textbox1";
            dropDown.Attributes["Style"] = "width: 105px; height: 30px;";
            dropDown.AutoPostBack = true;
            BuildStudentStaffItems(dropDown.Items);
            dropDown.SelectedIndexChanged += ddl_stud_staff_SelectedIndexChanged;
            return dropDown;
        }

        /// <summary>
        /// Hidden until staff mode is chosen; btnsav_Click fills it as "code-name", and
        /// btn_go_Click keeps only the part before the first dash.
        /// </summary>
        private TextBox __BuildControltxt_staffname()
        {
            TextBox textBox = new TextBox();
            txt_staffname = textBox;
            textBox.ID = "txt_staffname";
            textBox.Visible = false;
            textBox.Attributes["placeholder"] = "Search Staff Name";
            textBox.CssClass = " textbox textbox1 txtheight4";
            return textBox;
        }

        /// <summary>
        /// Asks the page's static GetStaffName method for suggestions, an empty ServicePath
        /// pointing the call at this page. With MinimumPrefixLength 0 an empty box still queries,
        /// and the prefix match then returns every staff member the query allows. An empty
        /// DelimiterCharacters treats the whole text as one entry, and caching is off so each
        /// request after the 100 ms interval goes to the server.
        /// </summary>
        private AutoCompleteExtender __BuildControlacext_staffname()
        {
            AutoCompleteExtender extender = new AutoCompleteExtender();
            acext_staffname = extender;
            extender.ID = "acext_staffname";
            extender.DelimiterCharacters = "";
            extender.Enabled = true;
            extender.ServiceMethod = "GetStaffName";
            extender.MinimumPrefixLength = 0;
            extender.CompletionInterval = 100;
            extender.EnableCaching = false;
            extender.CompletionSetCount = 10;
            extender.ServicePath = "";
            extender.TargetControlID = "txt_staffname";
            extender.CompletionListCssClass = "autocomplete_completionListElement";
            extender.CompletionListItemCssClass = "autocomplete_listItem";
            extender.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            return extender;
        }

        /// <summary>
        /// Hidden until student mode is chosen; suggestions arrive as "roll-name", and btn_go_Click
        /// searches by the roll number before the first dash.
        /// </summary>
        private TextBox __BuildControltxt_studname()
        {
            TextBox textBox = new TextBox();
            txt_studname = textBox;
            textBox.ID = "txt_studname";
            textBox.Visible = false;
            textBox.Attributes["placeholder"] = "Search Student Name";
            textBox.CssClass = " textbox textbox1 txtheight4";
            return textBox;
        }

        /// <summary>
        /// Same settings as acext_staffname but calls Getstud_Name, which returns only students in
        /// the batches, branches, semesters and sections kept by studentfilter, so suggestions
        /// follow the filter popups.
        /// </summary>
        private AutoCompleteExtender __BuildControlAutoCompleteExtender2()
        {
            AutoCompleteExtender extender = new AutoCompleteExtender();
            AutoCompleteExtender2 = extender;
            extender.ID = "AutoCompleteExtender2";
            extender.DelimiterCharacters = "";
            extender.Enabled = true;
            extender.ServiceMethod = "Getstud_Name";
            extender.MinimumPrefixLength = 0;
            extender.CompletionInterval = 100;
            extender.EnableCaching = false;
            extender.CompletionSetCount = 10;
            extender.ServicePath = "";
            extender.TargetControlID = "txt_studname";
            extender.CompletionListCssClass = "autocomplete_completionListElement";
            extender.CompletionListItemCssClass = "autocomplete_listItem";
            extender.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            return extender;
        }

        /// <summary>
        /// Opens the staff lookup popup through btnQ_Click.
        /// </summary>
        private Button __BuildControlbtn_question()
        {
            Button button = new Button();
            btn_question = button;
            button.ID = "btn_question";
            button.CssClass = "textbox btn";
            button.Text = "?";
            button.Click += btnQ_Click;
            return button;
        }

        /// <summary>
        /// Runs btn_go_Click, which checks that every filter level has a tick before listing.
        /// </summary>
        private Button __BuildControlbtn_go()
        {
            Button button = new Button();
            btn_go = button;
            button.ID = "btn_go";
            button.CssClass = "textbox btn1";
            button.Text = "Go";
            button.Click += btn_go_Click;
            return button;
        }

        /// <summary>
        /// Loads the add-new popup's lists through btnaddnew_Click.
        /// </summary>
        private Button __BuildControlbtn_addnew()
        {
            Button button = new Button();
            btn_addnew = button;
            button.ID = "btn_addnew";
            button.Text = "Add New";
            button.CssClass = "textbox btn2";
            button.Click += btnaddnew_Click;
            return button;
        }

        /// <summary>
        /// Starts hidden; btn_go_Click shows it for validation and no-result messages and hides it
        /// again after a listing succeeds.
        /// </summary>
        private Label __BuildControllbl_error()
        {
            Label label = new Label();
            lbl_error = label;
            label.ID = "lbl_error";
            label.ForeColor = System.Drawing.Color.Red;
            label.Visible = false;
            return label;
        }

        private Label __BuildControllbl_filter()
        {
            Label label = new Label();
            lbl_filter = label;
            label.ID = "lbl_filter";
            label.Text = "Column Order";
            label.Font.Size = FontUnit.Medium;
            label.Font.Bold = true;
            label.Font.Names = new string[] { "Book Antiqua" };
            label.Attributes["Style"] = "margin-left: 0%;";
            return label;
        }

        /// <summary>
        /// Starts on right.jpeg to match the extender's collapsed image, since the column-order
        /// panel starts collapsed.
        /// </summary>
        private Image __BuildControlimg_filter()
        {
            Image image = new Image();
            img_filter = image;
            image.ID = "img_filter";
            image.CssClass = "cpimage";
            image.ImageUrl = "right.jpeg";
            image.ImageAlign = ImageAlign.Right;
            return image;
        }

        /// <summary>
        /// Header bar that the collapsible extender uses as both its expand and its collapse
        /// control, so one click toggles the column-order panel.
        /// </summary>
        private Panel __BuildControlpanel_filter()
        {
            Panel panel = new Panel();
            panel_filter = panel;
            panel.ID = "panel_filter";
            panel.CssClass = "maintablestyle";
            panel.Height = Unit.Pixel(22);
            panel.Width = Unit.Pixel(940);
            panel.Attributes["Style"] = "margin-top: -0.1%;";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControllbl_filter());
            parser.AddParsedSubObject(__BuildControlimg_filter());
            return panel;
        }

        /// <summary>
        /// Ticks or clears every column through cb_columnorder_CheckedChanged; display later ticks
        /// it again only when all columns are chosen.
        /// </summary>
        private CheckBox __BuildControlcb_columnorder()
        {
            CheckBox checkBox = new CheckBox();
            cb_columnorder = checkBox;
            checkBox.ID = "cb_columnorder";
            checkBox.Font.Bold = true;
            checkBox.Font.Names = new string[] { "Book Antiqua" };
            checkBox.Font.Size = FontUnit.Medium;
            checkBox.Text = "Select All";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += cb_columnorder_CheckedChanged;
            return checkBox;
        }

        /// <summary>
        /// Hidden until display finds at least one chosen column; clicking clears the choice, and
        /// the grid falls back to every column.
        /// </summary>
        private LinkButton __BuildControllnk_columnorder()
        {
            LinkButton link = new LinkButton();
            lnk_columnorder = link;
            link.ID = "lnk_columnorder";
            link.Font.Size = FontUnit.XSmall;
            link.Height = Unit.Pixel(16);
            link.Attributes["Style"] = "font-family: 'Book Antiqua'; font-weight: 700; font-size: small; margin-left: -520px;";
            link.Visible = false;
            link.Width = Unit.Pixel(111);
            link.Text = "Remove  All";
            link.Click += lnk_columnorder_Click;
            return link;
        }

        /// <summary>
        /// Holds the chosen columns as a comma list in ticking order, written by display and read
        /// by chosencolumns; it is disabled so only code changes it, and hidden while nothing is
        /// chosen.
        /// </summary>
        private TextBox __BuildControltxt_columnorder()
        {
            TextBox textBox = new TextBox();
            txt_columnorder = textBox;
            textBox.ID = "txt_columnorder";
            textBox.Visible = false;
            textBox.Width = Unit.Pixel(930);
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.CssClass = "style1";
            textBox.AutoPostBack = true;
            textBox.Enabled = false;
            return textBox;
        }

        /// <summary>
        /// Receives one item per gridcolumns entry from load_export, laid out five to a row
        /// horizontally; each tick posts back to display.
        /// </summary>
        private CheckBoxList __BuildControlcbl_columnorder()
        {
            CheckBoxList checkBoxList = new CheckBoxList();
            cbl_columnorder = checkBoxList;
            checkBoxList.ID = "cbl_columnorder";
            checkBoxList.Height = Unit.Pixel(43);
            checkBoxList.AutoPostBack = true;
            checkBoxList.Width = Unit.Pixel(928);
            checkBoxList.Attributes["Style"] = "font-family: 'Book Antiqua'; font-weight: 700; font-size: medium;";
            checkBoxList.RepeatColumns = 5;
            checkBoxList.RepeatDirection = RepeatDirection.Horizontal;
            checkBoxList.SelectedIndexChanged += cbl_columnorder_SelectedIndexChanged;
            return checkBoxList;
        }

        /// <summary>
        /// Literal table markup lays out the controls: Select All, Remove All and the order text on
        /// the first row, the column list on the second.
        /// </summary>
        private Panel __BuildControlpanel_columnorder()
        {
            Panel panel = new Panel();
            panel_columnorder = panel;
            panel.ID = "panel_columnorder";
            panel.CssClass = "maintablestyle";
            panel.Width = Unit.Pixel(940);
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("<table><tr><td>"));
            parser.AddParsedSubObject(__BuildControlcb_columnorder());
            parser.AddParsedSubObject(new LiteralControl("</td><td>"));
            parser.AddParsedSubObject(__BuildControllnk_columnorder());
            // A literal whose markup is read from the page's resources, placed between Remove All
            // and the order text.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 300, true));
            parser.AddParsedSubObject(__BuildControltxt_columnorder());
            parser.AddParsedSubObject(new LiteralControl("</td></tr><tr><td>"));
            parser.AddParsedSubObject(__BuildControlcbl_columnorder());
            parser.AddParsedSubObject(new LiteralControl("</td></tr><br /></table>"));
            return panel;
        }

        /// <summary>
        /// Shrinks panel_columnorder to zero height while collapsed and starts collapsed;
        /// img_filter swaps between right.jpeg and down.jpeg to show the state.
        /// </summary>
        private CollapsiblePanelExtender __BuildControlcpext_columnorder()
        {
            CollapsiblePanelExtender extender = new CollapsiblePanelExtender();
            cpext_columnorder = extender;
            extender.ID = "cpext_columnorder";
            extender.TargetControlID = "panel_columnorder";
            extender.CollapseControlID = "panel_filter";
            extender.ExpandControlID = "panel_filter";
            extender.Collapsed = true;
            extender.TextLabelID = "lbl_filter";
            extender.CollapsedSize = 0;
            extender.ImageControlID = "img_filter";
            extender.CollapsedImage = "right.jpeg";
            extender.ExpandedImage = "down.jpeg";
            return extender;
        }

        /// <summary>
        /// Header and collapsible panel are centred by literal markup, and the extender is added
        /// after both panels it refers to.
        /// </summary>
        private HtmlGenericControl __BuildControldivdcorder()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            divdcorder = div;
            div.ID = "divdcorder";
            IParserAccessor parser = div;
            parser.AddParsedSubObject(new LiteralControl("<div><center>"));
            parser.AddParsedSubObject(__BuildControlpanel_filter());
            parser.AddParsedSubObject(new LiteralControl("</center></div><br /><center>"));
            parser.AddParsedSubObject(__BuildControlpanel_columnorder());
            parser.AddParsedSubObject(new LiteralControl("</center>"));
            parser.AddParsedSubObject(__BuildControlcpext_columnorder());
            return div;
        }

        private Spread.SheetView BuildSheet()
        {
            Spread.SheetView sheet = new Spread.SheetView();
            sheet.SheetName = "Sheet1";
            return sheet;
        }

        /// <summary>
        /// Adds one sheet, named Sheet1, to the given sheet collection.
        /// </summary>
        private void __BuildControl__control36(Spread.SheetViewCollection sheets)
        {
            sheets.Add(BuildSheet());
        }
    }
}
