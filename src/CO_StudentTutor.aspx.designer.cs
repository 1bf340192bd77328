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
}
