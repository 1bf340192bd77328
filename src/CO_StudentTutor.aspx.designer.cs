#pragma warning disable 1591

public partial class CO_StudentTutor {
    
    /// <summary>
    /// ScriptManager1 control.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// rdb_allstudent control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButton rdb_allstudent;
    
    /// <summary>
    /// rdb_hostel control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButton rdb_hostel;
    
    /// <summary>
    /// lbl_hostelname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_hostelname;
    
    /// <summary>
    /// txt_hostelname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_hostelname;
    
    /// <summary>
    /// cb_hostelname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_hostelname;
    
    /// <summary>
    /// cbl_hostelname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_hostelname;
    
    /// <summary>
    /// panel_hostelname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel panel_hostelname;
    
    /// <summary>
    /// popupext_hostelname control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender popupext_hostelname;
    
    /// <summary>
    /// upp_hostelname control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel upp_hostelname;

    /// <summary>
    /// lbl_building control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_building;

    /// <summary>
    /// txt_buildingname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_buildingname;
    
    /// <summary>
    /// cb_buildingname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_buildingname;
    
    /// <summary>
    /// cbl_buildingname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_buildingname;
    
    /// <summary>
    /// panel_building control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel panel_building;
    
    /// <summary>
    /// popupext_buildingname control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender popupext_buildingname;
    
    /// <summary>
    /// upp_building control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel upp_building;

    /// <summary>
    /// lbl_floorname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_floorname;

    /// <summary>
    /// txt_floorname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_floorname;
    
    /// <summary>
    /// cb_floorname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_floorname;
    
    /// <summary>
    /// cbl_floorname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_floorname;
    
    /// <summary>
    /// panel_floorname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel panel_floorname;
    
    /// <summary>
    /// popupext_floorname control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender popupext_floorname;
    
    /// <summary>
    /// upp_floorname control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel upp_floorname;

    /// <summary>
    /// lbl_roomname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_roomname;

    /// <summary>
    /// txt_roomname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_roomname;
    
    /// <summary>
    /// cb_roomname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_roomname;
    
    /// <summary>
    /// cbl_roomname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_roomname;
    
    /// <summary>
    /// panel_roomname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel panel_roomname;
    
    /// <summary>
    /// popupext_roomname control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender popupext_roomname;
    
    /// <summary>
    /// upp_roomname control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel upp_roomname;
    
    /// <summary>
    /// acext_searchbycode control.
    /// </summary>
    protected global::AjaxControlToolkit.AutoCompleteExtender acext_searchbycode;
    
    /// <summary>
    /// acext_searchbyname control.
    /// </summary>
    protected global::AjaxControlToolkit.AutoCompleteExtender acext_searchbyname;
    
    /// <summary>
    /// acext_staffname control.
    /// </summary>
    protected global::AjaxControlToolkit.AutoCompleteExtender acext_staffname;
    
    /// <summary>
    /// alert1 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl alert1;
    
    /// <summary>
    /// alert2 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl alert2;
    
    /// <summary>
    /// alertpopwindow control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl alertpopwindow;
    
    /// <summary>
    /// AutoCompleteExtender1 control.
    /// </summary>
    protected global::AjaxControlToolkit.AutoCompleteExtender AutoCompleteExtender1;
    
    /// <summary>
    /// AutoCompleteExtender2 control.
    /// </summary>
    protected global::AjaxControlToolkit.AutoCompleteExtender AutoCompleteExtender2;
    
    /// <summary>
    /// btn_addnew control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_addnew;
    
    /// <summary>
    /// btn_addstaffgo control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_addstaffgo;
    
    /// <summary>
    /// btn_addstaffquestion control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_addstaffquestion;
    
    /// <summary>
    /// btn_delete control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_delete;
    
    /// <summary>
    /// btn_erroralert control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_erroralert;
    
    /// <summary>
    /// btn_excel control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_excel;
    
    /// <summary>
    /// btn_exit control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_exit;
    
    /// <summary>
    /// btn_exit2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_exit2;
    
    /// <summary>
    /// btn_go control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_go;
    
    /// <summary>
    /// btn_no control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_no;
    
    /// <summary>
    /// btn_printmaster control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_printmaster;
    
    /// <summary>
    /// btn_question control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_question;
    
    /// <summary>
    /// btn_save control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_save;
    
    /// <summary>
    /// btn_save2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_save2;
    
    /// <summary>
    /// btn_saveconfirm control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_saveconfirm;
    
    /// <summary>
    /// btn_savenotconfirm control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_savenotconfirm;
    
    /// <summary>
    /// btn_searchgo control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_searchgo;
    
    /// <summary>
    /// btn_yes control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_yes;
    
    /// <summary>
    /// btnalertclose control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnalertclose;
    
