/*
 * Builds the add-new popup's controls in code and wires them to the page's handlers. The semester
 * and section pickers each pair a read-only text box with an absolutely positioned panel holding a
 * Select All check box and a check-box list; a PopupControlExtender opens the panel below the box,
 * and all three sit in an UpdatePanel. The staff box uses an AutoCompleteExtender that calls
 * GetStaffNameadd. The ?, Go, Save and Exit buttons and the Fpspread2 grid are created here and
 * then placed, with literal HTML between them, inside the hidden popAddNew div.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using Farpoint = FarPoint.Web.Spread;

public partial class CO_StudentTutor
{
    /// <summary>
    /// Wraps one control in a new td cell; callers add the cells to a row in display order.
    /// </summary>
    private HtmlTableCell BuildCell(Control content)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Controls.Add(content);
        return cell;
    }

    /// <summary>
    /// Adds five cells in order: UpdatePanel5, the Semester label, the semester picker, the Section
    /// label and the section picker. UpdatePanel5 is not created here and must already be assigned.
    /// </summary>
    private void AddSemesterAndSectionCells(HtmlTableRow row)
    {
        row.Cells.Add(BuildCell(UpdatePanel5));

        Label4 = new Label();
        Label4.ID = "Label4";
        Label4.Text = "Semester";
        row.Cells.Add(BuildCell(Label4));
        row.Cells.Add(BuildCell(BuildSemesterPanel()));

        Label5 = new Label();
        Label5.ID = "Label5";
        Label5.Text = "Section";
        row.Cells.Add(BuildCell(Label5));
        row.Cells.Add(BuildCell(BuildSectionPanel()));
    }

    /// <summary>
    /// Builds a picker's drop-down panel: white with a 2-pixel black border, 250 pixels high and
    /// absolutely positioned so it floats over the page, with the Select All box placed above the
    /// list.
    /// </summary>
    private Panel BuildPopupPanel(string id, CheckBox selectAll, CheckBoxList list)
    {
        Panel panel = new Panel();
        panel.ID = id;
        panel.BackColor = Color.White;
        panel.BorderColor = Color.Black;
        panel.BorderStyle = BorderStyle.Solid;
        panel.BorderWidth = Unit.Pixel(2);
        panel.CssClass = "multxtpanel";
        panel.Height = Unit.Pixel(250);
        panel.Attributes["Style"] = "position: absolute;";
        panel.Controls.Add(selectAll);
        panel.Controls.Add(list);
        return panel;
    }

    /// <summary>
    /// The target and popup are given as control ID strings, so they must equal the IDs set on the
    /// text box and the panel; the popup opens below the target.
    /// </summary>
    private PopupControlExtender BuildPopupExtender(string id, string targetId, string popupId)
    {
        PopupControlExtender extender = new PopupControlExtender();
        extender.ID = id;
        extender.TargetControlID = targetId;
        extender.PopupControlID = popupId;
        extender.Position = PopupControlPopupPosition.Bottom;
        return extender;
    }

    /// <summary>
    /// Creates the semester picker. The check box and the list post back on every change, to
    /// cb_sem1_checkedchange and cbl_sem1_SelectedIndexChanged. The text box is read-only, so its
    /// summary text changes only through those handlers.
    /// </summary>
    private UpdatePanel BuildSemesterPanel()
    {
        txt_sem1 = new TextBox();
        txt_sem1.ID = "txt_sem1";
        txt_sem1.CssClass = "textbox textbox1 txtheight2";
        txt_sem1.ReadOnly = true;
        txt_sem1.Text = "-- Select--";

        cb_sem1 = new CheckBox();
        cb_sem1.ID = "cb_sem1";
        cb_sem1.Text = "Select All";
        cb_sem1.AutoPostBack = true;
        cb_sem1.CheckedChanged += cb_sem1_checkedchange;

        cbl_sem1 = new CheckBoxList();
        cbl_sem1.ID = "cbl_sem1";
        cbl_sem1.AutoPostBack = true;
        cbl_sem1.SelectedIndexChanged += cbl_sem1_SelectedIndexChanged;

        // The IDs "Panel5" and "txt_sem1" passed to the extender tie this popup to the text box
        // created above.
        Panel5 = BuildPopupPanel("Panel5", cb_sem1, cbl_sem1);
        PopupControlExtender6 = BuildPopupExtender("PopupControlExtender6", "txt_sem1", "Panel5");

        UpdatePanel6 = new UpdatePanel();
        UpdatePanel6.ID = "UpdatePanel6";
        UpdatePanel6.ContentTemplateContainer.Controls.Add(txt_sem1);
        UpdatePanel6.ContentTemplateContainer.Controls.Add(Panel5);
        UpdatePanel6.ContentTemplateContainer.Controls.Add(PopupControlExtender6);
        return UpdatePanel6;
    }

    /// <summary>
    /// Builds the section picker the same way as the semester one, with a 70-pixel text box and the
    /// handlers cb_sec1_checkedchange and cbl_sec1_SelectedIndexChanged.
    /// </summary>
    private UpdatePanel BuildSectionPanel()
    {
        txt_sec1 = new TextBox();
        txt_sec1.ID = "txt_sec1";
        txt_sec1.Width = Unit.Pixel(70);
        txt_sec1.CssClass = "textbox textbox1 txtheight";
        txt_sec1.ReadOnly = true;
        txt_sec1.Text = "-- Select--";

        cb_sec1 = new CheckBox();
        cb_sec1.ID = "cb_sec1";
        cb_sec1.Text = "Select All";
        cb_sec1.AutoPostBack = true;
        cb_sec1.CheckedChanged += cb_sec1_checkedchange;

        cbl_sec1 = new CheckBoxList();
        cbl_sec1.ID = "cbl_sec1";
        cbl_sec1.AutoPostBack = true;
        cbl_sec1.SelectedIndexChanged += cbl_sec1_SelectedIndexChanged;

        Panel6 = BuildPopupPanel("Panel6", cb_sec1, cbl_sec1);
        PopupControlExtender7 = BuildPopupExtender("PopupControlExtender7", "txt_sec1", "Panel6");

        UpdatePanel7 = new UpdatePanel();
        UpdatePanel7.ID = "UpdatePanel7";
        UpdatePanel7.ContentTemplateContainer.Controls.Add(txt_sec1);
        UpdatePanel7.ContentTemplateContainer.Controls.Add(Panel6);
        UpdatePanel7.ContentTemplateContainer.Controls.Add(PopupControlExtender7);
        return UpdatePanel7;
    }

    /// <summary>
    /// Creates the staff search controls, the ?, Go, Save and Exit buttons and the Fpspread2 grid,
    /// attaching each button to its handler.
    /// </summary>
    private void BuildStaffSearchControls()
    {
        lbl_staffname1 = new Label();
        lbl_staffname1.ID = "lbl_staffname1";
        lbl_staffname1.Text = "Staff Name";

        txt_staffname1 = new TextBox();
        txt_staffname1.ID = "txt_staffname1";
        txt_staffname1.Attributes["placeholder"] = "Search Staff Name";
        txt_staffname1.CssClass = "textbox textbox1 txtheight4";
        txt_staffname1.Width = Unit.Pixel(120);

        // With MinimumPrefixLength 0, suggestions can be fetched for an empty box, which takes the
        // empty-prefix branch of GetStaffNameadd. Caching is off, so each request re-reads the
        // session's current semester and section lists. An empty ServicePath sends the call to
        // this page's own GetStaffNameadd, and CompletionSetCount 10 is passed as its count
        // argument.
        AutoCompleteExtender1 = new AutoCompleteExtender();
        AutoCompleteExtender1.ID = "AutoCompleteExtender1";
        // No delimiter characters, so the whole text box holds one code-name entry for
        // btnAddStaff_Click to split.
        AutoCompleteExtender1.DelimiterCharacters = "";
        AutoCompleteExtender1.Enabled = true;
        AutoCompleteExtender1.ServiceMethod = "GetStaffNameadd";
        AutoCompleteExtender1.MinimumPrefixLength = 0;
        AutoCompleteExtender1.CompletionInterval = 100;
        AutoCompleteExtender1.EnableCaching = false;
        AutoCompleteExtender1.CompletionSetCount = 10;
        AutoCompleteExtender1.ServicePath = "";
        AutoCompleteExtender1.TargetControlID = "txt_staffname1";
        AutoCompleteExtender1.CompletionListCssClass = "autocomplete_completionListElement";
        AutoCompleteExtender1.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
        AutoCompleteExtender1.CompletionListItemCssClass = "panelbackground";

        btn_addstaffquestion = new Button();
        btn_addstaffquestion.ID = "btn_addstaffquestion";
        btn_addstaffquestion.CssClass = "textbox btn";
        btn_addstaffquestion.Text = "?";
        btn_addstaffquestion.Click += btnAddStaff_Click;

        btn_addstaffgo = new Button();
        btn_addstaffgo.ID = "btn_addstaffgo";
        btn_addstaffgo.Text = "Go";
        btn_addstaffgo.CssClass = "textbox btn1";
        btn_addstaffgo.Click += btn_addstaffgo_Click;

        lbl_error1 = new Label();
        lbl_error1.ID = "lbl_error1";
        lbl_error1.ForeColor = Color.Red;
        lbl_error1.Visible = false;

        Fpspread2 = new Farpoint.FpSpread();
        Fpspread2.ID = "Fpspread2";
        Fpspread2.Visible = false;
        Fpspread2.BorderColor = Color.Black;
        Fpspread2.Attributes["Style"] = "border-radius: 10px;";
        Fpspread2.BorderStyle = BorderStyle.Solid;
        Fpspread2.BorderWidth = Unit.Pixel(1);
        Fpspread2.Width = Unit.Pixel(900);
        Fpspread2.Height = Unit.Pixel(325);
        // One sheet is added here, and fpspread2 later lays out Sheets[0], which is this sheet.
        Farpoint.SheetView sheet = new Farpoint.SheetView();
        sheet.SheetName = "Sheet1";
        Fpspread2.Sheets.Add(sheet);
        // Grid updates are handled by Fpspread2_Command.
        Fpspread2.UpdateCommand += Fpspread2_Command;

        btn_save = new Button();
        btn_save.ID = "btn_save";
        btn_save.Text = "Save";
        btn_save.CssClass = "textbox btn2";
        btn_save.Click += btn_save_Click;

        btn_exit = new Button();
        btn_exit.ID = "btn_exit";
        btn_exit.Text = "Exit";
        btn_exit.CssClass = "textbox btn2";
        btn_exit.Click += btnexit_Click;
    }

    /// <summary>
    /// Assembles popAddNew, which stays hidden until btnnewstd_Click shows it. The semester and
    /// section row and the staff controls are built first because the adds below use those fields;
    /// imgbtn_popupclose, lbl_header2 and TRAllhostelerPop must already be set. Controls render in
    /// the order they are added, and the literal fragments open and close the surrounding div,
    /// center and table-cell markup.
    /// </summary>
    protected HtmlGenericControl BuildAddNewPopup()
    {
        TRAllStudPop = new HtmlTableRow();
        TRAllStudPop.ID = "TRAllStudPop";
        AddSemesterAndSectionCells(TRAllStudPop);

        BuildStaffSearchControls();

        popAddNew = new HtmlGenericControl("div");
        popAddNew.ID = "popAddNew";
        popAddNew.Visible = false;
        popAddNew.Attributes["class"] = "popupstyle popupheight1";
        popAddNew.Controls.Add(new LiteralControl("<br /><div class=\"subdivstyle\" style=\"background-color: White; height: 628px; width: 990px;\">"));
        popAddNew.Controls.Add(imgbtn_popupclose);
        popAddNew.Controls.Add(new LiteralControl("<br /><center>"));
        popAddNew.Controls.Add(lbl_header2);
        popAddNew.Controls.Add(TRAllhostelerPop);
        popAddNew.Controls.Add(TRAllStudPop);
        popAddNew.Controls.Add(new LiteralControl("<tr><td>"));
        popAddNew.Controls.Add(lbl_staffname1);
        popAddNew.Controls.Add(new LiteralControl("</td><td>"));
        popAddNew.Controls.Add(txt_staffname1);
        popAddNew.Controls.Add(AutoCompleteExtender1);
        popAddNew.Controls.Add(new LiteralControl("</td><td colspan=\"6\">"));
        popAddNew.Controls.Add(btn_addstaffquestion);
        popAddNew.Controls.Add(btn_addstaffgo);
        popAddNew.Controls.Add(lbl_error1);
        popAddNew.Controls.Add(new LiteralControl("<br />"));
        popAddNew.Controls.Add(Fpspread2);
        popAddNew.Controls.Add(new LiteralControl("<br /></div><br /><div><center>"));
        popAddNew.Controls.Add(btn_save);
        popAddNew.Controls.Add(btn_exit);
        popAddNew.Controls.Add(new LiteralControl("</center></div><br /></div>"));
        return popAddNew;
    }

    /// <summary>
    /// Builds the close image that hides popAddStaff through imagebtnpopclose1_Click; its inline
    /// style also places it absolutely, above and to the right of where it would otherwise render.
    /// </summary>
    protected ImageButton BuildCloseButton()
    {
        ImageButton1 = new ImageButton();
        ImageButton1.ID = "ImageButton1";
        ImageButton1.Width = Unit.Pixel(40);
        ImageButton1.Height = Unit.Pixel(40);
        ImageButton1.ImageUrl = "~/images/close.png";
        ImageButton1.Attributes["Style"] = "height: 30px; width: 30px; position: absolute; margin-top: -37px; margin-left: 385px;";
        ImageButton1.Click += imagebtnpopclose1_Click;
        return ImageButton1;
    }

    /// <summary>
    /// Starts with a prompt that btnnewstd_Click, btnexit_Click and the add handlers later replace
    /// with Select Staff Name or the selected staff text.
    /// </summary>
    protected Label BuildSelectedStaffLabel()
    {
        lbl_selctstaffcode = new Label();
        lbl_selctstaffcode.ID = "lbl_selctstaffcode";
        lbl_selctstaffcode.Font.Bold = true;
        lbl_selctstaffcode.Attributes["Style"] = "font-size: large;\r\n                                        color: Green;";
        lbl_selctstaffcode.Text = "Select the Staff Name";
        return lbl_selctstaffcode;
    }

    /// <summary>
    /// Creates the college label, a college dropdown that posts back on change, and the department
    /// label; no items or handlers are attached here.
    /// </summary>
    protected void BuildCollegeAndDepartmentControls()
    {
        lbl_collegename2 = new Label();
        lbl_collegename2.ID = "lbl_collegename2";
        lbl_collegename2.Text = "College";

        ddl_collegename2 = new DropDownList();
        ddl_collegename2.ID = "ddl_collegename2";
        ddl_collegename2.AutoPostBack = true;
        ddl_collegename2.CssClass = " textbox1 ddlheight5";

        lbl_deptname2 = new Label();
        lbl_deptname2.ID = "lbl_deptname2";
        lbl_deptname2.Text = "Department";
    }
}
