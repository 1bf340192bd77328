/*
 * Drives the add-new step of a tutor assignment page. Semester and section check-box lists are
 * filled from the degree and registration tables, and their values become the quoted lists that
 * the static autocomplete method GetStaffNameadd places in its staff query. A chosen staff member
 * and subject are then written into StudentTutorDetail once for each semester and section pair
 * that has students in the registration table. After that, Fpspread2 is rebuilt and refilled from
 * the same pairs so the rows can be reviewed and saved again. Per-user flags and lists live in
 * session state through Kept and Keep, which lets the static web method reach them; check must be
 * set by an autocomplete call before btnAddStaff_Click does anything, and staffadd must be zero
 * for it to write.
 */
#region

using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.UI.HtmlControls;
using DravanoDataAccess;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Data.OleDb;
using System.Security.Cryptography;

using System.Web;
using FarPoint.Web.Spread;
using System.Web.Security;
using System.Security;

using System.Collections.Generic;
using System.Drawing.Imaging;
using Farpoint = FarPoint.Web.Spread;

#endregion

public partial class CO_StudentTutor : System.Web.UI.Page
{
    // The user's own values, kept in the session: a static field is shared by every user of the page.
    static T Kept<T>(string name, T empty) { return HttpContext.Current.Session[name] is T ? (T)HttpContext.Current.Session[name] : empty; }
    /// <summary>
    /// Stores any object under the given session key; together with Kept it backs each property
    /// below. Kept returns the stored value only when it is of type T, so a missing key or a value
    /// of another type yields the supplied default: Kept("staffadd", 0) is 0 before anything has
    /// been stored.
    /// </summary>
    static void Keep(string name, object value) { HttpContext.Current.Session[name] = value; }

    /// <summary>
    /// Becomes true when GetStaffNameadd runs for this session; btnAddStaff_Click ignores clicks
    /// while it is false, and the code here only ever sets it to true.
    /// </summary>
    static bool check { get { return Kept("check", false); } set { Keep("check", value); } }

    /// <summary>
    /// Comma-separated, single-quoted section values built by loadsec, for example 'A','B';
    /// GetStaffNameadd pastes this text directly into its secondlanguage IN list, so it must keep
    /// exactly that format.
    /// </summary>
    static string group_user { get { return Kept("group_user", string.Empty); } set { Keep("group_user", value); } }
    /// <summary>
    /// Same format as group_user but holding the ndurations values built by loadsem;
    /// GetStaffNameadd places it in the streamno IN list.
    /// </summary>
    static string group_semi { get { return Kept("group_semi", string.Empty); } set { Keep("group_semi", value); } }
    /// <summary>
    /// Unlike the properties above, this is a plain static field, so one value is shared by every
    /// session of the application.
    /// </summary>
    static int countcb = 0;

    /// <summary>
    /// Zero lets btnAddStaff_Click write assignments; btnnewstd_Click and btn_addstaffgo_Click
    /// reset it to zero.
    /// </summary>
    static int staffadd { get { return Kept("staffadd", 0); } set { Keep("staffadd", value); } }