    /// <summary>
    /// cb_batch control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_batch;
    
    /// <summary>
    /// cb_batch1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_batch1;
    
    /// <summary>
    /// cb_branch control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_branch;
    
    /// <summary>
    /// cb_branch1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_branch1;
    
    /// <summary>
    /// cb_building1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_building1;
    
    /// <summary>
    /// cb_columnorder control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_columnorder;
    
    /// <summary>
    /// cb_degree control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_degree;
    
    /// <summary>
    /// cb_degree1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_degree1;
    
    /// <summary>
    /// cb_floorname1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_floorname1;
    
    /// <summary>
    /// cb_hostelnameadd control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_hostelnameadd;
    
    /// <summary>
    /// cb_roomname1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_roomname1;
    
    /// <summary>
    /// cb_sec control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_sec;
    
    /// <summary>
    /// cb_sec1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_sec1;
    
    /// <summary>
    /// cb_sem control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_sem;
    
    /// <summary>
    /// cb_sem1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_sem1;
    
    /// <summary>
    /// cb_subject control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_subject;
    
    /// <summary>
    /// cball control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cball;
    
    /// <summary>
    /// cbl_batch control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_batch;
    
    /// <summary>
    /// cbl_batch1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_batch1;
    
    /// <summary>
    /// cbl_branch control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_branch;
    
    /// <summary>
    /// cbl_branch1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_branch1;
    
    /// <summary>
    /// cbl_building1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_building1;
    
    /// <summary>
    /// cbl_columnorder control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_columnorder;
    
    /// <summary>
    /// cbl_course control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_course;
    
    /// <summary>
    /// cbl_degree control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_degree;
    
    /// <summary>
    /// cbl_degree1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_degree1;
    
    /// <summary>
    /// cbl_floorname1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_floorname1;
    
    /// <summary>
    /// cbl_hostelnameadd control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_hostelnameadd;
    
    /// <summary>
    /// cbl_roomname1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_roomname1;
    
    /// <summary>
    /// cbl_sec control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_sec;
    
    /// <summary>
    /// cbl_sec1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_sec1;
    
    /// <summary>
    /// cbl_sem control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_sem;
    
    /// <summary>
    /// cbl_sem1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_sem1;
    
    /// <summary>
    /// cpext_columnorder control.
    /// </summary>
    protected global::AjaxControlToolkit.CollapsiblePanelExtender cpext_columnorder;
    
    /// <summary>
    /// ddl_col control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_col;
    
    /// <summary>
    /// ddl_collegename control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_collegename;
    
    /// <summary>
    /// ddl_collegename2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_collegename2;
    
    /// <summary>
    /// ddl_dept control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_dept;
    
    /// <summary>
    /// ddl_deptname2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_deptname2;
    
    /// <summary>
    /// ddl_edudepartment control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_edudepartment;
    
    /// <summary>
    /// ddl_search2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_search2;
    
    /// <summary>
    /// ddl_staff control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_staff;
    
    /// <summary>
    /// ddl_stud_staff control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_stud_staff;
    
    /// <summary>
    /// ddl_sub control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_sub;
    
    /// <summary>
    /// ddlyear control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlyear;
    
    /// <summary>
    /// Div2 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div2;
    
    /// <summary>
    /// Div3 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div3;
    
    /// <summary>
    /// div_imgdiv2 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_imgdiv2;
    
    /// <summary>
    /// div_popaddnewtable control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_popaddnewtable;
    
    /// <summary>
    /// div_popopenstudtable control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_popopenstudtable;
    
    /// <summary>
    /// div_savepopopenstudtable control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_savepopopenstudtable;
    
    /// <summary>
    /// divdcorder control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divdcorder;
    
    /// <summary>
    /// divPopAlert control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPopAlert;
    
    /// <summary>
    /// FilteredTextBoxExtender7 control.
    /// </summary>
    protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtender7;
    
    /// <summary>
    /// FpSpread1 control.
    /// </summary>
    protected global::FarPoint.Web.Spread.FpSpread FpSpread1;
    
    /// <summary>
    /// Fpspread2 control.
    /// </summary>
    protected global::FarPoint.Web.Spread.FpSpread Fpspread2;
    
    /// <summary>
    /// FpSpread3 control.
    /// </summary>
    protected global::FarPoint.Web.Spread.FpSpread FpSpread3;
    
    /// <summary>
    /// Fpstaff control.
    /// </summary>
    protected global::FarPoint.Web.Spread.FpSpread Fpstaff;
    
    /// <summary>
    /// ftext_searchbycode control.
    /// </summary>
    protected global::AjaxControlToolkit.FilteredTextBoxExtender ftext_searchbycode;
    
    /// <summary>
    /// ftext_searchbyname control.
    /// </summary>
    protected global::AjaxControlToolkit.FilteredTextBoxExtender ftext_searchbyname;
    
