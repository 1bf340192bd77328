/*
 * Builds the hostel-filter part of the page in code: a script manager, two radio buttons that
 * switch between all students and hostel residents, and four labelled pickers for hostel,
 * building, floor and room. Each picker is a read-only text box that an AjaxControlToolkit
 * PopupControlExtender ties to a panel holding a "Select All" check box and a check box list, all
 * inside an UpdatePanel whose template is filled by a Build...Content method. The builders store
 * every control they create in the inherited page fields, so the CO_StudentTutor handlers they
 * wire up work on the same instances during postbacks.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class studentmod_co_studenttutor_aspx : global::CO_StudentTutor
    {
        #region common

        /// <summary>
        /// Wraps one control in a new td cell so callers can append it to a table row.
        /// </summary>
        private static HtmlTableCell BuildCell(Control content)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(content);
            return cell;
        }

        /// <summary>
        /// AutoPostBack makes each toggle post back at once, so the supplied handler runs on the
        /// server and can tick or clear every list item.
        /// </summary>
        private static CheckBox BuildSelectAll(string id, EventHandler onChange)
        {
            CheckBox box = new CheckBox();
            box.ID = id;
            box.Text = "Select All";
            box.AutoPostBack = true;
            box.CheckedChanged += onChange;
            return box;
        }

        /// <summary>
        /// Each change to the ticked items posts back and runs onChange, which recounts the ticks
        /// and keeps the select-all box in step.
        /// </summary>
        private static CheckBoxList BuildItemList(string id, EventHandler onChange)
        {
            CheckBoxList list = new CheckBoxList();
            list.ID = id;
            list.AutoPostBack = true;
            list.SelectedIndexChanged += onChange;
            return list;
        }

        /// <summary>
        /// Puts the select-all box above the list in a 200-pixel-high panel whose width varies by
        /// picker: 150 for hostel, building and floor, 120 for room. The panel ID is what
        /// BuildPopup later receives as popupId, so the two strings must match.
        /// </summary>
        private static Panel BuildListPanel(string id, int width, CheckBox selectAll, CheckBoxList items)
        {
            Panel panel = new Panel();
            panel.ID = id;
            panel.CssClass = "multxtpanel";
            panel.Height = Unit.Pixel(200);
            panel.Width = Unit.Pixel(width);
            panel.Controls.Add(selectAll);
            panel.Controls.Add(items);
            return panel;
        }

        /// <summary>
        /// Links the text box and the panel by ID strings rather than by references, so renaming
        /// either control's ID without changing this call breaks the popup; the panel opens below
        /// the box.
        /// </summary>
        private static PopupControlExtender BuildPopup(string id, string targetId, string popupId)
        {
            PopupControlExtender popup = new PopupControlExtender();
            popup.ID = id;
            popup.TargetControlID = targetId;
            popup.PopupControlID = popupId;
            popup.Position = PopupControlPopupPosition.Bottom;
            return popup;
        }

        /// <summary>
        /// The template builder defers creation: content runs only when the UpdatePanel
        /// instantiates its template, so the fields that content assigns stay null until then.
        /// </summary>
        private static UpdatePanel BuildUpdatePanel(string id, BuildTemplateMethod content)
        {
            UpdatePanel panel = new UpdatePanel();
            panel.ID = id;
            panel.ContentTemplate = new CompiledTemplateBuilder(content);
            return panel;
        }

        /// <summary>
        /// ReadOnly stops typing; the box only shows summary text that the handlers overwrite, such
        /// as "--Select--" or a count.
        /// </summary>
        private static TextBox BuildSelectBox(string id, string cssClass)
        {
            TextBox box = new TextBox();
            box.ID = id;
            box.CssClass = cssClass;
            box.ReadOnly = true;
            return box;
        }

        #endregion

        #region student type

        /// <summary>
        /// Sets the inherited ScriptManager1 field as well as returning it; the UpdatePanels and
        /// extenders built here need a ScriptManager on the page.
        /// </summary>
        private ScriptManager BuildScriptManager()
        {
            ScriptManager1 = new ScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            return ScriptManager1;
        }

        /// <summary>
        /// Both radios share GroupName "studtype", so checking one unchecks the other; this one
        /// starts checked, so the page opens in all-students mode. The onchange attribute runs the
        /// client script StudentType(), and AutoPostBack then posts back to mentorTypeOnclick.
        /// </summary>
        private RadioButton BuildAllStudentRadio()
        {
            rdb_allstudent = new RadioButton();
            rdb_allstudent.ID = "rdb_allstudent";
            rdb_allstudent.Text = "All Student";
            rdb_allstudent.GroupName = "studtype";
            rdb_allstudent.Checked = true;
            rdb_allstudent.Attributes["onchange"] = "StudentType()";
            rdb_allstudent.AutoPostBack = true;
            rdb_allstudent.CheckedChanged += mentorTypeOnclick;
            return rdb_allstudent;
        }

        /// <summary>
        /// Uses the same group, client script and server handler as the all-students radio, but
        /// starts unchecked.
        /// </summary>
        private RadioButton BuildHostelRadio()
        {
            rdb_hostel = new RadioButton();
            rdb_hostel.ID = "rdb_hostel";
            rdb_hostel.Text = "Hostler";
            rdb_hostel.GroupName = "studtype";
            rdb_hostel.Attributes["onchange"] = "StudentType()";
            rdb_hostel.AutoPostBack = true;
            rdb_hostel.CheckedChanged += mentorTypeOnclick;
            return rdb_hostel;
        }

        #endregion

        #region hostel

        /// <summary>
        /// The width is fixed at 95 pixels; megcount_hostel later replaces this text with forms
        /// such as "Hostel" or "Hostel(2)".
        /// </summary>
        private HtmlTableCell BuildHostelLabelCell()
        {
            lbl_hostelname = new Label();
            lbl_hostelname.ID = "lbl_hostelname";
            lbl_hostelname.Text = "Hostel Name";
            lbl_hostelname.Width = Unit.Pixel(95);
            return BuildCell(lbl_hostelname);
        }

        /// <summary>
        /// Returns a cell that holds the UpdatePanel rather than the picker controls, so partial
        /// postbacks from the picker redraw only that panel's content.
        /// </summary>
        private HtmlTableCell BuildHostelCell()
        {
            upp_hostelname = BuildUpdatePanel("upp_hostelname", BuildHostelContent);
            return BuildCell(upp_hostelname);
        }

        private void BuildHostelContent(Control container)
        {
            txt_hostelname = BuildSelectBox("txt_hostelname", "textbox textbox1 txtheight4");
            // On focus the browser runs the client function myFunction1 and returns its result.
            txt_hostelname.Attributes["onfocus"] = "return myFunction1(this)";
            txt_hostelname.Text = "--Select--";

            cb_hostelname = BuildSelectAll("cb_hostelname", cb_hostelname_CheckedChanged);
            cbl_hostelname = BuildItemList("cbl_hostelname", cbl_hostelname_SelectedIndexChanged);
            panel_hostelname = BuildListPanel("panel_hostelname", 150, cb_hostelname, cbl_hostelname);
            // Only the hostel panel gets a solid 2-pixel border and absolute positioning, so it
            // floats over the rows below instead of pushing them down.
            panel_hostelname.BorderStyle = BorderStyle.Solid;
            panel_hostelname.BorderWidth = Unit.Pixel(2);
            panel_hostelname.Attributes["Style"] = "position: absolute;";

            popupext_hostelname = BuildPopup("popupext_hostelname", "txt_hostelname", "panel_hostelname");

            // All three go into the same template container, so the ID strings passed to the
            // extender refer to siblings there.
            container.Controls.Add(txt_hostelname);
            container.Controls.Add(panel_hostelname);
            container.Controls.Add(popupext_hostelname);
        }

        #endregion

        #region building

        private HtmlTableCell BuildBuildingLabelCell()
        {
            lbl_building = new Label();
            lbl_building.ID = "lbl_building";
            lbl_building.Text = "Building";
            return BuildCell(lbl_building);
        }

        private HtmlTableCell BuildBuildingCell()
        {
            upp_building = BuildUpdatePanel("upp_building", BuildBuildingContent);
            return BuildCell(upp_building);
        }

        private void BuildBuildingContent(Control container)
        {
            txt_buildingname = BuildSelectBox("txt_buildingname", "textbox textbox1 txtheight2");
            txt_buildingname.Height = Unit.Pixel(20);
            txt_buildingname.Text = "-- Select--";

            // The handler names differ, but the pattern is the same as for hostel:
            // chkbuildname_checkedchange handles select-all, and chklstbuildname_Change handles
            // ticks in the list.
            cb_buildingname = BuildSelectAll("cb_buildingname", chkbuildname_checkedchange);
            cbl_buildingname = BuildItemList("cbl_buildingname", chklstbuildname_Change);
            panel_building = BuildListPanel("panel_building", 150, cb_buildingname, cbl_buildingname);

            popupext_buildingname = BuildPopup("popupext_buildingname", "txt_buildingname", "panel_building");

            container.Controls.Add(txt_buildingname);
            container.Controls.Add(panel_building);
            container.Controls.Add(popupext_buildingname);
        }

        #endregion

        #region floor

        private HtmlTableCell BuildFloorLabelCell()
        {
            lbl_floorname = new Label();
            lbl_floorname.ID = "lbl_floorname";
            lbl_floorname.Text = "Floor";
            return BuildCell(lbl_floorname);
        }

        private HtmlTableCell BuildFloorCell()
        {
            upp_floorname = BuildUpdatePanel("upp_floorname", BuildFloorContent);
            return BuildCell(upp_floorname);
        }

        private void BuildFloorContent(Control container)
        {
            txt_floorname = BuildSelectBox("txt_floorname", "textbox textbox1 txtheight2");
            txt_floorname.Height = Unit.Pixel(20);
            txt_floorname.Text = "-- Select--";

            // Wires the floor select-all and list handlers, which update txt_floorname and
            // lbl_floorname.
            cb_floorname = BuildSelectAll("cb_floorname", chkflrname_checkedchange);
            cbl_floorname = BuildItemList("cbl_floorname", chklstflrname_Change);
            panel_floorname = BuildListPanel("panel_floorname", 150, cb_floorname, cbl_floorname);

            popupext_floorname = BuildPopup("popupext_floorname", "txt_floorname", "panel_floorname");

            container.Controls.Add(txt_floorname);
            container.Controls.Add(panel_floorname);
            container.Controls.Add(popupext_floorname);
        }

        #endregion

        #region room

        private HtmlTableCell BuildRoomLabelCell()
        {
            lbl_roomname = new Label();
            lbl_roomname.ID = "lbl_roomname";
            lbl_roomname.Text = "Room";
            return BuildCell(lbl_roomname);
        }

        /// <summary>
        /// Unlike the other three pickers, this returns the UpdatePanel itself rather than a td
        /// cell, so the caller has to place it.
        /// </summary>
        private UpdatePanel BuildRoomPanel()
        {
            upp_roomname = BuildUpdatePanel("upp_roomname", BuildRoomContent);
            return upp_roomname;
        }

        private void BuildRoomContent(Control container)
        {
            txt_roomname = BuildSelectBox("txt_roomname", "textbox textbox1 txtheight2");
            txt_roomname.Text = "-- Select--";

            cb_roomname = BuildSelectAll("cb_roomname", chkroomname_checkedchange);
            cbl_roomname = BuildItemList("cbl_roomname", chklstroomname_Change);
            // The room panel is narrower than the others at 120 pixels.
            panel_roomname = BuildListPanel("panel_roomname", 120, cb_roomname, cbl_roomname);

            popupext_roomname = BuildPopup("popupext_roomname", "txt_roomname", "panel_roomname");

            container.Controls.Add(txt_roomname);
            container.Controls.Add(panel_roomname);
            container.Controls.Add(popupext_roomname);
        }

        #endregion
    }
}