    /// <summary>
    /// Plain static field shared by all sessions; btn_save_Click declares a local with the same
    /// name, so reads and writes there do not touch this field.
    /// </summary>
    static string staffcode = "";
    /// <summary>
    /// Command reused by loadexistingdatanew and replaced on every pass of its loop.
    /// </summary>
    SqlCommand cmd;
    /// <summary>
    /// Select All handler for semesters: marks or clears every item and sets the summary text, so 5
    /// items checked gives "Sem(5)" and unchecking gives --Select--. Panel5 is set visible at the
    /// end so the popup panel is rendered again after this postback.
    /// </summary>
    protected void cb_sem1_checkedchange(object sender, EventArgs e)
    {
        if (cb_sem1.Checked == true)
        {
            for (int i = 0; i < cbl_sem1.Items.Count; i++)
            {
                cbl_sem1.Items[i].Selected = true;
            }
            txt_sem1.Text = "Sem(" + (cbl_sem1.Items.Count) + ")";
        }
        else
        {
            for (int i = 0; i < cbl_sem1.Items.Count; i++)
            {
                cbl_sem1.Items[i].Selected = false;
            }
            txt_sem1.Text = "--Select--";
        }
        Panel5.Visible = true;
    }
    /// <summary>
    /// Recomputes the semester summary after one item changes. The text restarts at --Select-- and
    /// is rewritten for each selected item, so it ends as the label text plus the final count, and
    /// Select All is ticked only when that count reaches the item total. With 4 items of which 2
    /// are selected, the text becomes lbl_sem1.Text + "(2)" and Select All stays clear; with none
    /// selected the text stays --Select--.
    /// </summary>
    protected void cbl_sem1_SelectedIndexChanged(object sender, EventArgs e)
    {
        cb_sem1.Checked = false;
        txt_sem1.Text = "--Select--";
        int count = 0;
        for (int i = 0; i < cbl_sem1.Items.Count; i++)
        {
            if (cbl_sem1.Items[i].Selected == true)
            {
                count = count + 1;
                txt_sem1.Text = lbl_sem1.Text + "(" + (count) + ")";
                if (count == cbl_sem1.Items.Count)
                {
                    cb_sem1.Checked = true;
                }
            }

        }
        Panel5.Visible = true;

    }
    /// <summary>
    /// Fills the semester list with the distinct ndurations of every degree under the selected
    /// college and course, selects all of them and rebuilds group_semi from their values. Each
    /// parameter is bound as one value, so each IN clause matches only the dropdown's college and
    /// the first selected course.
    /// </summary>
    public void loadsem()
    {
        // Any exception is caught and ignored below, so the list and group_semi keep whatever
        // state they had reached when it was raised.
        try
        {
            cbl_sem1.Items.Clear();
            // Cleared before the query so an empty result leaves group_semi empty instead of
            // holding the earlier list.
            group_semi = string.Empty;
            string strquery = "select distinct  ndurations from ndegree where degree_code in (select degree_code from degree where college_code in (@college_code) and course_id in(@course_id)) order by ndurations ";
            SqlCommand cmd = new SqlCommand(strquery, con_col);
            cmd.Parameters.AddWithValue("@college_code", ddl_col.SelectedValue.ToString());
            cmd.Parameters.AddWithValue("@course_id", cbl_course.SelectedValue.ToString());
            SqlDataAdapter sdar = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            sdar.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                cbl_sem1.DataSource = dt;
                cbl_sem1.DataTextField = "ndurations";
                cbl_sem1.DataValueField = "ndurations";
                cbl_sem1.DataBind();
                if (cbl_sem1.Items.Count > 0)
                {


                    for (int i = 0; i < cbl_sem1.Items.Count; i++)
                    {
                        cbl_sem1.Items[i].Selected = true;
                        // Each value is prefixed with a comma and wrapped in quotes; values 1, 2
                        // and 3 build ,'1','2','3'.
                        group_semi += ",'" + cbl_sem1.Items[i].Value.ToString() + "'";
                    }
                    cb_sem1.Checked = true;
                    txt_sem1.Text = lbl_sem1.Text + "(" + cbl_sem1.Items.Count + ")";
                }
                // Drops the leading comma, turning ,'1','2','3' into '1','2','3'. It runs only
                // when rows were found, because Remove(0, 1) on an empty string throws.
                group_semi = group_semi.Remove(0, 1);
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Fills the section list with the distinct sections of registrations that have CC = 0, are not
    /// debarred and have DelFlag = 0, in degrees of the selected college and course. It then
    /// selects them all and rebuilds group_user the same way loadsem builds group_semi, and any
    /// exception is swallowed. cbl_sem1.SelectedValue is the value of the first selected semester,
    /// so only that one semester is matched.
    /// </summary>
    public void loadsec()
    {
        try
        {
            cbl_sec1.Items.Clear();
            group_user = string.Empty;
            // The nested ndurations subquery keeps Current_Semester to durations that exist for
            // these degrees; the final condition then narrows it to the one bound semester.
            string strquery = "select distinct sections from registration where CC = 0 and Exam_Flag <> 'debar' and DelFlag = 0 and degree_code in (select degree_code from degree where college_code in (@college_code) and course_id in (@course_id)) and Current_Semester in (select distinct ndurations from ndegree where degree_code in (select distinct degree_code from degree where college_code in (@college_code) and course_id in (@course_id)))   and Current_Semester in (@current_semester) order by sections";
            SqlCommand cmd = new SqlCommand(strquery, con_col);
            cmd.Parameters.AddWithValue("@college_code", ddl_col.SelectedValue.ToString());
            cmd.Parameters.AddWithValue("@course_id", cbl_course.SelectedValue.ToString());
            cmd.Parameters.AddWithValue("@current_semester", cbl_sem1.SelectedValue.ToString());
            SqlDataAdapter sdar = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            sdar.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                cbl_sec1.DataSource = dt;
                cbl_sec1.DataTextField = "sections";
                cbl_sec1.DataValueField = "sections";
                cbl_sec1.DataBind();
                if (cbl_sec1.Items.Count > 0)
                {


                    for (int i = 0; i < cbl_sec1.Items.Count; i++)
                    {
                        cbl_sec1.Items[i].Selected = true;
                        // Same comma-and-quote building as in loadsem; the leading comma is
                        // removed after the loop, and only when rows were found.
                        group_user += ",'" + cbl_sec1.Items[i].Value.ToString() + "'";
                    }
                    cb_sec1.Checked = true;
                    txt_sec1.Text = lbl_sec1.Text + "(" + cbl_sec1.Items.Count + ")";
                }
                group_user = group_user.Remove(0, 1);
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Select All for sections, mirroring cb_sem1_checkedchange: 3 items checked gives
    /// "Section(3)", unchecking gives --Select--, and Panel6 is rendered again after the postback.
    /// </summary>
    protected void cb_sec1_checkedchange(object sender, EventArgs e)
    {
        if (cb_sec1.Checked == true)
        {
            for (int i = 0; i < cbl_sec1.Items.Count; i++)
            {
                cbl_sec1.Items[i].Selected = true;
            }
            txt_sec1.Text = "Section(" + (cbl_sec1.Items.Count) + ")";
        }
        else
        {
            for (int i = 0; i < cbl_sec1.Items.Count; i++)
            {
                cbl_sec1.Items[i].Selected = false;
            }
            txt_sec1.Text = "--Select--";
        }
        Panel6.Visible = true;
    }
    /// <summary>
    /// Section counterpart of cbl_sem1_SelectedIndexChanged. With 3 sections all selected, the
    /// count reaches 3 and Select All is ticked again; one cleared item leaves the text at the
    /// label plus "(2)".
    /// </summary>
    protected void cbl_sec1_SelectedIndexChanged(object sender, EventArgs e)
    {
        cb_sec1.Checked = false;
        txt_sec1.Text = "--Select--";
        int count = 0;
        for (int i = 0; i < cbl_sec1.Items.Count; i++)
        {
            if (cbl_sec1.Items[i].Selected == true)
            {
                count = count + 1;
                txt_sec1.Text = lbl_sec1.Text + "(" + (count) + ")";
                if (count == cbl_sec1.Items.Count)
                {
                    cb_sec1.Checked = true;
                }
            }

        }
        Panel6.Visible = true;
    }

    /// <summary>
    /// Page method called by the staff autocomplete. EnableSession lets it read the session-backed
    /// group_semi and group_user and set check. It returns entries formatted as code-name, which is
    /// the form btnAddStaff_Click later splits on '-'.
    /// </summary>
    [System.Web.Script.Services.ScriptMethod()]
    [System.Web.Services.WebMethod(EnableSession = true)]
    public static string[] GetStaffNameadd(string prefixText, int count)
    {
        // Records that a suggestion request has been made, which unlocks btnAddStaff_Click for
        // this session.
        check = true;
        string query = "";
        string staff_name = "";
        DataTable dt = new DataTable();
        staff_name = prefixText;
        // An empty or null prefix returns every active staff member (resign and settled both '0',
        // stftype not NO STAFF) inside the semester and section lists.
        if (staff_name==""|| staff_name==null)
        {
            query = "select distinct StaffCode,(StaffCode + '-'+StaffName) as StaffName from Staff_Master sm where resign ='0' and settled ='0' and stftype not in ('NO STAFF') and streamno in (" + group_semi + ") and secondlanguage in (" + group_user + ") Order by (StaffCode + '-' +StaffName)";
        }
        else
        {
            // Because AND binds tighter than OR, the status, stream and language filters are
            // repeated on both sides: one side matches names that start with the prefix, the other
            // matches codes that end with it. For the prefix "10", a name beginning "10" and a
            // code such as "S10" both match.
            query = "select distinct StaffCode,(StaffCode + '-'+StaffName) as StaffName from Staff_Master sm where resign ='0' and settled ='0' and stftype not in ('NO STAFF') and streamno in (" + group_semi + ") and secondlanguage in (" + group_user + ") and StaffName like @staffname + '%' or resign ='0' and settled ='0' and  stftype not in ('NO STAFF') and streamno in (" + group_semi + ") and secondlanguage in (" + group_user + ") and staffcode like '%' + @staffname Order by (StaffCode + '-' +StaffName)";
        }
        
        System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(query, con);
        // The prefix is bound as a parameter rather than pasted into the text; the ?? keeps the
        // bound value non-null.
        adapter.SelectCommand.Parameters.AddWithValue("@staffname", staff_name ?? "");
        adapter.Fill(dt);
        // Sized to the row count, so no matches gives an empty array rather than null.
        string[] staffnames = new string[dt.Rows.Count];
        if (dt.Rows.Count > 0)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                staffnames.SetValue(dt.Rows[i]["StaffName"].ToString(), i);
            }
        }
        return staffnames;

    }
    /// <summary>
    /// Validates the autocompleted staff entry and, while staffadd is zero, writes the staff and
    /// subject assignment for every semester and section pair that has students, then rebuilds and
    /// reloads the grid through fpspread2, stafadd and assigncount. Any exception, including one
    /// raised while writing or while setting ddl_staff, ends in the Not Saved alert.
    /// </summary>
    protected void btnAddStaff_Click(object sender, EventArgs e)
    {
        try
        {
            // Nothing happens until GetStaffNameadd has run in this session.
            if (check == true)
            {
                lbl_error1.Visible = false;
                string staffnam = txt_staffname1.Text.ToString();
                // The autocomplete text has the form code-name, so the part before the first '-'
                // is taken as the staff code: "S101-Ravi" gives "S101".
                string[] trimstaffname = staffnam.Split('-');
                string staffcodesave = trimstaffname[0].ToString();
                string sql = "select distinct StaffName from Staff_Master where StaffCode=@staffcode and resign = '0' and settled = '0' and stftype not in ('NO STAFF')";
                SqlDataAdapter staffAdapter = new SqlDataAdapter(sql, con);
                staffAdapter.SelectCommand.Parameters.AddWithValue("@staffcode", staffcodesave);
                DataSet ds = new DataSet();
                staffAdapter.Fill(ds);
                // Only an active staff member with exactly this code passes; otherwise the else
                // branch shows the no-staff message beside the popup.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The insert below reads the dropdown's selection, so the dropdown is moved to
                    // the typed staff code first.
                    ddl_staff.SelectedValue = staffcodesave;
                    if (staffadd == 0)
                    {
                        string QuerySava = "";
                        string query = "";
                        string deptno = ddl_dept.SelectedItem.Value;
                        if (cbl_sem1.Items.Count >= 1)
                        {
                            // Every semester and section item is visited, selected or not, so 2
                            // semesters and 3 sections give 6 registration lookups and up to 6
                            // writes.
                            for (int i = 0; i < cbl_sem1.Items.Count; i++)
                            {

                                string semval = cbl_sem1.Items[i].Text.ToString();
                                if (cbl_sec1.Items.Count >= 1)
                                {
                                    for ( int j = 0;j< cbl_sec1.Items.Count;j++)
                                    {
                                        string section = cbl_sec1.Items[j].Text.ToString();
                                        // Checks that the department has students with CC = 0 who
                                        // are not debarred in this semester, section and batch
                                        // year; a pair with no such students is skipped.
                                        query = "select distinct stream,secondlanguage from registration where stream in (@stream)  and sections in (@section) and Current_Semester in (@current_semester) and batch_year = @batch_year and CC = 0 and Exam_Flag <> 'debar' ";
                                        SqlDataAdapter sqda = new SqlDataAdapter(query, con);
                                        sqda.SelectCommand.Parameters.AddWithValue("@stream", deptno);
                                        sqda.SelectCommand.Parameters.AddWithValue("@current_semester", semval);
                                        sqda.SelectCommand.Parameters.AddWithValue("@section", section);
                                        sqda.SelectCommand.Parameters.AddWithValue("@batch_year", ddlyear.SelectedItem.Value);
                                        DataSet ds1 = new DataSet();
                                        sqda.Fill(ds1);
                                        if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                                        {
                                            // Each value is quote-doubled by EscapeSqlText because
                                            // the statement below places it inside quoted
                                            // literals.
                                            string staffSql = EscapeSqlText(ddl_staff.SelectedItem.Value);
                                            string subSql = EscapeSqlText(ddl_sub.SelectedItem.Value);
                                            string streamSql = EscapeSqlText(ds1.Tables[0].Rows[0]["stream"].ToString());
                                            string semSql = EscapeSqlText(semval);
                                            string sectionSql = EscapeSqlText(section);
                                            string yearSql = EscapeSqlText(ddlyear.SelectedItem.Value);
                                            string deptSql = EscapeSqlText(deptno);
                                            // Upsert keyed on staff, subject, section and stream.
                                            // An existing row gets the department, semester,
                                            // section, batch year and stream and has assignFlag
                                            // set to 1; otherwise a new row is inserted with the
                                            // same values. The stream comes from the first
                                            // returned registration row.
                                            QuerySava = "if exists( select * from StudentTutorDetail where SubjectStaffCode='" + staffSql + "' and SubjectMemCode='" + subSql + "' and section='" + sectionSql + "' and StreamNo='" + streamSql + "') update StudentTutorDetail set deptno='" + deptSql + "', semNo='" + semSql + "', section='" + sectionSql + "', assignFlag=1, batch_year='" + yearSql + "', StreamNo='" + streamSql + "' where SubjectStaffCode='" + staffSql + "' and SubjectMemCode='" + subSql + "' and section='" + sectionSql + "' and StreamNo='" + streamSql + "' else insert into StudentTutorDetail(SubjectStaffCode,SubjectMemCode,StreamNo,semNo,section,assignFlag,batch_year,deptno) values('" + staffSql + "','" + subSql + "','" + streamSql + "','" + semSql + "','" + sectionSql + "',1,'" + yearSql + "','" + deptSql + "')";
                                            // Any exception from the write reaches the catch below
                                            // and shows Not Saved.
                                            int value = d2.update_method_wo_parameter(QuerySava, "Text");
                                        }
                                    }
                                }
                            }
                        }

                        // Clears the grid and resets maxrow before stafadd reloads the rows;
                        // assigncount runs after the grid has been refilled.
                        fpspread2(0);
                        stafadd();
                        assigncount();
                    }
                }
                else
                {
                    lbl_error1.Visible = true;
                    btn_go_Click(sender, e);
                    lbl_error1.Text = "There is No Staff For This Staff Code";
                }
            }
        }
        catch
        {
            imgdiv2.Visible = true;
            lblalerterr.Visible = true;
            lblalerterr.Text = "Not Saved";
        }
    }
    /// <summary>
    /// Writes back the grid rows that dirtynotsave puts into arl, where each entry is used as a row
    /// index into Fpspread2. The staff code comes from the tag of column 1, the subject code from
    /// column 0, the semester from column 2 and the section from column 3; the batch year is the
    /// text of column 4 and the stream is ddl_dept's value. The alert is set on every pass, so the
    /// outcome of the last row decides whether Saved Successfully or Not Saved remains shown.
    /// </summary>
    public void btn_save_Click(object sender, EventArgs e)
    {
        ArrayList arl = new ArrayList();
        dirtynotsave(arl);

        // When FpSpread3 has no rows, the method stops with a message before any grid row is read.
        if (FpSpread3.Sheets[0].RowCount == 0)
        {
            imgdiv2.Visible = true;
            lblalerterr.Visible = true;
            lblalerterr.Text = "No record Student Tutor for Edit";
        }
        else
        {
            // The local staffcode hides the static field of the same name for the rest of this
            // method.
            string deptcode = "", strbatcyear = "", staffcode = "", subcode = "", semno = "", secti = "", deptno = "";
            string QuerySava = "";
            if (arl.Count > 0)
            {
                for (int ink = 0; ink < arl.Count; ink++)
                {
                    int verg = Convert.ToInt32(arl[ink]);
                    // Tags rather than cell text are read because loadexistingdatanew stores the
                    // codes there; the section tag holds the database value, not the list item
                    // text.
                    staffcode = EscapeSqlText(Fpspread2.Sheets[0].Cells[verg, 1].Tag.ToString());
                    subcode = EscapeSqlText(Fpspread2.Sheets[0].Cells[verg, 0].Tag.ToString());
                    strbatcyear = EscapeSqlText(Fpspread2.Sheets[0].Cells[verg, 4].Text.ToString());
                    semno = EscapeSqlText(Fpspread2.Sheets[0].Cells[verg, 2].Tag.ToString());
                    secti = EscapeSqlText(Fpspread2.Sheets[0].Cells[verg, 3].Tag.ToString());
                    deptcode = EscapeSqlText(ddl_dept.SelectedItem.Value);
                    deptno = deptcode;
                    if (secti == " ")
                    {
                        QuerySava = "if exists( select * from StudentTutorDetail where SubjectStaffCode='" + staffcode + "' and SubjectMemCode='" + subcode + "' and section='" + secti + "' and StreamNo='" + deptcode + "') update StudentTutorDetail set semNo='" + semno + "', assignFlag=1, batch_year='" + strbatcyear + "' where SubjectStaffCode='" + staffcode + "' and SubjectMemCode='" + subcode + "' and section='" + secti + "' and StreamNo='" + deptcode + "' else insert into StudentTutorDetail(SubjectStaffCode,SubjectMemCode,StreamNo,semNo,section,assignFlag,batch_year,deptno) values('" + staffcode + "','" + subcode + "','" + deptcode + "','" + semno + "','" + secti + "',1,'" + strbatcyear + "','" + deptno + "')";
                    }
                    else
                    {
                        QuerySava = "if exists( select * from StudentTutorDetail where SubjectStaffCode='" + staffcode + "' and SubjectMemCode='" + subcode + "' and section='" + secti + "' and StreamNo='" + deptcode + "') update StudentTutorDetail set semNo='" + semno + "', assignFlag=1, batch_year='" + strbatcyear + "' where SubjectStaffCode='" + staffcode + "' and SubjectMemCode='" + subcode + "' and section='" + secti + "' and StreamNo='" + deptcode + "' else insert into StudentTutorDetail(SubjectStaffCode,SubjectMemCode,StreamNo,semNo,section,assignFlag,batch_year,deptno) values('" + staffcode + "','" + subcode + "','" + deptcode + "','" + semno + "','" + secti + "',1,'" + strbatcyear + "','" + deptno + "')";
                    }
                    // A positive affected-row count shows the success popup and hides the error
                    // areas; zero or less shows Not Saved.
                    int value = d2.update_method_wo_parameter(QuerySava, "Text");
                    if (value > 0)
                    {
                        alertpopwindow.Visible = true;
                        lbl_control1.Text = "Saved Successfully";
                        alert1.Visible = false;
                        alert2.Visible = true;
                        textcod.Visible = true;
                        btnalertclose.Visible = true;
                        div_imgdiv2.Visible = false;
                        imgdiv2.Visible = false;
                        imgdiv3.Visible = false;
                    }
                    else
                    {
                        imgdiv2.Visible = true;
                        lblalerterr.Visible = true;
                        lblalerterr.Text = "Not Saved";
                    }
                }
            }
            else
            {
                // An empty arl means dirtynotsave returned no row index, so nothing is written.
                imgdiv2.Visible = true;
                lblalerterr.Visible = true;
                lblalerterr.Text = "Please Add New Student Tutor Detail Before Save";
            }
        }
    }
    /// <summary>
    /// Closes the add-new popup, restores the staff prompt, hides the staff error and reloads the
    /// college list through load_college.
    /// </summary>
    public void btnexit_Click(object sender, EventArgs e)
    {
        popAddNew.Visible = false;
        lbl_selctstaffcode.Text = "Select Staff Name";
        lbl_error1.Visible = false;
        load_college();
    }
    /// <summary>
    /// Hides popAddStaff; this is the click handler of the image button that BuildCloseButton
    /// creates.
    /// </summary>
    public void imagebtnpopclose1_Click(object sender, ImageClickEventArgs e)
    {
        popAddStaff.Visible = false;
    }
    /// <summary>
    /// Opens the add-new popup with an empty staff box and an empty grid, and sets staffadd to 0 so
    /// the next btnAddStaff_Click may write. If ddl_dept has no items, a settings alert is shown
    /// while the popup stays open.
    /// </summary>
    protected void btnnewstd_Click(object sender, EventArgs e)
    {
        lbl_selctstaffcode.Text = "Select Staff Name";
        lbl_error1.Visible = false;
        popAddNew.Visible = true;

        div_popaddnewtable.Visible = true;
        btn_addstaffquestion.Visible = true;
        btn_addstaffgo.Visible = true;
        ddl_edudepartment.Items.Clear();
        txt_staffname1.Text = "";
        ddl_edudepartment.Items.Clear();
        fpspread2(0);
        staffadd = 0;
        if (ddl_dept.Items.Count == 0)
        {

            alertpopwindow.Visible = true;
            lbl_control2.Text = "Check the Settings, Because the Stream will be Empty";
            alert1.Visible = true;
            alert2.Visible = false;
            textcod.Visible = false;
            btnalertclose.Visible = true;

        }

    }
    public void btnalertclose_Click(object sender, EventArgs e)
    {
        alertpopwindow.Visible = false;
    }
    /// <summary>
    /// Hides the add, open and save tables and the popup div together.
    /// </summary>
    public void clear()
    {
        div_popaddnewtable.Visible = false;
        div_popopenstudtable.Visible = false;
        popdiv.Visible = false;
        div_savepopopenstudtable.Visible = false;
    }
    /// <summary>
    /// Resets Fpspread2 to an empty sheet with nine columns and fixed headers; setting ColumnCount
    /// to 0 first drops any earlier column settings. Columns 1, 5, 7 and 8 are hidden, yet
    /// loadexistingdatanew still fills them and btn_save_Click reads the staff code from column 1's
    /// tag. When k is 0, the shared row counter maxrow is also reset so the next load starts at row
    /// 0.
    /// </summary>
    public void fpspread2(int k)
    {

        Fpspread2.Sheets[0].RowCount = 0;
        Fpspread2.Sheets[0].ColumnCount = 0;
        Fpspread2.CommandBar.Visible = false;
        Fpspread2.Sheets[0].AutoPostBack = false;
        Fpspread2.Sheets[0].ColumnHeader.DefaultStyle.Font.Size= FontUnit.Medium;
        Fpspread2.Sheets[0].RowHeader.Visible = false;
        Fpspread2.Sheets[0].ColumnHeader.Visible = true;
        Fpspread2.Sheets[0].DefaultStyle.Font.Bold = true;
        Fpspread2.Sheets[0].Columns.Count = 9;
        Fpspread2.Sheets[0].Columns[0].Width = 127;
        Fpspread2.Sheets[0].Columns[1].Width = 148;
        Fpspread2.Sheets[0].Columns[2].Width = 130;
        Fpspread2.Sheets[0].Columns[3].Width = 120;
        Fpspread2.Sheets[0].Columns[4].Width = 110;
        Fpspread2.Sheets[0].Columns[5].Width = 130;
        Fpspread2.Sheets[0].Columns[6].Width = 128;
        // Only the subject, staff and semester columns are locked; columns 3 onward stay editable.
        Fpspread2.Sheets[0].Columns[0].Locked = true;
        Fpspread2.Sheets[0].Columns[1].Locked = true;
        Fpspread2.Sheets[0].Columns[2].Locked = true;

        Fpspread2.Sheets[0].Columns[0].HorizontalAlign = HorizontalAlign.Left;
        Fpspread2.Sheets[0].Columns[1].HorizontalAlign = HorizontalAlign.Left;
        Fpspread2.Sheets[0].Columns[2].HorizontalAlign = HorizontalAlign.Left;
        Fpspread2.Sheets[0].Columns[3].HorizontalAlign = HorizontalAlign.Left;
        Fpspread2.Sheets[0].Columns[4].HorizontalAlign = HorizontalAlign.Left;
        Fpspread2.Sheets[0].Columns[5].HorizontalAlign = HorizontalAlign.Left;
        Fpspread2.Sheets[0].Columns[6].HorizontalAlign = HorizontalAlign.Center;

        Fpspread2.Sheets[0].Columns[0].Visible = true;
        Fpspread2.Sheets[0].Columns[1].Visible = true;
        Fpspread2.Sheets[0].Columns[2].Visible = true;
        Fpspread2.Sheets[0].Columns[3].Visible = true;
        Fpspread2.Sheets[0].Columns[4].Visible = true;
        Fpspread2.Sheets[0].Columns[5].Visible = true;
        Fpspread2.Sheets[0].ColumnHeader.DefaultStyle.Font.Name = "Book Antiqua";
        Fpspread2.Sheets[0].ColumnHeader.DefaultStyle.Font.Bold = true;
        Fpspread2.Sheets[0].ColumnHeader.DefaultStyle.HorizontalAlign = HorizontalAlign.Center;
        Fpspread2.Sheets[0].ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Black;

        if (k == 0)
        {
            maxrow = 0;
        }

        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 0].BackColor = Color.AliceBlue;
        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 1].BackColor = Color.AliceBlue;
        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 2].BackColor = Color.AliceBlue;
        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 3].BackColor = Color.AliceBlue;
        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 4].BackColor = Color.AliceBlue;
        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 5].BackColor = Color.AliceBlue;
        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 6].BackColor = Color.AliceBlue;

        // Columns 7 and 8 get no header text; they are hidden below.
        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 0].Text = "Subject Name";
        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 1].Text = "Staff Name";
        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 2].Text = "Current Semester";
        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 3].Text = "Section";
        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 4].Text = "Batch Year";
        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 5].Text = "Assign";
        Fpspread2.Sheets[0].ColumnHeader.Cells[0, 6].Text = "New Question";
        Fpspread2.Columns[1].Visible = false;
        Fpspread2.Columns[5].Visible = false;
        Fpspread2.Columns[7].Visible = false;
        Fpspread2.Columns[8].Visible = false;
        Fpspread2.SaveChanges();
    }
    /// <summary>
    /// Lays out FpSpread3 with nine columns, all of them locked. Four of its header texts are
    /// copied from page labels (department, semester, section, batch year), so changing a label's
    /// text changes the column heading. Like fpspread2, it resets the shared maxrow when k is 0.
    /// </summary>
    public void fpspread3(int k)
    {

        FpSpread3.Sheets[0].RowCount = 0;
        FpSpread3.Sheets[0].ColumnCount = 0;
        FpSpread3.CommandBar.Visible = false;
        FpSpread3.Sheets[0].AutoPostBack = false;
        FpSpread3.Sheets[0].ColumnHeader.DefaultStyle.Font.Size = FontUnit.Medium;
        FpSpread3.Sheets[0].RowHeader.Visible = false;
        FpSpread3.Sheets[0].ColumnHeader.Visible = true;
        FpSpread3.Sheets[0].DefaultStyle.Font.Bold = true;
        FpSpread3.Sheets[0].Columns.Count = 9;
        FpSpread3.Sheets[0].Columns[0].Width = 110;
        FpSpread3.Sheets[0].Columns[1].Width = 90;
        FpSpread3.Sheets[0].Columns[2].Width = 148;
        FpSpread3.Sheets[0].Columns[3].Width = 130;
        FpSpread3.Sheets[0].Columns[4].Width = 130;
        FpSpread3.Sheets[0].Columns[5].Width = 130;
        FpSpread3.Sheets[0].Columns[6].Width = 120;
        FpSpread3.Sheets[0].Columns[7].Width = 110;
        FpSpread3.Sheets[0].Columns[8].Width = 105;
        FpSpread3.Sheets[0].Columns[0].Locked = true;
        FpSpread3.Sheets[0].Columns[1].Locked = true;
        FpSpread3.Sheets[0].Columns[2].Locked = true;
        FpSpread3.Sheets[0].Columns[3].Locked = true;
        FpSpread3.Sheets[0].Columns[4].Locked = true;
        FpSpread3.Sheets[0].Columns[5].Locked = true;
        FpSpread3.Sheets[0].Columns[6].Locked = true;
        FpSpread3.Sheets[0].Columns[7].Locked = true;
        FpSpread3.Sheets[0].Columns[8].Locked = true;

        FpSpread3.Sheets[0].Columns[0].HorizontalAlign = HorizontalAlign.Left;
        FpSpread3.Sheets[0].Columns[1].HorizontalAlign = HorizontalAlign.Left;
        FpSpread3.Sheets[0].Columns[2].HorizontalAlign = HorizontalAlign.Left;
        FpSpread3.Sheets[0].Columns[3].HorizontalAlign = HorizontalAlign.Left;
        FpSpread3.Sheets[0].Columns[4].HorizontalAlign = HorizontalAlign.Left;
        FpSpread3.Sheets[0].Columns[5].HorizontalAlign = HorizontalAlign.Left;
        FpSpread3.Sheets[0].Columns[6].HorizontalAlign = HorizontalAlign.Left;
        FpSpread3.Sheets[0].Columns[7].HorizontalAlign = HorizontalAlign.Left;
        FpSpread3.Sheets[0].Columns[8].HorizontalAlign = HorizontalAlign.Left;
        FpSpread3.Sheets[0].Columns[0].Visible = true;
        FpSpread3.Sheets[0].Columns[1].Visible = true;
        FpSpread3.Sheets[0].Columns[2].Visible = true;
        FpSpread3.Sheets[0].Columns[3].Visible = true;
        FpSpread3.Sheets[0].Columns[4].Visible = true;
        FpSpread3.Sheets[0].Columns[5].Visible = true;
        FpSpread3.Sheets[0].Columns[6].Visible = true;
        FpSpread3.Sheets[0].Columns[7].Visible = true;
        FpSpread3.Sheets[0].Columns[8].Visible = true;
        FpSpread3.Sheets[0].ColumnHeader.DefaultStyle.Font.Name = "Book Antiqua";
        FpSpread3.Sheets[0].ColumnHeader.DefaultStyle.Font.Bold = true;
        FpSpread3.Sheets[0].ColumnHeader.DefaultStyle.HorizontalAlign = HorizontalAlign.Center;
        FpSpread3.Sheets[0].ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Black;

        if (k == 0)
        {
            maxrow = 0;
        }

        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 0].BackColor = Color.AliceBlue;
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 1].BackColor = Color.AliceBlue;
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 2].BackColor = Color.AliceBlue;
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 3].BackColor = Color.AliceBlue;
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 4].BackColor = Color.AliceBlue;
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 5].BackColor = Color.AliceBlue;
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 6].BackColor = Color.AliceBlue;
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 7].BackColor = Color.AliceBlue;
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 8].BackColor = Color.AliceBlue;

        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 0].Text = "College";
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 1].Text = lbl_dep_name.Text;
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 2].Text = "Subject Name";
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 3].Text = "Staff Name";
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 4].Text = lbl_sem1.Text;
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 5].Text = lbl_sec1.Text;
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 6].Text = lbl_batch1.Text;
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 7].Text = "Assign";
        FpSpread3.Sheets[0].ColumnHeader.Cells[0, 8].Text = "Edit Question";
        // Only the Assign column is hidden; the other eight columns stay shown.
        FpSpread3.Columns[7].Visible = false;
        FpSpread3.SaveChanges();
    }

    /// <summary>
    /// Runs after btnAddStaff_Click has written: it clears the alerts, rebuilds and reloads
    /// Fpspread2, and switches the popup to its save view. The department dropdown and both the ?
    /// and Go buttons are disabled, so no further add can start from this popup until they are
    /// enabled again.
    /// </summary>
    public void stafadd()
    {
        div_imgdiv2.Visible = false; imgdiv2.Visible = false;
        lblalerterr.Visible = false;
        fpspread2(0);
        loadexistingdatanew();
        ddl_dept.Enabled = false;
        btn_addstaffquestion.Enabled = false;
        btn_addstaffgo.Enabled = false;
        lbl_dep_name.Visible = true;
        ddl_dept.Visible = true;
        div_popaddnewtable.Visible = false;
        div_popopenstudtable.Visible = false;
        div_savepopopenstudtable.Visible = true;
        popdiv.Visible = false;
        btn_save.Visible = true;
        lbl_selctstaffcode.Text = "Selected Staff Name is " + txt_staffname1.Text;
    }



    /// <summary>
    /// Fills Fpspread2 with one row for each semester and section item pair that has matching
    /// registrations in the chosen department and batch year. Each row carries display text plus
    /// the tags that btn_save_Click reads back. Once any row has been added, later empty pairs no
    /// longer show No Record Found, and a later pair that finds rows hides a message shown earlier.
    /// </summary>
    public void loadexistingdatanew()
    {
        try
        {
            // maxrow is the running row count; it is reset here as well as in fpspread2.
            maxrow = 0;
            lbl_alerterr.Visible = false; lblnorec1.Visible = false;
            Fpspread2.SaveChanges();
            int sno = 0;
            string deptno = ddl_dept.SelectedItem.Value;
            if (cbl_sem1.Items.Count >= 1)
            {

                for (int i = 0; i < cbl_sem1.Items.Count; i++)
                {

                    string semval = cbl_sem1.Items[i].Text.ToString();

                    if (cbl_sec1.Items.Count >= 1)
                    {
                        for (int j = 0; j < cbl_sec1.Items.Count; j++)
                        {
                            string section = cbl_sec1.Items[j].Text.ToString();
                            string strgetdatenew = "select distinct stream,sections from registration where stream in (@stream) and Current_Semester in (@current_semester)  and sections in (@section) and batch_year = @batch_year and CC = 0 and Exam_Flag <> 'debar' ";

                            // ds is a shared DataSet reused for every pair, so it is cleared
                            // before each fill to keep earlier results out.
                            ds.Clear();
                            cmd = new SqlCommand(strgetdatenew, con);
                            cmd.Parameters.AddWithValue("@stream", deptno);
                            cmd.Parameters.AddWithValue("@current_semester", semval);
                            cmd.Parameters.AddWithValue("@section", section);
                            cmd.Parameters.AddWithValue("@batch_year", ddlyear.SelectedItem.Value);
                            SqlDataAdapter sqlad = new SqlDataAdapter(cmd);
                            ds.Clear();
                            sqlad.Fill(ds);
                            int ict = 1;
                            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                for (ict = 0; ict < ds.Tables[0].Rows.Count; ict++)
                                {
                                    // Only the first returned row is used, so each semester and
                                    // section pair adds at most one grid row even when several
                                    // stream and section combinations come back.
                                    if (ict == 0)
                                    {
                                        sno++;
                                        Fpspread2.Sheets[0].RowCount++;
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 0].Text = ddl_sub.SelectedItem.Text;
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 0].Tag = ddl_sub.SelectedItem.Value;
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 1].Text = ddl_staff.SelectedItem.Text;
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 1].Tag = ddl_staff.SelectedItem.Value;
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 2].Text = semval;
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 2].Tag = semval;
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 3].Text = section;
                                        // Column 3 shows the list item's text, but its tag is the
                                        // sections value returned by the database, which is what a
                                        // save writes.
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 3].Tag = ds.Tables[0].Rows[ict]["sections"].ToString();
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 4].Text = ddlyear.SelectedItem.Value;
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 4].Tag = ddlyear.SelectedItem.Value;
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 7].BackColor = Color.White;
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 7].Font.Name = "Book Antiqua";
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 7].Font.Size = FontUnit.Small;
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 7].ForeColor = Color.Black;
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 8].Text = ddl_dept.SelectedItem.Text;
                                        // Hidden column 8 keeps the department text and, in its
                                        // tag, the stream from the registration row.
                                        Fpspread2.Sheets[0].Cells[Fpspread2.Sheets[0].RowCount - 1, 8].Tag = ds.Tables[0].Rows[ict]["stream"].ToString();
                                        cball.Checked = false;
                                        cb_subject.Checked = false;

                                        maxrow++;
                                        // Keeping Rows.Count equal to maxrow holds the sheet size
                                        // in step with the RowCount increment above; the styles
                                        // below then apply to that last row.
                                        Fpspread2.Sheets[0].Rows.Count = maxrow;
                                        Fpspread2.Sheets[0].Rows[maxrow - 1].ForeColor = System.Drawing.Color.Black;
                                        Fpspread2.Sheets[0].Rows[maxrow - 1].Font.Name = "Book Antiqua";
                                        Fpspread2.Sheets[0].Rows[maxrow - 1].Font.Size = FontUnit.Small;
                                        Fpspread2.Sheets[0].Rows[maxrow - 1].Font.Bold = false;
                                        Fpspread2.SaveChanges();
                                    }
                                }
                                // Height grows 25 pixels per row plus a fixed 42, so 3 rows give
                                // 117 pixels.
                                Fpspread2.Height = Fpspread2.Sheets[0].Rows.Count * 25 + 42;
                                Fpspread2.Visible = true;
                                div_imgdiv2.Visible = false;
                                imgdiv2.Visible = false;


                            }
                            else if (maxrow == 0)
                            {
                                // Shown only while no row has been added yet; once maxrow is above
                                // zero, an empty pair leaves the grid as it is.
                                div_popopenstudtable.Visible = true;
                                Fpspread2.Visible = false;
                                imgdiv2.Visible = true;
                                lblalerterr.Visible = true;
                                lblalerterr.Text = "No Record Found";
                            }
                        }
                    }
                }
            }
            else
            {
                // There are no semester items at all, so the grid is hidden and the same message
                // is shown.
                div_popopenstudtable.Visible = true;
                Fpspread2.Visible = false;
                imgdiv2.Visible = true;
                lblalerterr.Visible = true;
                lblalerterr.Text = "No Record Found";
            }

        }
        catch
        {
            // Any exception, such as a missing selection in ddl_dept, ddl_sub, ddl_staff or
            // ddlyear, ends the load with the No Record Found message.
            div_popopenstudtable.Visible = true;
            Fpspread2.Visible = false;
            imgdiv2.Visible = true;
            lblalerterr.Visible = true;
            lblalerterr.Text = "No Record Found";
        }
    }

    /// <summary>
    /// Go-button path: writes the assignment for the staff already selected in ddl_staff, without
    /// the check flag or the staff-code lookup that btnAddStaff_Click uses, then rebuilds and
    /// reloads the grid. Unlike that path it does not call stafadd, so the department dropdown and
    /// the buttons stay enabled.
    /// </summary>
    protected void btn_addstaffgo_Click(object sender, EventArgs e)
    {
        lbl_error1.Visible = false;
        // Resets the session gate so a later btnAddStaff_Click may write again.
        staffadd = 0;
        if (ddl_dept.Items.Count == 0)
        {
            alertpopwindow.Visible = true;
            lbl_control2.Text = "Check the Settings, Because the Stream will be Empty";
            alert1.Visible = true;
            alert2.Visible = false;
            textcod.Visible = false;
            btnalertclose.Visible = true;
        }
        else
        {
            div_imgdiv2.Visible = false;
            imgdiv2.Visible = false;
            lbl_selctstaffcode.Visible = true;
            lbl_selctstaffcode.Text = "Selected Staff Name is " + txt_staffname1.Text;

            string QuerySava = "";
            string query = "";

            string deptno = ddl_dept.SelectedItem.Value;
            if (cbl_sem1.Items.Count >= 1)
            {
                for (int i = 0; i < cbl_sem1.Items.Count; i++)
                {

                    string semval = cbl_sem1.Items[i].Text.ToString();
                    if (cbl_sec1.Items.Count >= 1)
                    {
                        for (int j = 0; j < cbl_sec1.Items.Count; j++)
                        {
                            string section = cbl_sec1.Items[j].Text.ToString();

                                // Same existence check as in btnAddStaff_Click; this statement
                                // also returns batch_year, but only the stream of the first row is
                                // used.
                                query = "select distinct stream,batch_year from registration where Sections in (@section) and  Current_Semester in (@current_semester) and stream in (@stream) and batch_year = @batch_year and CC = 0 and Exam_Flag <> 'debar' ";
                                SqlDataAdapter sqda = new SqlDataAdapter(query, con);
                                sqda.SelectCommand.Parameters.AddWithValue("@section", section);
                                sqda.SelectCommand.Parameters.AddWithValue("@current_semester", semval);
                                sqda.SelectCommand.Parameters.AddWithValue("@stream", deptno);
                                sqda.SelectCommand.Parameters.AddWithValue("@batch_year", ddlyear.SelectedItem.Value);
                                DataSet ds1 = new DataSet();
                                sqda.Fill(ds1);
                                if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                                {
                                    string staffSql = EscapeSqlText(ddl_staff.SelectedItem.Value);
                                    string subSql = EscapeSqlText(ddl_sub.SelectedItem.Value);
                                    string streamSql = EscapeSqlText(ds1.Tables[0].Rows[0]["stream"].ToString());
                                    string semSql = EscapeSqlText(semval);
                                    string sectionSql = EscapeSqlText(section);
                                    string yearSql = EscapeSqlText(ddlyear.SelectedItem.Value);
                                    string deptSql = EscapeSqlText(deptno);
                                    // Same upsert keyed on staff, subject, section and stream as
                                    // in btnAddStaff_Click; only the order of the updated columns
                                    // differs.
                                    QuerySava = "if exists( select * from StudentTutorDetail where SubjectStaffCode='" + staffSql + "' and SubjectMemCode='" + subSql + "' and section='" + sectionSql + "' and StreamNo='" + streamSql + "') update StudentTutorDetail set semNo='" + semSql + "', section='" + sectionSql + "', assignFlag=1, batch_year='" + yearSql + "', deptno='" + deptSql + "', StreamNo='" + streamSql + "' where SubjectStaffCode='" + staffSql + "' and SubjectMemCode='" + subSql + "' and section='" + sectionSql + "' and StreamNo='" + streamSql + "' else insert into StudentTutorDetail(SubjectStaffCode,SubjectMemCode,StreamNo,semNo,section,assignFlag,batch_year,deptno) values('" + staffSql + "','" + subSql + "','" + streamSql + "','" + semSql + "','" + sectionSql + "',1,'" + yearSql + "','" + deptSql + "')";
                                    int value = d2.update_method_wo_parameter(QuerySava, "Text");
                                }
                            }
                        }
                    }
                }

            fpspread2(0);
            loadexistingdatanew();
            assigncount();

        }
    }




    /// <summary>
    /// Fills ddl_dept with the departments of degrees under the selected college and course,
    /// showing dept_name (aliased as dept_acronym) with dept_code as the value. The Go button is
    /// disabled first, and nothing in this method enables it again.
    /// </summary>
    public void loaddeptall()
    {
        btn_addstaffgo.Enabled = false;
        ddl_dept.Items.Clear();
        // The college and course values are quote-doubled by EscapeSqlText because they sit inside
        // quoted literals.
        string selconforgAI = "select distinct d.dept_code,d.dept_name as dept_acronym from degree d,department dt,course c where C.Course_Id =D.Course_Id and D.Dept_Code=DT.Dept_Code and D.College_Code='" + EscapeSqlText(ddl_col.SelectedValue.ToString()) + "' and c.Course_Id in ('" + EscapeSqlText(cbl_course.SelectedValue.ToString()) + "' )";
        DataSet ds = d2.select_method_wo_parameter(selconforgAI, "Text");
        if (ds.Tables[0].Rows.Count > 0 && ds.Tables.Count > 0)
        {
            ddl_dept.DataSource = ds;
            ddl_dept.DataTextField = "dept_acronym";
            ddl_dept.DataValueField = "dept_code";
            ddl_dept.DataBind();
        }
    }

    /// <summary>
    /// Turns null into an empty string and doubles each single quote so the value stays inside a
    /// single-quoted SQL literal: O'Neil becomes O''Neil.
    /// </summary>
    private static string EscapeSqlText(string value)
    {
        return value == null ? string.Empty : value.Replace("'", "''");
    }
}