    /// <summary>
    /// ImageButton1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    
    /// <summary>
    /// img_filter control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Image img_filter;
    
    /// <summary>
    /// imgbtn_popupclose control.
    /// </summary>
    protected global::System.Web.UI.WebControls.ImageButton imgbtn_popupclose;
    
    /// <summary>
    /// imgdiv2 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgdiv2;
    
    /// <summary>
    /// imgdiv3 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgdiv3;
    
    /// <summary>
    /// Label2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label2;
    
    /// <summary>
    /// Label3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label3;
    
    /// <summary>
    /// Label4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label4;
    
    /// <summary>
    /// Label5 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label5;
    
    /// <summary>
    /// lbl_alerterr control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_alerterr;
    
    /// <summary>
    /// lbl_batch control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_batch;
    
    /// <summary>
    /// lbl_batch1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_batch1;
    
    /// <summary>
    /// lbl_branch control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_branch;
    
    /// <summary>
    /// lbl_building1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_building1;
    
    /// <summary>
    /// lbl_collegename2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_collegename2;
    
    /// <summary>
    /// lbl_control1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_control1;
    
    /// <summary>
    /// lbl_control2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_control2;
    
    /// <summary>
    /// lbl_degree control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_degree;
    
    /// <summary>
    /// lbl_dep_name control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_dep_name;
    
    /// <summary>
    /// lbl_deptname2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_deptname2;
    
    /// <summary>
    /// lbl_error control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_error;
    
    /// <summary>
    /// lbl_error1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_error1;
    
    /// <summary>
    /// lbl_error3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_error3;
    
    /// <summary>
    /// lbl_erroralert control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_erroralert;
    
    /// <summary>
    /// lbl_filter control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_filter;
    
    /// <summary>
    /// lbl_floorname1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_floorname1;
    
    /// <summary>
    /// lbl_header2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_header2;
    
    /// <summary>
    /// lbl_hostel control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_hostel;
    
    /// <summary>
    /// lbl_org_sem control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_org_sem;
    
    /// <summary>
    /// lbl_roomname1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_roomname1;
    
    /// <summary>
    /// lbl_rptname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_rptname;
    
    /// <summary>
    /// lbl_saveconfirm control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_saveconfirm;
    
    /// <summary>
    /// lbl_search2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_search2;
    
    /// <summary>
    /// lbl_search3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_search3;
    
    /// <summary>
    /// lbl_sec control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_sec;
    
    /// <summary>
    /// lbl_sec1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_sec1;
    
    /// <summary>
    /// lbl_selctstaffcode control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_selctstaffcode;
    
    /// <summary>
    /// lbl_sem1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_sem1;
    
    /// <summary>
    /// lbl_staffname1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_staffname1;
    
    /// <summary>
    /// lbl_sure control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_sure;
    
    /// <summary>
    /// lbl_validation control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_validation;
    
    /// <summary>
    /// lblalerterr control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblalerterr;
    
    /// <summary>
    /// lblclg control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblclg;
    
    /// <summary>
    /// lblnorec1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblnorec1;
    
    /// <summary>
    /// lnk_columnorder control.
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton lnk_columnorder;
    
    /// <summary>
    /// maindiv control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl maindiv;
    
    /// <summary>
    /// p1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel p1;
    
    /// <summary>
    /// p3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel p3;
    
    /// <summary>
    /// p4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel p4;
    
    /// <summary>
    /// Panel1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel1;
    
    /// <summary>
    /// Panel10 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel10;
    
    /// <summary>
    /// Panel11 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel11;
    
    /// <summary>
    /// Panel12 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel12;
    
    /// <summary>
    /// Panel13 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel13;
    
    /// <summary>
    /// Panel14 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel14;
    
    /// <summary>
    /// Panel15 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel15;
    
    /// <summary>
    /// Panel16 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel16;
    
    /// <summary>
    /// Panel17 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel17;
    
    /// <summary>
    /// Panel18 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel18;
    
    /// <summary>
    /// Panel19 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel19;
    
    /// <summary>
    /// Panel2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel2;
    
    /// <summary>
    /// Panel20 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel20;
    
    /// <summary>
    /// Panel21 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel21;
    
    /// <summary>
    /// Panel22 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel22;
    
    /// <summary>
    /// Panel23 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel23;
    
    /// <summary>
    /// Panel3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel3;
    
    /// <summary>
    /// Panel4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel4;
    
    /// <summary>
    /// Panel5 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel5;
    
    /// <summary>
    /// Panel6 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel6;
    
    /// <summary>
    /// Panel8 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel8;
    
    /// <summary>
    /// panel_building1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel panel_building1;
    
    /// <summary>
    /// panel_columnorder control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel panel_columnorder;
    
