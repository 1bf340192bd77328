using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using Gios.Pdf;
using Farpoint = FarPoint.Web.Spread;
using DravanoDataAccess;
using System.Web.Services;

public partial class CO_StudentTutor : System.Web.UI.Page
{

    #region Script
    /// <summary>
    /// Markup and startup script for the result grid, held as one string. The ready handler binds
    /// the #gview element and appends the grid container to #right, so both ids must exist in the
    /// rendered page.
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
    /// These three fields are static, so one value is shared by every request and every user of the
    /// page in the application domain, not kept per request.
    /// </summary>
    static string subject = string.Empty;
    static string clscode = string.Empty;
    static string stdcode = string.Empty;
    /// <summary>
    /// Instance fields like this are rebuilt empty on each request, including each postback;
    /// nothing in them survives between requests unless it is stored elsewhere.
    /// </summary>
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
    #endregion
}
