/*
 * This is the page's code-behind. On the first request it loads colleges, semesters, sections,
 * export settings and the display, clears the semester and section choices, hides a set of panels
 * and sets the four hostel-area labels. On every request it hides the alert popup. The hostel,
 * building, floor and room pickers share one pattern: a select-all handler ticks or clears every
 * item, a list handler counts ticks and keeps the select-all box in step, and a megcount_ method
 * writes the count into the picker's label. Each handler ends by making popwindow1 and its own
 * panel visible so the popup stays open after the postback.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class CO_StudentTutor : System.Web.UI.Page
{
    Category Cat;
    ReuasableCountROC reusable = new ReuasableCountROC();
    string collname, strdegree, strtempbranch;
    /// <summary>
    /// Because the field is static, buildingcode is shared by every request to this page class and
    /// does not belong to one page instance.
    /// </summary>
    static string buildingcode;
    protected void Page_Load(object sender, EventArgs e)
    {

        // These loads and resets run only on the first request; on postbacks the controls keep
        // their state, and running the resets again would clear the user's semester and section
        // choices.
        if (!IsPostBack)
        {
            load_college();
            loadsem(); loadsec(); load_export(); display();
            // This runs after loadsem and loadsec, so any items those loaders selected are
            // unticked and both boxes show "--Select--".
            cb_sem1.Checked = false; cbl_sem1.ClearSelection();
            cb_sec1.Checked = false; cbl_sec1.ClearSelection();
            txt_sem1.Text = "--Select--"; txt_sec1.Text = "--Select--";

            ddl_edudepartment.Attributes.Add("readonly", "readonly");
            Panel5.Visible = false;
            Panel6.Visible = false;
            Panel10.Visible = false;
            Panel12.Visible = false;
            Panel13.Visible = false;
            Panel14.Visible = false;
            Panel15.Visible = false;
            Panel16.Visible = false;
            Panel17.Visible = false;
            Panel18.Visible = false;
            Panel19.Visible = false;
            Panel20.Visible = false;
            Panel21.Visible = false;
            Panel22.Visible = false;
            Panel23.Visible = false;
            // Sets the four labels from whatever items are ticked at this point; with no ticks or
            // an empty list they read plainly as "Hostel", "Building", "Floor" and "Room".
            megcount_hostel();
            megcount_building();
            megcount_floor();
            megcount_Room();
        }
        // This runs on postbacks too, so the alert stays hidden unless a later handler in the same
        // request shows it again.
        divPopAlert.Visible = false;
    }

    #region hostel

    /// <summary>
    /// Counts the ticked items, and chk only records that at least one was found. With 3 of 5
    /// ticked the label becomes "Hostel(3)"; with none ticked or an empty list it is "Hostel". The
    /// select-all text is "Select All" in both branches.
    /// </summary>
    public void megcount_hostel()
    {

        int i;
        bool chk = false;
        int megcou = 0;
        if (cbl_hostelname.Items.Count > 0)
        {
            for (i = 0; i < cbl_hostelname.Items.Count; i++)
            {
                if (cbl_hostelname.Items[i].Selected == true)
                {
                    chk = true;
                    megcou = megcou + 1;
                }
            }
        }
        if (chk == true)
        {
            lbl_hostelname.Text = "Hostel(" + megcou + ")";
            cb_hostelname.Text = "Select All";
        }
        else
        {
            lbl_hostelname.Text = "Hostel";
            cb_hostelname.Text = "Select All";
        }
    }

    /// <summary>
    /// Copies the select-all state to every item. Checking it with 4 items shows "Hostel(4)", and
    /// an empty list gives "Hostel(0)"; unchecking clears all items and shows "--Select--".
    /// </summary>
    protected void cb_hostelname_CheckedChanged(object sender, EventArgs e)
    {
        if (cb_hostelname.Checked == true)
        {
            for (int i = 0; i < cbl_hostelname.Items.Count; i++)
            {
                cbl_hostelname.Items[i].Selected = true;
            }
            txt_hostelname.Text = "Hostel(" + (cbl_hostelname.Items.Count) + ")";
        }
        else
        {
            for (int i = 0; i < cbl_hostelname.Items.Count; i++)
            {
                cbl_hostelname.Items[i].Selected = false;
            }
            txt_hostelname.Text = "--Select--";
        }
        // This must run after the loops so the label counts the new ticks.
        megcount_hostel();
        // Marks popwindow1 and the list panel visible on the server so they are still shown after
        // the postback.
        popwindow1.Visible = true;
        panel_hostelname.Visible = true;
    }

    /// <summary>
    /// The text is reset first so it stays "--Select--" when nothing is ticked; each ticked item
    /// overwrites it, leaving the last count, so 2 ticks give "Hostel(2)".
    /// </summary>
    protected void cbl_hostelname_SelectedIndexChanged(object sender, EventArgs e)
    {
        int commcount = 0;
        txt_hostelname.Text = "--Select--";
        for (int i = 0; i < cbl_hostelname.Items.Count; i++)
        {
            if (cbl_hostelname.Items[i].Selected == true)
            {
                commcount = commcount + 1;
                txt_hostelname.Text = "Hostel(" + commcount.ToString() + ")";
            }
        }
        // Select-all is checked only when every item is ticked; an empty list also meets this
        // test, since 0 equals 0.
        if (commcount == cbl_hostelname.Items.Count)
        {
            cb_hostelname.Checked = true;
        }
        else
        {
            cb_hostelname.Checked = false;
        }
        megcount_hostel();
        popwindow1.Visible = true;
        panel_hostelname.Visible = true;
    }

    #endregion

    #region building

    /// <summary>
    /// Uses the same counting as megcount_hostel but writes to lbl_building, for example
    /// "Building(2)" or plain "Building".
    /// </summary>
    public void megcount_building()
    {

        int i;
        bool chk = false;
        int megcou = 0;
        if (cbl_buildingname.Items.Count > 0)
        {
            for (i = 0; i < cbl_buildingname.Items.Count; i++)
            {
                if (cbl_buildingname.Items[i].Selected == true)
                {
                    chk = true;
                    megcou = megcou + 1;
                }
            }
        }
        if (chk == true)
        {
            lbl_building.Text = "Building(" + megcou + ")";
            cb_buildingname.Text = "Select All";
        }
        else
        {
            lbl_building.Text = "Building";
            cb_buildingname.Text = "Select All";
        }
    }

    /// <summary>
    /// Follows the hostel select-all logic: 6 buildings checked gives "Building(6)", and unchecking
    /// gives "--Select--".
    /// </summary>
    protected void chkbuildname_checkedchange(object sender, EventArgs e)
    {
        if (cb_buildingname.Checked == true)
        {
            for (int i = 0; i < cbl_buildingname.Items.Count; i++)
            {
                cbl_buildingname.Items[i].Selected = true;
            }
            txt_buildingname.Text = "Building(" + (cbl_buildingname.Items.Count) + ")";
        }
        else
        {
            for (int i = 0; i < cbl_buildingname.Items.Count; i++)
            {
                cbl_buildingname.Items[i].Selected = false;
            }
            txt_buildingname.Text = "--Select--";
        }
        megcount_building();
        popwindow1.Visible = true;
        panel_building.Visible = true;
    }

    /// <summary>
    /// Uses the same counting as the hostel list handler, then refreshes lbl_building through
    /// megcount_building.
    /// </summary>
    protected void chklstbuildname_Change(object sender, EventArgs e)
    {
        int commcount = 0;
        txt_buildingname.Text = "--Select--";
        for (int i = 0; i < cbl_buildingname.Items.Count; i++)
        {
            if (cbl_buildingname.Items[i].Selected == true)
            {
                commcount = commcount + 1;
                txt_buildingname.Text = "Building(" + commcount.ToString() + ")";
            }
        }
        if (commcount == cbl_buildingname.Items.Count)
        {
            cb_buildingname.Checked = true;
        }
        else
        {
            cb_buildingname.Checked = false;
        }
        megcount_building();
        popwindow1.Visible = true;
        panel_building.Visible = true;
    }

    #endregion

    #region floor


    /// <summary>
    /// Uses the same counting as megcount_hostel and writes "Floor(n)" or "Floor" to lbl_floorname.
    /// </summary>
    public void megcount_floor()
    {

        int i;
        bool chk = false;
        int megcou = 0;
        if (cbl_floorname.Items.Count > 0)
        {
            for (i = 0; i < cbl_floorname.Items.Count; i++)
            {
                if (cbl_floorname.Items[i].Selected == true)
                {
                    chk = true;
                    megcou = megcou + 1;
                }
            }
        }
        if (chk == true)
        {
            lbl_floorname.Text = "Floor(" + megcou + ")";
            cb_floorname.Text = "Select All";
        }
        else
        {
            lbl_floorname.Text = "Floor";
            cb_floorname.Text = "Select All";
        }
    }

    /// <summary>
    /// Ticks or clears every floor item and sets txt_floorname to "Floor(count)" or "--Select--".
    /// </summary>
    protected void chkflrname_checkedchange(object sender, EventArgs e)
    {
        if (cb_floorname.Checked == true)
        {
            for (int i = 0; i < cbl_floorname.Items.Count; i++)
            {
                cbl_floorname.Items[i].Selected = true;
            }
            txt_floorname.Text = "Floor(" + (cbl_floorname.Items.Count) + ")";
        }
        else
        {
            for (int i = 0; i < cbl_floorname.Items.Count; i++)
            {
                cbl_floorname.Items[i].Selected = false;
            }
            txt_floorname.Text = "--Select--";
        }
        megcount_floor();
        popwindow1.Visible = true;
        panel_floorname.Visible = true;
    }

    /// <summary>
    /// Builds the floor summary tick by tick, and checks cb_floorname only when the tick count
    /// equals the item count.
    /// </summary>
    protected void chklstflrname_Change(object sender, EventArgs e)
    {
        int commcount = 0;
        txt_floorname.Text = "--Select--";
        for (int i = 0; i < cbl_floorname.Items.Count; i++)
        {
            if (cbl_floorname.Items[i].Selected == true)
            {
                commcount = commcount + 1;
                txt_floorname.Text = "Floor(" + commcount.ToString() + ")";
            }
        }
        if (commcount == cbl_floorname.Items.Count)
        {
            cb_floorname.Checked = true;
        }
        else
        {
            cb_floorname.Checked = false;
        }
        megcount_floor();
        popwindow1.Visible = true;
        panel_floorname.Visible = true;
    }

    #endregion

    #region room

    /// <summary>
    /// Uses the same counting for rooms, so 1 ticked room gives "Room(1)" in lbl_roomname.
    /// </summary>
    public void megcount_Room()
    {

        int i;
        bool chk = false;
        int megcou = 0;
        if (cbl_roomname.Items.Count > 0)
        {
            for (i = 0; i < cbl_roomname.Items.Count; i++)
            {
                if (cbl_roomname.Items[i].Selected == true)
                {
                    chk = true;
                    megcou = megcou + 1;
                }
            }
        }
        if (chk == true)
        {
            lbl_roomname.Text = "Room(" + megcou + ")";
            cb_roomname.Text = "Select All";
        }
        else
        {
            lbl_roomname.Text = "Room";
            cb_roomname.Text = "Select All";
        }
    }

    /// <summary>
    /// Applies the select-all state to every room item before megcount_Room updates the label.
    /// </summary>
    protected void chkroomname_checkedchange(object sender, EventArgs e)
    {
        if (cb_roomname.Checked == true)
        {
            for (int i = 0; i < cbl_roomname.Items.Count; i++)
            {
                cbl_roomname.Items[i].Selected = true;
            }
            txt_roomname.Text = "Room(" + (cbl_roomname.Items.Count) + ")";
        }
        else
        {
            for (int i = 0; i < cbl_roomname.Items.Count; i++)
            {
                cbl_roomname.Items[i].Selected = false;
            }
            txt_roomname.Text = "--Select--";
        }
        megcount_Room();
        popwindow1.Visible = true;
        panel_roomname.Visible = true;
    }

    /// <summary>
    /// With 3 of 3 rooms ticked the box reads "Room(3)" and cb_roomname becomes checked; unticking
    /// one gives "Room(2)" and unchecks it.
    /// </summary>
    protected void chklstroomname_Change(object sender, EventArgs e)
    {
        int commcount = 0;
        txt_roomname.Text = "--Select--";
        for (int i = 0; i < cbl_roomname.Items.Count; i++)
        {
            if (cbl_roomname.Items[i].Selected == true)
            {
                commcount = commcount + 1;
                txt_roomname.Text = "Room(" + commcount.ToString() + ")";
            }
        }
        if (commcount == cbl_roomname.Items.Count)
        {
            cb_roomname.Checked = true;
        }
        else
        {
            cb_roomname.Checked = false;
        }
        megcount_Room();
        popwindow1.Visible = true;
        panel_roomname.Visible = true;
    }

    #endregion


}