    /// <summary>
    /// panel_erroralert control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl panel_erroralert;
    
    /// <summary>
    /// panel_filter control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel panel_filter;
    
    /// <summary>
    /// panel_floorname1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel panel_floorname1;
    
    /// <summary>
    /// panel_roomname1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel panel_roomname1;
    
    /// <summary>
    /// popAddNew control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl popAddNew;
    
    /// <summary>
    /// popAddStaff control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl popAddStaff;
    
    /// <summary>
    /// popdiv control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl popdiv;
    
    /// <summary>
    /// PopupControlExtender1 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender1;
    
    /// <summary>
    /// PopupControlExtender18 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender18;
    
    /// <summary>
    /// PopupControlExtender19 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender19;
    
    /// <summary>
    /// PopupControlExtender2 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender2;
    
    /// <summary>
    /// PopupControlExtender20 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender20;
    
    /// <summary>
    /// PopupControlExtender3 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender3;
    
    /// <summary>
    /// PopupControlExtender4 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender4;
    
    /// <summary>
    /// PopupControlExtender5 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender5;
    
    /// <summary>
    /// PopupControlExtender6 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender6;
    
    /// <summary>
    /// PopupControlExtender7 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender7;
    
    /// <summary>
    /// PopupControlExtender9 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender9;
    
    /// <summary>
    /// popupext_building1 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender popupext_building1;
    
    /// <summary>
    /// popupext_floorname1 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender popupext_floorname1;
    
    /// <summary>
    /// popupext_roomname1 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender popupext_roomname1;
    
    /// <summary>
    /// popwindow1 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl popwindow1;
    
    /// <summary>
    /// Printcontrol control.
    /// </summary>
    protected global::ASP.usercontrols_printmaster_ascx Printcontrol;
    
    /// <summary>
    /// rptprint control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl rptprint;
    
    /// <summary>
    /// savediv control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl savediv;
    
    /// <summary>
    /// surediv control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl surediv;
    
    /// <summary>
    /// textcod control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl textcod;
    
    /// <summary>
    /// TRAllhostelerPop control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow TRAllhostelerPop;
    
    /// <summary>
    /// TRallstud control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow TRallstud;
    
    /// <summary>
    /// TRAllStudPop control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow TRAllStudPop;
    
    /// <summary>
    /// TRhostler control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow TRhostler;
    
    /// <summary>
    /// txt_batch control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_batch;
    
    /// <summary>
    /// txt_batch1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_batch1;
    
    /// <summary>
    /// txt_branch control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_branch;
    
    /// <summary>
    /// txt_branch1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_branch1;
    
    /// <summary>
    /// txt_columnorder control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_columnorder;
    
    /// <summary>
    /// txt_degree control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_degree;
    
    /// <summary>
    /// txt_degree1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_degree1;
    
    /// <summary>
    /// txt_excelname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_excelname;
    
    /// <summary>
    /// txt_floorname1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_floorname1;
    
    /// <summary>
    /// txt_hostelnameadd control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_hostelnameadd;
    
    /// <summary>
    /// txt_roomname1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_roomname1;
    
    /// <summary>
    /// txt_searchbycode control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_searchbycode;
    
    /// <summary>
    /// txt_searchbyname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_searchbyname;
    
    /// <summary>
    /// txt_sec control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_sec;
    
    /// <summary>
    /// txt_sec1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_sec1;
    
    /// <summary>
    /// txt_sem control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_sem;
    
    /// <summary>
    /// txt_sem1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_sem1;
    
    /// <summary>
    /// txt_staffname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_staffname;
    
    /// <summary>
    /// txt_staffname1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_staffname1;
    
    /// <summary>
    /// txt_studname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_studname;
    
    /// <summary>
    /// txtbuildingpop1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtbuildingpop1;
    
    /// <summary>
    /// UpdatePanel1 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    /// <summary>
    /// UpdatePanel2 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    
    /// <summary>
    /// UpdatePanel23 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel23;
    
    /// <summary>
    /// UpdatePanel24 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel24;
    
    /// <summary>
    /// UpdatePanel3 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel3;
    
    /// <summary>
    /// UpdatePanel4 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel4;
    
    /// <summary>
    /// UpdatePanel5 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel5;
    
    /// <summary>
    /// UpdatePanel6 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel6;
    
    /// <summary>
    /// UpdatePanel7 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel7;
    
    /// <summary>
    /// UpdatePanel9 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel9;
    
    /// <summary>
    /// Upp2 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel Upp2;
    
    /// <summary>
    /// upp_building1 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel upp_building1;
    
    /// <summary>
    /// upp_floorname1 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel upp_floorname1;
    
    /// <summary>
    /// upp_roomname1 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel upp_roomname1;
}
