// Stand-in for the AjaxControlToolkit extenders the Student Tutor page uses (PopupControlExtender,
// AutoCompleteExtender, FilteredTextBoxExtender, CollapsiblePanelExtender). Own code, written from
// how the page calls them: the properties are kept. AutoCompleteExtender calls the page's static
// suggestion method and renders the answers as an HTML datalist; PopupControlExtender renders the
// few lines of script that open its popup from its target box.
using System;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public enum PopupControlPopupPosition { Center, Top, Left, Bottom, Right }

    [Flags]
    public enum FilterTypes
    {
        Custom = 1,
        Numbers = 2,
        UppercaseLetters = 4,
        LowercaseLetters = 8
    }

    /// <summary>Common part of the extenders: the id of the control they extend.</summary>
    public abstract class ExtenderControlBase : Control
    {
        public string TargetControlID { get; set; }

        /// <summary>The control with this id in the extender's naming container, or null.</summary>
        protected Control FindInContainer(string id)
        {
            Control container = NamingContainer ?? Page;
            return container == null || string.IsNullOrEmpty(id) ? null : container.FindControl(id);
        }
    }

    /// <summary>
    /// Renders its popup hidden; a click on the target box shows it at the box as Position says,
    /// and a click outside both hides it. The open popup is kept in the tab's session
    /// storage, so a tick inside it that posts back finds it open again.
    /// </summary>
    public class PopupControlExtender : ExtenderControlBase
    {
        private const string Script = @"window.popupControl = window.popupControl || function (t, p, at) {
    var s = window.sessionStorage, byId = function (id) { return document.getElementById(id); };
    function show(open) {
        var x = byId(p), y = byId(t);
        if (!x) return;
        x.style.display = open && y ? '' : 'none';
        if (open && y) {
            x.style.position = 'absolute';
            x.style.left = x.style.top = '0px';
            var q = x.getBoundingClientRect(), xy = at(y.getBoundingClientRect(), q.width, q.height);
            x.style.left = (xy[0] - q.left) + 'px';
            x.style.top = (xy[1] - q.top) + 'px';
            s.setItem('popup', p);
        } else if (s.getItem('popup') == p) s.removeItem('popup');
    }
    if (s.getItem('popup') == p) show(true);
    if (window['popup_' + p]) return;
    window['popup_' + p] = true;
    document.addEventListener('click', function (e) {
        var x = byId(p), y = byId(t);
        if (y && y.contains(e.target)) show(true);
        else if (x && !x.contains(e.target)) show(false);
    });
};";

        // Where the popup's top left corner goes, from the target's box r and the popup's size w, h.
        private static readonly string[] Places = {
            "[r.left + (r.width - w) / 2, r.top + (r.height - h) / 2]", "[r.left, r.top - h]",
            "[r.left - w, r.top]", "[r.left, r.bottom]", "[r.right, r.top]" };

        public string PopupControlID { get; set; }
        public PopupControlPopupPosition Position { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Control target = FindInContainer(TargetControlID);
            WebControl popup = FindInContainer(PopupControlID) as WebControl;
            if (!Visible || popup == null || !popup.Visible)
                return;
            popup.Style["display"] = "none";
            ScriptManager.RegisterStartupScript(this, typeof(PopupControlExtender), "popupControl", Script, true);
            ScriptManager.RegisterStartupScript(this, typeof(PopupControlExtender), ClientID, "popupControl('"
                + (target == null ? "" : target.ClientID) + "', '" + popup.ClientID
                + "', function (r, w, h) { return " + Places[(int)Position] + "; });", true);
        }
    }

    public class FilteredTextBoxExtender : ExtenderControlBase
    {
        public FilterTypes FilterType { get; set; }
        public string ValidChars { get; set; }
    }

    public class CollapsiblePanelExtender : ExtenderControlBase
    {
        public string CollapseControlID { get; set; }
        public string ExpandControlID { get; set; }
        public bool Collapsed { get; set; }
        public string TextLabelID { get; set; }
        public int CollapsedSize { get; set; }
        public string ImageControlID { get; set; }
        public string CollapsedImage { get; set; }
        public string ExpandedImage { get; set; }
    }

    /// <summary>
    /// Asks the page's public static ServiceMethod(string prefixText, int count) for suggestions
    /// for the target box's current text, and renders them as a datalist the box points to.
    /// </summary>
    public class AutoCompleteExtender : ExtenderControlBase
    {
        private string[] suggestions; // null: nothing to render

        public AutoCompleteExtender()
        {
            Enabled = true;
        }

        public string ServiceMethod { get; set; }
        public string ServicePath { get; set; }
        public int MinimumPrefixLength { get; set; }
        public int CompletionInterval { get; set; }
        public bool EnableCaching { get; set; }
        public int CompletionSetCount { get; set; }
        public string DelimiterCharacters { get; set; }
        public string CompletionListCssClass { get; set; }
        public string CompletionListItemCssClass { get; set; }
        public string CompletionListHighlightedItemCssClass { get; set; }
        public bool Enabled { get; set; }

        private string ListId
        {
            get { return ClientID + "_list"; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            suggestions = null;
            TextBox box = FindInContainer(TargetControlID) as TextBox;
            if (box == null)
                return;
            if (!Enabled || !box.Visible || !Visible)
            {
                if (box.Attributes["list"] == ListId)
                    box.Attributes.Remove("list");
                return;
            }
            suggestions = CallServiceMethod(box.Text ?? "");
            box.Attributes["list"] = ListId;
        }

        private string[] CallServiceMethod(string prefix)
        {
            if (Page == null || string.IsNullOrEmpty(ServiceMethod))
                return new string[0];
            for (Type t = Page.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(ServiceMethod,
                    BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly,
                    null, new[] { typeof(string), typeof(int) }, null);
                if (m == null || !typeof(string[]).IsAssignableFrom(m.ReturnType))
                    continue;
                try
                {
                    return (string[])m.Invoke(null, new object[] { prefix, CompletionSetCount }) ?? new string[0];
                }
                catch (Exception)
                {
                    // A failed call gives no suggestions, as it does in a browser.
                    return new string[0];
                }
            }
            return new string[0];
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (suggestions == null)
                return;
            writer.Write("<datalist id=\"" + HttpUtility.HtmlEncode(ListId) + "\">");
            foreach (string s in suggestions)
                writer.Write("<option value=\"" + HttpUtility.HtmlEncode(s ?? "") + "\"></option>");
            writer.Write("</datalist>");
        }
    }
}
