/*
 * Drives the student-tutor page: cascading multi-select filters pick batches, degrees, branches,
 * semesters and sections of a college, Go lists the matching staff assignments from
 * StudentTutorDetail in a grid, and ticked rows can be deleted, exported or printed. A change to
 * one filter list refills the lists that depend on it, down to sections, and the final ticks are
 * kept where the static autocomplete methods can read them. Reads run through Query on a fresh
 * connection each time, with every value passed as a parameter and InList turning a set of ticks
 * into a parameter list. A staff lookup popup and an add-new popup feed the same page, and grid
 * row choices and edits are carried across postbacks in view state as lists of row indexes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using Farpoint = FarPoint.Web.Spread;
using DravanoDataAccess;
using System.Web.Services;

public partial class CO_StudentTutor : System.Web.UI.Page
{

    #region Script
    /// <summary>
    /// Script and style tags that, once the document is ready, turn the #gview element into a
    /// SpreadGridView appended to #right; the paths are relative to the page.
    /// </summary>
    string singlescipt = "<script src='Styles/gridview/js/jquery-1.10.2.min.js'></script><link href='Styles/gridview/css/bootstrap.min.css' rel='stylesheet' />" +
          "<script src='Styles/gridview/js/bootstrap.min.js'></script>" +
          "<script src='Styles/gridview/js/jquery.dataTables.min.js'></script><script src='Styles/gridview/js/jquery.dataTables.bootstrap.min.js'></script>" +
          "<link id='styleCSS' rel='stylesheet' href='Styles/gridview/styles/dark/style.css' type='text/css' />" +
      "<script type='text/javascript'>" +
          "$(document).ready(function() { $('#gview').SpreadGridView({ stylePath: 'Styles/gridview/', staticFolder: 'Styles/gridview/',appendContainer:'#right' }); });" +
      "</script>";
    #endregion

    #region Variables
    /// <summary>
    /// Static fields are shared by every request and every user of the application, not kept per
    /// page.
    /// </summary>
    static string subject = string.Empty;
    static string clscode = string.Empty;
    static string stdcode = string.Empty;
    string exfromdate = string.Empty;
    string extodate = string.Empty;
    string strsec = string.Empty;
    string sec = string.Empty;
    string staffname = string.Empty;
    string subjectcode = string.Empty;
    string fromdata = string.Empty;
    string todate = string.Empty;
    string strrcode = string.Empty;
    string strclscode = string.Empty;
    string stdorstaf;
    string ddlvalue;
    string txt_stud;
    string SelectQ = string.Empty;
    string stud_search = string.Empty;
    string stfcat = string.Empty;
    static SqlConnection con = new SqlConnection(DataAccess.ConnectionString);
    SqlConnection con_col = new SqlConnection(DataAccess.ConnectionString);
    DataAccess d2 = new DataAccess();
    System.Data.DataSet ds = new System.Data.DataSet();
    int maxrow = 0;
    /// <summary>
    /// Each read passes Kept a new empty list as the default; the four lists hold the ticked batch,
    /// branch, semester and section values.
    /// </summary>
    static List<string> studbatch { get { return Kept("studbatch", new List<string>()); } set { Keep("studbatch", value); } }
    static List<string> studdegree { get { return Kept("studdegree", new List<string>()); } set { Keep("studdegree", value); } }
    static List<string> studsem { get { return Kept("studsem", new List<string>()); } set { Keep("studsem", value); } }
    static List<string> studsec { get { return Kept("studsec", new List<string>()); } set { Keep("studsec", value); } }
    /// <summary>
    /// Headers in the same index order as btn_go_Click's fields array, which maps each one to a
    /// query column, so an entry added or moved here needs the same change there; they also seed
    /// the column-order list.
    /// </summary>
    static readonly string[] gridcolumns = { "Staff Code", "Staff Name", "Subject", "Department", "Semester", "Section", "Batch Year" };
    #endregion

    #region Lists

    /// <summary>
    /// Adds one parameter per value and returns their names for an "in (...)" list; an empty
    /// list gives NULL, which matches nothing.
    /// </summary>
    private static string InList(SqlCommand cmd, string name, IEnumerable<string> values)
    {
        List<string> names = new List<string>();
        foreach (string value in values)
        {
            // Names are the prefix plus a running index, so ["2019", "2020"] with "batch" become
            // @batch0 and @batch1 and the method returns "@batch0,@batch1"; two calls on one
            // command need different prefixes or the names collide.
            names.Add("@" + name + names.Count);
            cmd.Parameters.AddWithValue(names[names.Count - 1], value);
        }
        return names.Count == 0 ? "NULL" : string.Join(",", names.ToArray());
    }

    /// <summary>
    /// Values of the ticked items in list order; a list with nothing ticked gives an empty list.
    /// </summary>
    private static List<string> Ticked(CheckBoxList list)
    {
        List<string> values = new List<string>();
        foreach (ListItem item in list.Items)
        {
            if (item.Selected)
                values.Add(item.Value);
        }
        return values;
    }

    /// <summary>
    /// Each call opens its own connection inside the using block, so nothing stays open between
    /// queries; Fill opens and closes it around the read.
    /// </summary>
    private static DataTable Query(SqlCommand cmd)
    {
        DataTable dt = new DataTable();
        using (SqlConnection conn = new SqlConnection(DataAccess.ConnectionString))
        {
            cmd.Connection = conn;
            new SqlDataAdapter(cmd).Fill(dt);
        }
        return dt;
    }

    /// <summary>
    /// A query whose @college_code is the given college.
    /// </summary>
    private static SqlCommand CollegeQuery(string query, string college)
    {
        SqlCommand cmd = new SqlCommand(query);
        cmd.Parameters.AddWithValue("@college_code", college);
        return cmd;
    }

    /// <summary>
    /// The courses that the college's degrees belong to.
    /// </summary>
    private static SqlCommand CollegeCourses(string college)
    {
        // Joins courses to the college's degrees; distinct turns a course offered through several
        // degrees into one row.
        return CollegeQuery("select distinct c.Course_Id, c.Course_Name from course c, degree d where c.Course_Id = d.course_id and d.college_code = @college_code order by c.Course_Id", college);
    }

    private static void Bind(ListControl list, object source, string textField, string valueField)
    {
        list.DataSource = source;
        list.DataTextField = textField;
        list.DataValueField = valueField;
        list.DataBind();
    }

    /// <summary>
    /// Fills a multi-select from the query, every item ticked and counted in the caption, as
    /// loadsem does for the add popup's semesters.
    /// </summary>
    private void FillTicked(CheckBoxList list, CheckBox selectAll, TextBox box, string caption, SqlCommand cmd, string textField, string valueField)
    {
        // Clearing first keeps earlier items out of the list before the new rows are bound.
        list.Items.Clear();
        Bind(list, Query(cmd), textField, valueField);
        // Everything starts ticked: three batches with caption "Batch" give the box "Batch(3)" and
        // a ticked Select All, while a query with no rows leaves "--Select--" and Select All
        // clear.
        foreach (ListItem item in list.Items)
            item.Selected = true;
        selectAll.Checked = list.Items.Count > 0;
        box.Text = list.Items.Count > 0 ? caption + "(" + list.Items.Count + ")" : "--Select--";
    }

    /// <summary>
    /// Fills a multi-select with nothing ticked, as the hostel handlers expect.
    /// </summary>
    private void FillUnticked(CheckBoxList list, CheckBox selectAll, TextBox box, string query)
    {
        list.Items.Clear();
        DataTable dt = Query(new SqlCommand(query));
        // Text and value both come from the first column, so each query here must select the
        // wanted column first.
        Bind(list, dt, dt.Columns[0].ColumnName, dt.Columns[0].ColumnName);
        selectAll.Checked = false;
        box.Text = "--Select--";
    }

    /// <summary>
    /// Select All: ticks or clears every item; the box shows "Caption(n)" or "--Select--".
    /// </summary>
    private static void SelectAll(CheckBox selectAll, CheckBoxList list, TextBox box, string caption)
    {
        foreach (ListItem item in list.Items)
            item.Selected = selectAll.Checked;
        // Ticking Select All over four semesters with caption "Semester" shows "Semester(4)";
        // unticking it, or an empty list, shows "--Select--".
        box.Text = selectAll.Checked && list.Items.Count > 0 ? caption + "(" + list.Items.Count + ")" : "--Select--";
    }

    /// <summary>
    /// A single tick: recounts, and Select All is ticked only when every item is.
    /// </summary>
    private static void CountTicked(CheckBox selectAll, CheckBoxList list, TextBox box, string caption)
    {
        // Two of five ticked give "Batch(2)" with Select All clear, all five give "Batch(5)" with
        // it ticked, and none gives "--Select--"; an empty list counts as all ticked because 0
        // equals 0.
        int count = Ticked(list).Count;
        box.Text = count > 0 ? caption + "(" + count + ")" : "--Select--";
        selectAll.Checked = count == list.Items.Count;
    }

    public void load_college()
    {
        // One college query feeds all three college drop-downs.
        DataTable dt = Query(new SqlCommand("select college_code, collname from college order by college_code"));
        foreach (DropDownList ddl in new DropDownList[] { ddl_collegename, ddl_col, ddl_collegename2 })
            Bind(ddl, dt, "collname", "college_code");
        // loadbatch must run before loaddegree, because loaddegree's chain ends in loadsection,
        // which reads the batch ticks; loadcourse reads ddl_col, not ddl_collegename.
        loadbatch();
        loaddegree();
        loadcourse();
    }

    public void loadbatch()
    {
        // Batches with at least one registration in a degree of the chosen college, newest first.
        SqlCommand cmd = CollegeQuery("select distinct r.batch_year from registration r, degree d where r.degree_code = d.degree_code and d.college_code = @college_code order by r.batch_year desc", ddl_collegename.SelectedValue);
        FillTicked(cbl_batch, cb_batch, txt_batch, lbl_batch.Text, cmd, "batch_year", "batch_year");
    }

    public void loaddegree()
    {
        // Refills degrees, then branches, and the chain goes on through semesters and sections.
        FillTicked(cbl_degree, cb_degree, txt_degree, lbl_degree.Text, CollegeCourses(ddl_collegename.SelectedValue), "Course_Name", "Course_Id");
        loadbranch();
    }

    public void loadbranch()
    {
        SqlCommand cmd = new SqlCommand();
        // InList adds the @course parameters while the text is built, which is why the command
        // exists before its text; with no degree ticked the clause is "in (NULL)" and no branches
        // come back.
        cmd.CommandText = "select d.degree_code, dt.dept_name from degree d, department dt where d.dept_code = dt.dept_code and d.college_code = @college_code and d.course_id in (" + InList(cmd, "course", Ticked(cbl_degree)) + ") order by d.degree_code";
        cmd.Parameters.AddWithValue("@college_code", ddl_collegename.SelectedValue);
        FillTicked(cbl_branch, cb_branch, txt_branch, lbl_branch.Text, cmd, "dept_name", "degree_code");
        loadsemester();
    }

    public void loadsemester()
    {
        SqlCommand cmd = new SqlCommand();
        // Semesters are the distinct ndurations of the ticked branches, each used as both text and
        // value.
        cmd.CommandText = "select distinct ndurations from ndegree where degree_code in (" + InList(cmd, "degree", Ticked(cbl_branch)) + ") order by ndurations";
        FillTicked(cbl_sem, cb_sem, txt_sem, lbl_org_sem.Text, cmd, "ndurations", "ndurations");
        loadsection();
    }

    public void loadsection()
    {
        SqlCommand cmd = new SqlCommand();
        // Needs ticks at all three levels above it; any empty level becomes NULL and no sections
        // come back. The prefixes batch, degree and sem keep the parameter names apart within the
        // one command.
        cmd.CommandText = "select distinct sections from registration where CC = 0 and DelFlag = 0 and batch_year in (" + InList(cmd, "batch", Ticked(cbl_batch)) + ") and degree_code in (" + InList(cmd, "degree", Ticked(cbl_branch)) + ") and Current_Semester in (" + InList(cmd, "sem", Ticked(cbl_sem)) + ") order by sections";
        FillTicked(cbl_sec, cb_sec, txt_sec, lbl_sec.Text, cmd, "sections", "sections");
        studentfilter();
    }

    /// <summary>
    /// Keeps the chosen filters in the user's session, where the static Getstud_Name can read them.
    /// </summary>
    private void studentfilter()
    {
        // Snapshot of the four ticked levels, taken after each section refill and each section
        // change, so autocomplete suggestions follow the latest filters.
        studbatch = Ticked(cbl_batch);
        studdegree = Ticked(cbl_branch);
        studsem = Ticked(cbl_sem);
        studsec = Ticked(cbl_sec);
    }

    public void loadcourse()
    {
        // Course list for the ddl_col college with every course ticked; it has no caption box or
        // Select All.
        Bind(cbl_course, Query(CollegeCourses(ddl_col.SelectedValue)), "Course_Name", "Course_Id");
        foreach (ListItem item in cbl_course.Items)
            item.Selected = true;
    }

    protected void ddl_collegename_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // Same order as load_college: batches first, so the section refill at the end of the
        // degree chain reads the new batch ticks.
        loadbatch();
        loaddegree();
    }

    protected void cb_batch_checkedchange(object sender, EventArgs e)
    {
        // Branches do not depend on batches, but refilling from branches down carries the new
        // batch ticks into the section query; it also re-ticks every branch, semester and section.
        SelectAll(cb_batch, cbl_batch, txt_batch, lbl_batch.Text);
        loadbranch();
    }

    protected void cbl_batch_SelectedIndexChanged(object sender, EventArgs e)
    {
        CountTicked(cb_batch, cbl_batch, txt_batch, lbl_batch.Text);
        loadbranch();
    }

    protected void cb_degree_checkedchange(object sender, EventArgs e)
    {
        // Each degree change refills branches from the new ticks and continues down the chain.
        SelectAll(cb_degree, cbl_degree, txt_degree, lbl_degree.Text);
        loadbranch();
    }

    protected void cbl_degree_SelectedIndexChanged(object sender, EventArgs e)
    {
        CountTicked(cb_degree, cbl_degree, txt_degree, lbl_degree.Text);
        loadbranch();
    }

    protected void cb_branch_checkedchange(object sender, EventArgs e)
    {
        SelectAll(cb_branch, cbl_branch, txt_branch, lbl_branch.Text);
        loadsemester();
    }

    protected void cbl_branch_SelectedIndexChanged(object sender, EventArgs e)
    {
        CountTicked(cb_branch, cbl_branch, txt_branch, lbl_branch.Text);
        loadsemester();
    }

    protected void cb_sem_checkedchange(object sender, EventArgs e)
    {
        // A semester change only affects sections, so the refill starts there.
        SelectAll(cb_sem, cbl_sem, txt_sem, lbl_org_sem.Text);
        loadsection();
    }

    protected void cbl_sem_SelectedIndexChanged(object sender, EventArgs e)
    {
        CountTicked(cb_sem, cbl_sem, txt_sem, lbl_org_sem.Text);
        loadsection();
    }

    protected void cb_sec_checkedchange(object sender, EventArgs e)
    {
        // Sections are the last level, so only the kept filters need refreshing.
        SelectAll(cb_sec, cbl_sec, txt_sec, lbl_sec.Text);
        studentfilter();
    }

    protected void cbl_sec_SelectedIndexChanged(object sender, EventArgs e)
    {
        CountTicked(cb_sec, cbl_sec, txt_sec, lbl_sec.Text);
        studentfilter();
    }

    #endregion

    #region Student type and hostel lists

    protected void mentorTypeOnclick(object sender, EventArgs e)
    {
        // The hostel row and the student filter row are shown one at a time, following rdb_hostel.
        TRhostler.Visible = rdb_hostel.Checked;
        TRallstud.Visible = !rdb_hostel.Checked;
        if (rdb_hostel.Checked)
        {
            // The four hostel lists are refilled with nothing ticked each time the hostel option
            // is chosen, and then each megcount_ method runs.
            loadhostel(cbl_hostelname, cb_hostelname, txt_hostelname, cbl_buildingname, cb_buildingname, txt_buildingname, cbl_floorname, cb_floorname, txt_floorname, cbl_roomname, cb_roomname, txt_roomname);
            megcount_hostel();
            megcount_building();
            megcount_floor();
            megcount_Room();
        }
    }

    private void loadhostel(CheckBoxList hostel, CheckBox cbhostel, TextBox txthostel, CheckBoxList building, CheckBox cbbuilding, TextBox txtbuilding, CheckBoxList floor, CheckBox cbfloor, TextBox txtfloor, CheckBoxList room, CheckBox cbroom, TextBox txtroom)
    {
        // Each list is filled on its own, with no filtering by the list above; the controls are
        // parameters so the add-new popup reuses this with its own set.
        FillUnticked(hostel, cbhostel, txthostel, "select distinct HostelName from Hostel_Master order by HostelName");
        FillUnticked(building, cbbuilding, txtbuilding, "select distinct Building_Name from Building_Master order by Building_Name");
        FillUnticked(floor, cbfloor, txtfloor, "select distinct Floor_Name from Floor_Master order by Floor_Name");
        FillUnticked(room, cbroom, txtroom, "select distinct Room_Name from Room_Detail order by Room_Name");
    }

    protected void cb_hostelnameadd_checkedchange(object sender, EventArgs e)
    {
        // The add popup's hostel lists only update their own captions; nothing below them is
        // refilled.
        SelectAll(cb_hostelnameadd, cbl_hostelnameadd, txt_hostelnameadd, lbl_hostel.Text);
    }

    protected void cbl_hostelnameadd_SelectedIndexChanged(object sender, EventArgs e)
    {
        CountTicked(cb_hostelnameadd, cbl_hostelnameadd, txt_hostelnameadd, lbl_hostel.Text);
    }

    protected void chkbuildpop1_CheckedChanged(object sender, EventArgs e)
    {
        SelectAll(cb_building1, cbl_building1, txtbuildingpop1, lbl_building1.Text);
    }

    protected void chklbuildpop1_SelectedIndexChanged(object sender, EventArgs e)
    {
        CountTicked(cb_building1, cbl_building1, txtbuildingpop1, lbl_building1.Text);
    }

    protected void chkfloorpop1_CheckedChanged(object sender, EventArgs e)
    {
        SelectAll(cb_floorname1, cbl_floorname1, txt_floorname1, lbl_floorname1.Text);
    }

    protected void chklfloorpop1_SelectedIndexChanged(object sender, EventArgs e)
    {
        CountTicked(cb_floorname1, cbl_floorname1, txt_floorname1, lbl_floorname1.Text);
    }

    protected void chkroompop1_CheckedChanged(object sender, EventArgs e)
    {
        SelectAll(cb_roomname1, cbl_roomname1, txt_roomname1, lbl_roomname1.Text);
    }

    protected void chklroompop1_SelectedIndexChanged(object sender, EventArgs e)
    {
        CountTicked(cb_roomname1, cbl_roomname1, txt_roomname1, lbl_roomname1.Text);
    }

    #endregion

    #region Search

    protected void ddl_stud_staff_SelectedIndexChanged(object sender, EventArgs e)
    {
        // "0" shows the student box and "1" the staff box; any other value hides both.
        txt_studname.Visible = ddl_stud_staff.SelectedValue == "0";
        txt_staffname.Visible = ddl_stud_staff.SelectedValue == "1";
    }

    [System.Web.Script.Services.ScriptMethod()]
    [WebMethod(EnableSession = true)]
    public static string[] Getstud_Name(string prefixText, int count)
    {
        // Static, so it cannot read page controls; the filters come from the lists studentfilter
        // kept. Any empty level gives "in (NULL)" and no suggestions, and each suggestion reads
        // "Roll_No-Stud_Name".
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "select distinct Roll_No + '-' + Stud_Name as Stud_Name from registration where CC = 0 and DelFlag = 0 and batch_year in (" + InList(cmd, "batch", studbatch) + ") and degree_code in (" + InList(cmd, "degree", studdegree) + ") and Current_Semester in (" + InList(cmd, "sem", studsem) + ") and sections in (" + InList(cmd, "sec", studsec) + ") and Stud_Name like @name + '%' order by Stud_Name";
        // A null prefix becomes "", so the like clause matches every name in the filtered classes.
        cmd.Parameters.AddWithValue("@name", prefixText ?? "");
        return Column(Query(cmd), "Stud_Name");
    }

    [System.Web.Script.Services.ScriptMethod()]
    [WebMethod]
    public static string[] GetStaffName(string prefixText, int count)
    {
        // Only rows whose resign and settled are '0'; results read "StaffCode-StaffName" so
        // btn_go_Click can take the code before the dash.
        SqlCommand cmd = new SqlCommand("select distinct StaffCode + '-' + StaffName as StaffName from Staff_Master where resign = '0' and settled = '0' and StaffName like @name + '%' order by StaffName");
        cmd.Parameters.AddWithValue("@name", prefixText ?? "");
        return Column(Query(cmd), "StaffName");
    }

    [System.Web.Script.Services.ScriptMethod()]
    [WebMethod]
    public static string[] GetStaffCode(string prefixText, int count)
    {
        // Same staff filter, matched on the code prefix and returning bare codes.
        SqlCommand cmd = new SqlCommand("select distinct StaffCode from Staff_Master where resign = '0' and settled = '0' and StaffCode like @code + '%' order by StaffCode");
        cmd.Parameters.AddWithValue("@code", prefixText ?? "");
        return Column(Query(cmd), "StaffCode");
    }

    private static string[] Column(DataTable dt, string column)
    {
        // One string per row, in row order; DBNull values become "".
        string[] values = new string[dt.Rows.Count];
        for (int i = 0; i < dt.Rows.Count; i++)
            values[i] = dt.Rows[i][column].ToString();
        return values;
    }

    #endregion

    #region Go and column order

    protected void btn_go_Click(object sender, EventArgs e)
    {
        // Results are hidden and the error label shown up front, so each early return leaves only
        // the message visible.
        maindiv.Visible = false;
        FpSpread1.Visible = false;
        rptprint.Visible = false;
        btn_delete.Visible = false;
        lbl_error.Visible = true;
        CheckBoxList[] filters = { cbl_batch, cbl_degree, cbl_branch, cbl_sem, cbl_sec };
        string[] captions = { lbl_batch.Text, lbl_degree.Text, lbl_branch.Text, lbl_org_sem.Text, lbl_sec.Text };
        // Checks the levels in order and reports the first one without a tick: with batches ticked
        // but no degree, the message is "Please Select " plus lbl_degree's text.
        for (int i = 0; i < filters.Length; i++)
        {
            if (Ticked(filters[i]).Count == 0)
            {
                lbl_error.Text = "Please Select " + captions[i];
                return;
            }
        }
        SqlCommand cmd = new SqlCommand();
        // Branch ticks are degree codes while StreamNo holds department codes, so the subquery
        // maps the ticked degrees of the chosen college to their dept_code; distinct lists
        // identical stored rows once.
        cmd.CommandText = "select distinct t.SubjectStaffCode, s.StaffName, t.SubjectMemCode, sb.subject_name, t.StreamNo, dt.dept_name, t.semNo, t.section, t.batch_year from StudentTutorDetail t join Staff_Master s on s.StaffCode = t.SubjectStaffCode left join subject sb on sb.subject_code = t.SubjectMemCode left join department dt on dt.dept_code = t.StreamNo where t.batch_year in (" + InList(cmd, "batch", Ticked(cbl_batch)) + ") and t.StreamNo in (select dept_code from degree where college_code = @college_code and degree_code in (" + InList(cmd, "degree", Ticked(cbl_branch)) + ")) and t.semNo in (" + InList(cmd, "sem", Ticked(cbl_sem)) + ") and t.section in (" + InList(cmd, "sec", Ticked(cbl_sec)) + ")";
        cmd.Parameters.AddWithValue("@college_code", ddl_collegename.SelectedValue);
        // Autocomplete values read "code-name" or "roll-name", so the key is the text before the
        // first dash: "S102-Name" searches S102.
        string search = (ddl_stud_staff.SelectedValue == "1" ? txt_staffname.Text : txt_studname.Text).Split('-')[0].Trim();
        // Staff mode matches the assignment's staff code; student mode keeps assignments whose
        // batch, stream, semester and section match a registration with that roll number. An empty
        // search adds neither clause.
        if (search != "" && ddl_stud_staff.SelectedValue == "1")
            cmd.CommandText += " and t.SubjectStaffCode = @search";
        else if (search != "")
            cmd.CommandText += " and exists (select 1 from registration r where r.Roll_No = @search and r.batch_year = t.batch_year and r.stream = t.StreamNo and r.Current_Semester = t.semNo and r.sections = t.section)";
        // Added either way; it is only referenced when one of the clauses above was appended.
        cmd.Parameters.AddWithValue("@search", search);
        cmd.CommandText += " order by t.SubjectStaffCode, t.semNo, t.section";
        DataTable dt = Query(cmd);
        if (dt.Rows.Count == 0)
        {
            lbl_error.Text = "No Record Found";
            return;
        }
        // chosencolumns falls back to all seven headers, so the grid always has at least one data
        // column.
        List<string> columns = chosencolumns();
        string[] fields = { "SubjectStaffCode", "StaffName", "subject_name", "dept_name", "semNo", "section", "batch_year" };
        Farpoint.SheetView sheet = FpSpread1.Sheets[0];
        sheet.RowCount = 0;
        // Two fixed columns come first, S.No and the Select check box, so data column c lands in
        // sheet column c + 2; three chosen columns give five sheet columns.
        sheet.ColumnCount = columns.Count + 2;
        sheet.RowHeader.Visible = false;
        FpSpread1.CommandBar.Visible = false;
        sheet.ColumnHeader.Cells[0, 0].Text = "S.No";
        sheet.ColumnHeader.Cells[0, 1].Text = "Select";
        // Column 1 is left unlocked so its check boxes can be ticked.
        sheet.Columns[0].Locked = true;
        for (int c = 0; c < columns.Count; c++)
        {
            sheet.ColumnHeader.Cells[0, c + 2].Text = columns[c];
            sheet.Columns[c + 2].Locked = true;
        }
        for (int r = 0; r < dt.Rows.Count; r++)
        {
            sheet.RowCount++;
            sheet.Cells[r, 0].Text = (r + 1).ToString();
            sheet.Cells[r, 1].CellType = new Farpoint.CheckBoxCellType();
            sheet.Cells[r, 1].Value = false;
            // The six key values, tab-joined in the order btn_sureyes_Click splits them and binds
            // to @staff, @sub, @stream, @sem, @sec and @batch; the grid shows names, so the codes
            // travel here.
            sheet.Cells[r, 1].Tag = dt.Rows[r]["SubjectStaffCode"] + "\t" + dt.Rows[r]["SubjectMemCode"] + "\t" + dt.Rows[r]["StreamNo"] + "\t" + dt.Rows[r]["semNo"] + "\t" + dt.Rows[r]["section"] + "\t" + dt.Rows[r]["batch_year"];
            // Each chosen header's index in gridcolumns picks the query column from fields:
            // "Subject" is index 2, so the cell shows subject_name.
            for (int c = 0; c < columns.Count; c++)
                sheet.Cells[r, c + 2].Text = dt.Rows[r][fields[Array.IndexOf(gridcolumns, columns[c])]].ToString();
        }
        FpSpread1.SaveChanges();
        // Row indexes picked for deletion belong to the previous listing, so they are dropped
        // whenever the grid is rebuilt.
        ViewState["deleterows"] = null;
        lbl_error.Visible = false;
        maindiv.Visible = true;
        FpSpread1.Visible = true;
        rptprint.Visible = true;
        btn_delete.Visible = true;
    }

    /// <summary>
    /// The grid's columns: those ticked in the column order, in the order they were ticked, or all.
    /// </summary>
    private List<string> chosencolumns()
    {
        List<string> columns = new List<string>();
        // display writes ", " between names, so each piece is trimmed; names not in gridcolumns
        // are skipped. "Subject, Staff Code" gives Subject then Staff Code after the two fixed
        // columns.
        foreach (string column in txt_columnorder.Text.Split(','))
        {
            if (Array.IndexOf(gridcolumns, column.Trim()) >= 0)
                columns.Add(column.Trim());
        }
        // Nothing chosen means every column, in gridcolumns order.
        return columns.Count > 0 ? columns : new List<string>(gridcolumns);
    }

    public void load_export()
    {
        // Each item's text and value are the header itself, which is what chosencolumns and
        // display look up.
        cbl_columnorder.Items.Clear();
        foreach (string column in gridcolumns)
            cbl_columnorder.Items.Add(new ListItem(column, column));
    }

    /// <summary>
    /// Keeps txt_columnorder in the order of ticking, shows Remove All and the list only when a
    /// column is chosen, and lists the grid again with the choice when it is shown.
    /// </summary>
    public void display()
    {
        List<string> order = new List<string>();
        // Columns still ticked keep their earlier order, then newly ticked ones are added in list
        // order: "Section, Subject" with Staff Code ticked and Section cleared becomes "Subject,
        // Staff Code".
        foreach (string column in txt_columnorder.Text.Split(','))
        {
            ListItem item = cbl_columnorder.Items.FindByValue(column.Trim());
            if (item != null && item.Selected)
                order.Add(item.Value);
        }
        foreach (ListItem item in cbl_columnorder.Items)
        {
            if (item.Selected && !order.Contains(item.Value))
                order.Add(item.Value);
        }
        txt_columnorder.Text = string.Join(", ", order.ToArray());
        txt_columnorder.Visible = order.Count > 0;
        lnk_columnorder.Visible = order.Count > 0;
        // Select All mirrors whether every column is chosen.
        cb_columnorder.Checked = order.Count == cbl_columnorder.Items.Count;
        // A visible result area means a listing is on screen, so it is rebuilt at once with the
        // new columns.
        if (maindiv.Visible)
            btn_go_Click(this, EventArgs.Empty);
    }

    protected void cb_columnorder_CheckedChanged(object sender, EventArgs e)
    {
        // When all are ticked, display keeps the columns already chosen first and adds the rest in
        // list order.
        foreach (ListItem item in cbl_columnorder.Items)
            item.Selected = cb_columnorder.Checked;
        display();
    }

    protected void cbl_columnorder_SelectedIndexChanged(object sender, EventArgs e)
    {
        display();
    }

    protected void lnk_columnorder_Click(object sender, EventArgs e)
    {
        // With no ticks the order text empties, display hides it and Remove All, and a shown grid
        // returns to all columns.
        cbl_columnorder.ClearSelection();
        display();
    }

    #endregion

    #region Delete, export and print

    protected void Fpspread1_Command(object sender, Farpoint.SpreadCommandEventArgs e)
    {
        // Ticked row indexes are kept across postbacks; removing the row first and adding it back
        // only when its box holds true leaves each index at most once: ticking row 3 gives [3],
        // unticking it gives [].
        ArrayList rows = (ArrayList)ViewState["deleterows"] ?? new ArrayList();
        int row = Convert.ToInt32(e.CommandArgument);
        rows.Remove(row);
        if (Convert.ToBoolean(FpSpread1.Sheets[0].Cells[row, 1].Value))
            rows.Add(row);
        ViewState["deleterows"] = rows;
    }

    protected void btn_delete_Click(object sender, EventArgs e)
    {
        ArrayList rows = (ArrayList)ViewState["deleterows"];
        // With nothing ticked the error popup opens instead of the confirmation.
        if (rows == null || rows.Count == 0)
        {
            imgdiv2.Visible = true;
            lbl_erroralert.Text = "Please Select Any Record";
            return;
        }
        // Only asks for confirmation; the deleting is done in btn_sureyes_Click.
        lbl_sure.Text = "Do You Want To Delete " + rows.Count + " Record(s)?";
        surediv.Visible = true;
    }

    protected void btn_sureyes_Click(object sender, EventArgs e)
    {
        surediv.Visible = false;
        int deleted = 0;
        // No stored list counts as nothing to delete.
        foreach (int row in (ArrayList)ViewState["deleterows"] ?? new ArrayList())
        {
            // Tag parts come in the order btn_go_Click wrote them and are matched index for index
            // to the names below.
            string[] key = FpSpread1.Sheets[0].Cells[row, 1].Tag.ToString().Split('\t');
            SqlCommand cmd = new SqlCommand("delete from StudentTutorDetail where SubjectStaffCode = @staff and SubjectMemCode = @sub and StreamNo = @stream and semNo = @sem and section = @sec and batch_year = @batch");
            string[] names = { "@staff", "@sub", "@stream", "@sem", "@sec", "@batch" };
            for (int i = 0; i < names.Length; i++)
                cmd.Parameters.AddWithValue(names[i], key[i]);
            // Each row's delete gets its own connection, opened just for that statement.
            using (SqlConnection conn = new SqlConnection(DataAccess.ConnectionString))
            {
                cmd.Connection = conn;
                conn.Open();
                // Counts affected rows, not grid rows: a listed row that stood for several
                // identical stored rows removes all of them, so the total can exceed the number
                // ticked.
                deleted += cmd.ExecuteNonQuery();
            }
        }
        // Relisting shows what remains and clears the stored row indexes, which no longer match
        // the new grid.
        btn_go_Click(sender, e);
        alertpopwindow.Visible = true;
        alert1.Visible = false;
        alert2.Visible = true;
        lbl_control1.Text = deleted + " Record(s) Deleted Successfully";
    }

    protected void btn_sureno_Click(object sender, EventArgs e)
    {
        surediv.Visible = false;
    }

    protected void btn_excel_Click(object sender, EventArgs e)
    {
        string report = txt_excelname.Text.Trim();
        // An empty file name stops here and shows the validation label.
        if (report == "")
        {
            lbl_validation.Visible = true;
            return;
        }
        lbl_validation.Visible = false;
        Response.Clear();
        Response.ContentType = "application/vnd.ms-excel";
        // Quotes are removed so the name cannot end the quoted filename early, and ".xls" is
        // added.
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + report.Replace("\"", "") + ".xls\"");
        // Sends the grid as an HTML table from column 2 on, leaving out S.No and the Select check
        // boxes, as an attachment under a spreadsheet content type.
        Response.Write(gridtable(FpSpread1, 2));
        // Ending the response stops the page, so nothing is written after the table.
        Response.End();
    }

    /// <summary>
    /// The grid's shown columns from the given one on, and its rows, as an HTML table.
    /// </summary>
    public static string gridtable(Farpoint.FpSpread spread, int first)
    {
        Farpoint.SheetView sheet = spread.Sheets[0];
        // Headers come from the first column-header row, and every header and cell is HTML-encoded
        // so text such as "<" stays literal; with first = 2 and five columns, only columns 2 to 4
        // appear.
        System.Text.StringBuilder html = new System.Text.StringBuilder("<table border=\"1\"><tr>");
        for (int c = first; c < sheet.ColumnCount; c++)
            html.Append("<th>" + HttpUtility.HtmlEncode(sheet.ColumnHeader.Cells[0, c].Text) + "</th>");
        html.Append("</tr>");
        for (int r = 0; r < sheet.RowCount; r++)
        {
            html.Append("<tr>");
            for (int c = first; c < sheet.ColumnCount; c++)
                html.Append("<td>" + HttpUtility.HtmlEncode(sheet.Cells[r, c].Text) + "</td>");
            html.Append("</tr>");
        }
        return html.Append("</table>").ToString();
    }

    protected void btn_printmaster_Click(object sender, EventArgs e)
    {
        Printcontrol.Visible = true;
        Printcontrol.printgrid(FpSpread1, "Student Mentor");
    }

    protected void btnerrclose_Click(object sender, EventArgs e)
    {
        imgdiv2.Visible = false;
    }

    #endregion

    #region Staff lookup

    protected void btnQ_Click(object sender, EventArgs e)
    {
        // Opens the staff lookup with any earlier pick and result cleared, then lists the
        // departments of the ddl_collegename2 college.
        popAddStaff.Visible = true;
        lbl_search3.Text = "";
        lbl_search3.Visible = false;
        lbl_error3.Visible = false;
        Fpstaff.Visible = false;
        SqlCommand cmd = CollegeQuery("select distinct dt.dept_code, dt.dept_name from department dt, degree d where d.dept_code = dt.dept_code and d.college_code = @college_code order by dt.dept_name", ddl_collegename2.SelectedValue);
        Bind(ddl_deptname2, Query(cmd), "dept_name", "dept_code");
    }

    protected void ddl_deptname2_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A new department makes the shown results and pick stale, so both are cleared.
        Fpstaff.Visible = false;
        lbl_search3.Text = "";
        lbl_search3.Visible = false;
    }

    protected void ddl_search2_SelectedIndexChanged(object sender, EventArgs e)
    {
        // "0" searches by name and "1" by code.
        txt_searchbyname.Visible = ddl_search2.SelectedValue == "0";
        txt_searchbycode.Visible = ddl_search2.SelectedValue == "1";
    }

    protected void butnsearchbygo_Click(object sender, EventArgs e)
    {
        // Only the column name is chosen in the text; the typed value goes in as @search and
        // matches as a prefix, so an empty box lists every staff member of the department that the
        // filters allow.
        SqlCommand cmd = new SqlCommand("select StaffCode, StaffName from Staff_Master where resign = '0' and settled = '0' and college_code = @college_code and dept_code = @dept_code and " + (ddl_search2.SelectedValue == "1" ? "StaffCode like @search + '%'" : "StaffName like @search + '%'") + " order by StaffCode");
        cmd.Parameters.AddWithValue("@college_code", ddl_collegename2.SelectedValue);
        cmd.Parameters.AddWithValue("@dept_code", ddl_deptname2.SelectedValue);
        cmd.Parameters.AddWithValue("@search", (ddl_search2.SelectedValue == "1" ? txt_searchbycode.Text : txt_searchbyname.Text).Trim());
        DataTable dt = Query(cmd);
        lbl_search3.Text = "";
        lbl_search3.Visible = false;
        // The message text is set either way but shown only when nothing matched.
        lbl_error3.Visible = dt.Rows.Count == 0;
        lbl_error3.Text = "No Staff Found";
        Fpstaff.Visible = dt.Rows.Count > 0;
        Farpoint.SheetView sheet = Fpstaff.Sheets[0];
        sheet.RowCount = 0;
        sheet.ColumnCount = 3;
        sheet.RowHeader.Visible = false;
        Fpstaff.CommandBar.Visible = false;
        sheet.ColumnHeader.Cells[0, 0].Text = "S.No";
        sheet.ColumnHeader.Cells[0, 1].Text = "Staff Code";
        sheet.ColumnHeader.Cells[0, 2].Text = "Staff Name";
        for (int r = 0; r < dt.Rows.Count; r++)
        {
            sheet.RowCount++;
            sheet.Cells[r, 0].Text = (r + 1).ToString();
            sheet.Cells[r, 1].Text = dt.Rows[r]["StaffCode"].ToString();
            sheet.Cells[r, 2].Text = dt.Rows[r]["StaffName"].ToString();
            // Every cell is locked so a click selects the row rather than editing it.
            for (int c = 0; c < 3; c++)
                sheet.Cells[r, c].Locked = true;
        }
        Fpstaff.SaveChanges();
    }

    protected void Cell_Click(object sender, Farpoint.SpreadCommandEventArgs e)
    {
        // The row index is the first comma-separated part of the command argument.
        int row = Convert.ToInt32(e.CommandArgument.ToString().Split(',')[0]);
        Farpoint.SheetView sheet = Fpstaff.Sheets[0];
        // Same "code-name" form as the staff autocomplete, so btn_go_Click reads the code in the
        // same way.
        lbl_search3.Text = sheet.Cells[row, 1].Text + "-" + sheet.Cells[row, 2].Text;
        lbl_search3.Visible = true;
    }

    protected void btnsav_Click(object sender, EventArgs e)
    {
        // Without a pick the popup stays open with an error.
        if (lbl_search3.Text == "")
        {
            lbl_error3.Text = "Please Select Any Staff";
            lbl_error3.Visible = true;
            return;
        }
        // Switches the search to staff mode and copies the pick into the staff box, so the next Go
        // filters by that staff code.
        ddl_stud_staff.SelectedValue = "1";
        txt_staffname.Text = lbl_search3.Text;
        txt_staffname.Visible = true;
        txt_studname.Visible = false;
        popAddStaff.Visible = false;
    }

    protected void btnex_Click(object sender, EventArgs e)
    {
        popAddStaff.Visible = false;
    }

    #endregion

    #region Add new

    protected void btnaddnew_Click(object sender, EventArgs e)
    {
        // Popup lists are filled for the ddl_col college, while batches come from every
        // registration whatever the college.
        loaddeptall();
        SqlCommand cmd = new SqlCommand("select distinct batch_year from registration order by batch_year desc");
        FillTicked(cbl_batch1, cb_batch1, txt_batch1, lbl_batch1.Text, cmd, "batch_year", "batch_year");
        // The year list reuses the batch table just bound, so no second query is run.
        Bind(ddlyear, cbl_batch1.DataSource, "batch_year", "batch_year");
        FillTicked(cbl_degree1, cb_degree1, txt_degree1, Label2.Text, CollegeCourses(ddl_col.SelectedValue), "Course_Name", "Course_Id");
        cmd = CollegeQuery("select d.degree_code, dt.dept_name from degree d, department dt where d.dept_code = dt.dept_code and d.college_code = @college_code order by d.degree_code", ddl_col.SelectedValue);
        FillTicked(cbl_branch1, cb_branch1, txt_branch1, Label3.Text, cmd, "dept_name", "degree_code");
        Bind(ddl_sub, Query(new SqlCommand("select subject_code, subject_name from subject order by subject_name")), "subject_name", "subject_code");
        cmd = CollegeQuery("select StaffCode, StaffName from Staff_Master where resign = '0' and settled = '0' and college_code = @college_code order by StaffName", ddl_col.SelectedValue);
        Bind(ddl_staff, Query(cmd), "StaffName", "StaffCode");
        // Same hostel fill as the main page, into the popup's own controls.
        loadhostel(cbl_hostelnameadd, cb_hostelnameadd, txt_hostelnameadd, cbl_building1, cb_building1, txtbuildingpop1, cbl_floorname1, cb_floorname1, txt_floorname1, cbl_roomname1, cb_roomname1, txt_roomname1);
        btnnewstd_Click(sender, e);
        btn_addstaffgo.Enabled = true;
        btn_addstaffquestion.Enabled = true;
        ddl_dept.Enabled = true;
        Fpspread2.Visible = false;
        // Lists existing assignments of whichever staff ddl_staff has selected after rebinding.
        assigncount();
    }

    protected void cb_batch1_checkedchange(object sender, EventArgs e)
    {
        SelectAll(cb_batch1, cbl_batch1, txt_batch1, lbl_batch1.Text);
    }

    protected void cbl_batch1_SelectedIndexChanged(object sender, EventArgs e)
    {
        CountTicked(cb_batch1, cbl_batch1, txt_batch1, lbl_batch1.Text);
    }

    protected void cb_degree1_checkedchange(object sender, EventArgs e)
    {
        SelectAll(cb_degree1, cbl_degree1, txt_degree1, Label2.Text);
    }

    protected void cbl_degree1_SelectedIndexChanged(object sender, EventArgs e)
    {
        CountTicked(cb_degree1, cbl_degree1, txt_degree1, Label2.Text);
    }

    protected void cb_branch1_checkedchange(object sender, EventArgs e)
    {
        SelectAll(cb_branch1, cbl_branch1, txt_branch1, Label3.Text);
    }

    protected void cbl_branch1_SelectedIndexChanged(object sender, EventArgs e)
    {
        CountTicked(cb_branch1, cbl_branch1, txt_branch1, Label3.Text);
    }

    /// <summary>
    /// Lists in FpSpread3 the saved assignments of the chosen staff.
    /// </summary>
    public void assigncount()
    {
        // Rows are written from index 0 while RowCount grows by one each, so they line up only if
        // the sheet holds no rows once fpspread3(0) has run.
        fpspread3(0);
        // The college is joined through @college_code rather than through the row, so each row
        // shows the ddl_col college's name; only the staff code limits the rows.
        SqlCommand cmd = new SqlCommand("select c.collname, dt.dept_name, sb.subject_name, s.StaffName, t.semNo, t.section, t.batch_year from StudentTutorDetail t join Staff_Master s on s.StaffCode = t.SubjectStaffCode left join subject sb on sb.subject_code = t.SubjectMemCode left join department dt on dt.dept_code = t.StreamNo left join college c on c.college_code = @college_code where t.SubjectStaffCode = @staff order by t.semNo, t.section");
        cmd.Parameters.AddWithValue("@college_code", ddl_col.SelectedValue);
        cmd.Parameters.AddWithValue("@staff", ddl_staff.SelectedValue);
        DataTable dt = Query(cmd);
        for (int r = 0; r < dt.Rows.Count; r++)
        {
            FpSpread3.Sheets[0].RowCount++;
            // The seven query columns fill sheet columns 0 to 6 in select order: college,
            // department, subject, staff, semester, section, batch.
            for (int c = 0; c < 7; c++)
                FpSpread3.Sheets[0].Cells[r, c].Text = dt.Rows[r][c].ToString();
        }
        FpSpread3.SaveChanges();
        // Hidden when the staff has no assignments.
        FpSpread3.Visible = dt.Rows.Count > 0;
    }

    protected void Fpspread2_Command(object sender, Farpoint.SpreadCommandEventArgs e)
    {
        ArrayList rows = (ArrayList)ViewState["dirtyrows"] ?? new ArrayList();
        int row = Convert.ToInt32(e.CommandArgument);
        // Each edited row index is recorded once, however often that row changes.
        if (!rows.Contains(row))
            rows.Add(row);
        ViewState["dirtyrows"] = rows;
    }

    /// <summary>
    /// Hands Save the rows of Fpspread2 edited since they were listed.
    /// </summary>
    public void dirtynotsave(ArrayList arl)
    {
        // Moves the recorded rows into the caller's list and clears the record, so each edit is
        // handed over once.
        arl.AddRange((ArrayList)ViewState["dirtyrows"] ?? new ArrayList());
        ViewState["dirtyrows"] = null;
    }

    protected void btn_saveconfirm_Click(object sender, EventArgs e)
    {
        // Hides the confirmation box before running the save.
        savediv.Visible = false;
        btn_save_Click(sender, e);
    }

    protected void btn_savenotconfirm_Click(object sender, EventArgs e)
    {
        savediv.Visible = false;
    }

    protected void imagebtnpopclose_Click(object sender, ImageClickEventArgs e)
    {
        popAddNew.Visible = false;
    }

    #endregion
}
