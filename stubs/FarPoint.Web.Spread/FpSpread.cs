// Stand-in for the FpSpread web control of FarPoint.Web.Spread (the FarPoint Spread grid for
// ASP.NET) as the Student Tutor page uses it. Own code, written from how the page calls it:
// renders the first sheet as an HTML table, keeps the whole model in view state, takes edits
// posted from unlocked cells (raising UpdateCommand once per changed row) and, when CellClick has
// handlers, renders cells as postback links that raise CellClick.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FarPoint.Web.Spread
{
    public delegate void SpreadCommandEventHandler(object sender, SpreadCommandEventArgs e);

    /// <summary>
    /// CommandArgument is the row index ("3") for UpdateCommand and "row,column" for CellClick.
    /// </summary>
    public class SpreadCommandEventArgs : CommandEventArgs
    {
        public SpreadCommandEventArgs(string commandName, object commandArgument)
            : base(commandName, commandArgument)
        {
        }
    }

    /// <summary>
    /// Visible is only stored and carried in view state, and this stub renders no command bar at
    /// all, whereas the real Spread shows its button bar while this is true.
    /// </summary>
    public class CommandBarInfo
    {
        public bool Visible { get; set; } = true;
    }

    [Serializable]
    internal class SpreadState
    {
        public SheetView[] Sheets;
        public bool CommandBarVisible;
        public int[] Inputs; // (row, column, 1 if check box else 0) per input rendered
    }

    public class FpSpread : WebControl, IPostBackDataHandler, IPostBackEventHandler
    {
        private readonly SheetViewCollection sheets = new SheetViewCollection();
        private readonly CommandBarInfo commandBar = new CommandBarInfo();
        private int[] renderedInputs = new int[0];
        private readonly SortedSet<int> changedRows = new SortedSet<int>();

        public event SpreadCommandEventHandler UpdateCommand;
        public event SpreadCommandEventHandler CellClick;

        public SheetViewCollection Sheets => sheets;
        public ColumnCollection Columns => sheets[0].Columns;
        public CommandBarInfo CommandBar => commandBar;

        /// <summary>Posted edits are applied to the model as they arrive, so nothing is pending.</summary>
        public void SaveChanges() { }

        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Div;
        private bool ClickMode => CellClick != null;
        private static string Str(int n) => n.ToString(CultureInfo.InvariantCulture);
        private string InputName(int row, int column) => UniqueID + "$r" + Str(row) + "c" + Str(column);
        private static bool IsCheckBox(Cell cell) => cell.CellType is CheckBoxCellType;

        private static bool IsChecked(object value)
        {
            string s = Convert.ToString(value, CultureInfo.InvariantCulture).Trim(); // true gives "True"
            return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The inputs the grid renders now: (row, column, check box?) triples.</summary>
        private int[] ComputeInputs()
        {
            List<int> inputs = new List<int>();
            if (!Visible || ClickMode || sheets.Count == 0)
                return inputs.ToArray();
            SheetView s = sheets[0];
            for (int c = 0; c < s.ColumnCount; c++)
                for (int r = 0; r < s.RowCount; r++)
                    if (s.IsColumnVisible(c) && s.IsEditable(r, c))
                        inputs.AddRange(new[] { r, c, IsCheckBox(s.Cells[r, c]) ? 1 : 0 });
            return inputs.ToArray();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null && ComputeInputs().Length > 0)
                Page.RegisterRequiresPostBack(this);
        }

        protected override object SaveViewState()
        {
            SpreadState state = new SpreadState { Sheets = sheets.ToArray(), CommandBarVisible = commandBar.Visible, Inputs = ComputeInputs() };
            // Serialized and gzipped here, which shrinks the view state a lot. A string, as Mono's
            // view state writer pads a byte[] to its buffer's size.
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress, true))
                    new BinaryFormatter().Serialize(gz, state);
                return new Pair(base.SaveViewState(), Convert.ToBase64String(ms.ToArray()));
            }
        }

        protected override void LoadViewState(object savedState)
        {
            Pair pair = (Pair)savedState;
            base.LoadViewState(pair.First);
            if (pair.Second is string saved)
            {
                SpreadState state;
                using (GZipStream gz = new GZipStream(new MemoryStream(Convert.FromBase64String(saved)), CompressionMode.Decompress))
                    state = (SpreadState)new BinaryFormatter().Deserialize(gz);
                sheets.ReplaceAll(state.Sheets ?? new SheetView[0]);
                commandBar.Visible = state.CommandBarVisible;
                renderedInputs = state.Inputs ?? new int[0];
            }
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            changedRows.Clear();
            if (sheets.Count == 0)
                return false;
            SheetView s = sheets[0];
            for (int i = 0; i + 2 < renderedInputs.Length; i += 3)
            {
                int r = renderedInputs[i], c = renderedInputs[i + 1];
                Cell cell = s.Cells[r, c];
                string posted = postCollection[InputName(r, c)];
                if (renderedInputs[i + 2] == 1)
                {
                    bool ticked = posted != null;
                    if (ticked != IsChecked(cell.Value))
                    {
                        cell.Value = ticked;
                        changedRows.Add(r);
                    }
                }
                else if (posted != null && posted != cell.Text && posted != cell.Text.Replace("\r", "").Replace("\n", "")) // a browser drops line breaks
                {
                    cell.Text = posted;
                    changedRows.Add(r);
                }
            }
            renderedInputs = new int[0];
            return changedRows.Count > 0;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            List<int> rows = new List<int>(changedRows);
            changedRows.Clear();
            foreach (int row in rows)
                UpdateCommand?.Invoke(this, new SpreadCommandEventArgs("Update", Str(row)));
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            if (eventArgument == null || !eventArgument.StartsWith("c:"))
                return;
            string[] parts = eventArgument.Substring(2).Split(',');
            if (parts.Length != 2 || !int.TryParse(parts[0], out int row) || !int.TryParse(parts[1], out int column))
                return;
            CellClick?.Invoke(this, new SpreadCommandEventArgs("CellClick", Str(row) + "," + Str(column)));
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (sheets.Count == 0)
                return;
            SheetView s = sheets[0];
            List<int> cols = new List<int>();
            for (int c = 0; c < s.ColumnCount; c++)
                if (s.IsColumnVisible(c))
                    cols.Add(c);
            bool rowHeader = s.RowHeader.Visible;
            StyleInfo ds = s.DefaultStyle;

            writer.Write("<table cellspacing=\"0\" cellpadding=\"2\" border=\"1\"" + Css.Attr("border-collapse:collapse;"
                + Css.Of(ds.ForeColor, ds.BackColor, ds.FontOrNull, ds.HorizontalAlign, VerticalAlign.NotSet, 0)) + ">");

            if (s.ColumnHeader.Visible)
            {
                StyleInfo hs = s.ColumnHeader.DefaultStyle;
                writer.Write("<tr" + Css.Attr(Css.Of(hs.ForeColor, hs.BackColor, hs.FontOrNull, hs.HorizontalAlign, VerticalAlign.NotSet, 0)) + ">");
                if (rowHeader)
                    writer.Write("<th></th>");
                foreach (int c in cols)
                {
                    Cell h = s.ColumnHeader.Cells[0, c];
                    Column col = s.GetColumn(c, false);
                    writer.Write("<th" + Css.Attr(Css.Of(h.ForeColor, h.BackColor, null, h.HorizontalAlign, h.VerticalAlign, col == null ? 0 : col.Width)) + ">");
                    writer.Write(HttpUtility.HtmlEncode(h.Text));
                    writer.Write("</th>");
                }
                writer.Write("</tr>");
            }

            for (int r = 0; r < s.RowCount; r++)
            {
                Row row = s.GetRow(r, false);
                writer.Write("<tr" + (row == null ? "" : Css.Attr(Css.Of(row.ForeColor, row.BackColor, row.FontOrNull, HorizontalAlign.NotSet, VerticalAlign.NotSet, 0))) + ">");
                if (rowHeader)
                    writer.Write("<th>" + Str(r + 1) + "</th>");
                foreach (int c in cols)
                    RenderCell(writer, s, r, c);
                writer.Write("</tr>");
            }
            writer.Write("</table>");
        }

        private void RenderCell(HtmlTextWriter writer, SheetView s, int r, int c)
        {
            Cell cell = s.Cells[r, c];
            Column col = s.GetColumn(c, false);
            HorizontalAlign align = cell.HorizontalAlign != HorizontalAlign.NotSet ? cell.HorizontalAlign
                : col == null ? HorizontalAlign.NotSet : col.HorizontalAlign;
            writer.Write("<td" + Css.Attr(Css.Of(cell.ForeColor, cell.BackColor, cell.FontOrNull, align, cell.VerticalAlign, col == null ? 0 : col.Width)) + ">");
            string name = InputName(r, c);
            if (ClickMode)
            {
                string href = Page.ClientScript.GetPostBackClientHyperlink(this, "c:" + Str(r) + "," + Str(c));
                writer.Write("<a href=\"" + HttpUtility.HtmlEncode(href) + "\">" + HttpUtility.HtmlEncode(cell.Text) + "</a>");
            }
            else if (!s.IsEditable(r, c))
            {
                if (IsCheckBox(cell))
                    writer.Write("<input type=\"checkbox\" disabled=\"disabled\"" + (IsChecked(cell.Value) ? " checked=\"checked\"" : "") + " />");
                else
                    writer.Write(HttpUtility.HtmlEncode(cell.Text));
            }
            else if (IsCheckBox(cell))
            {
                writer.Write("<input type=\"checkbox\" name=\"" + HttpUtility.HtmlEncode(name) + "\" value=\"1\""
                    + (IsChecked(cell.Value) ? " checked=\"checked\"" : "") + " />");
            }
            else
            {
                writer.Write("<input type=\"text\" name=\"" + HttpUtility.HtmlEncode(name) + "\" value=\"" + HttpUtility.HtmlEncode(cell.Text) + "\" />");
            }
            writer.Write("</td>");
        }
    }
}
