// Stand-in for the sheet model of FarPoint.Web.Spread (the FarPoint Spread grid for ASP.NET) as the
// Student Tutor page uses it: sheets, rows, columns, cells, headers, styles and cell types.
// Own code, written from how the page calls it. Everything here is [Serializable] so that the
// whole model can travel in view state; cells are kept sparsely, keyed by (row, column).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Web.UI.WebControls;

namespace FarPoint.Web.Spread
{
    /// <summary>Font settings (WebControls.FontInfo is not serializable).</summary>
    [Serializable]
    public class SpreadFont
    {
        public string Name { get; set; }
        public FontUnit Size { get; set; }
        public bool Bold { get; set; }
    }

    /// <summary>Style shared by a whole sheet or header.</summary>
    [Serializable]
    public class StyleInfo
    {
        private SpreadFont font;
        public SpreadFont Font => font ?? (font = new SpreadFont());
        internal SpreadFont FontOrNull => font;
        public HorizontalAlign HorizontalAlign { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    [Serializable] public abstract class BaseCellType { }

    /// <summary>A cell of this type renders as a check box; its Value tells whether it is ticked.</summary>
    [Serializable] public class CheckBoxCellType : BaseCellType { }

    [Serializable]
    internal class CellData
    {
        // Colours as HTML names and aligns as ints: far smaller in view state than the structs.
        public string Text = "", BackColor, ForeColor;
        public object Tag, Value;
        public SpreadFont Font;
        public bool Locked;
        public int HorizontalAlign, VerticalAlign;
        public BaseCellType CellType;

        public static string FromColor(Color c) => c.IsEmpty ? null : ColorTranslator.ToHtml(c);
        public static Color ToColor(string s) => s == null ? Color.Empty : ColorTranslator.FromHtml(s);
    }

    /// <summary>Sparse cell storage, keyed by (row, column).</summary>
    [Serializable]
    internal class CellStore
    {
        [NonSerialized] private Dictionary<long, CellData> cells = new Dictionary<long, CellData>();
        private long[] keys; // the dictionary as two arrays while serialized
        private CellData[] values;

        [OnSerializing]
        private void Flatten(StreamingContext context) { keys = cells.Keys.ToArray(); values = cells.Values.ToArray(); }

        [OnSerialized]
        private void Clear(StreamingContext context) { keys = null; values = null; }

        [OnDeserialized]
        private void Restore(StreamingContext context)
        {
            cells = new Dictionary<long, CellData>();
            for (int i = 0; i < keys.Length; i++) cells[keys[i]] = values[i];
            Clear(context);
        }
        private static long Key(int row, int column) => ((long)row << 32) | (uint)column;

        public CellData Get(int row, int column, bool create)
        {
            if (!cells.TryGetValue(Key(row, column), out CellData data) && create)
                cells[Key(row, column)] = data = new CellData();
            return data;
        }

        /// <summary>Drops the cells at or beyond the given row or column count.</summary>
        public void Trim(int rowCount, int columnCount)
        {
            foreach (long key in cells.Keys.ToList())
                if ((int)(key >> 32) >= rowCount || (int)(key & 0xFFFFFFFF) >= columnCount)
                    cells.Remove(key);
        }
    }

    /// <summary>One cell of a sheet or header; reads never create anything, writes store.</summary>
    public class Cell
    {
        private readonly CellStore store;
        private readonly int row, column;

        internal Cell(CellStore store, int row, int column) { this.store = store; this.row = row; this.column = column; }

        private CellData Read => store.Get(row, column, false);
        private CellData Write => store.Get(row, column, true);

        /// <summary>Setting Text also sets Value to the same string.</summary>
        public string Text
        {
            get => Read?.Text ?? "";
            set { CellData d = Write; d.Text = value ?? ""; d.Value = value; }
        }

        /// <summary>Setting Value also sets Text to its string form.</summary>
        public object Value
        {
            get => Read?.Value;
            set { CellData d = Write; d.Value = value; d.Text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? ""; }
        }

        public object Tag { get => Read?.Tag; set => Write.Tag = value; }
        public Color BackColor { get => CellData.ToColor(Read?.BackColor); set => Write.BackColor = CellData.FromColor(value); }
        public Color ForeColor { get => CellData.ToColor(Read?.ForeColor); set => Write.ForeColor = CellData.FromColor(value); }
        public SpreadFont Font => Write.Font ?? (Write.Font = new SpreadFont());
        internal SpreadFont FontOrNull => Read?.Font;
        public bool Locked { get => Read?.Locked ?? false; set => Write.Locked = value; }
        public HorizontalAlign HorizontalAlign { get => (HorizontalAlign)(Read?.HorizontalAlign ?? 0); set => Write.HorizontalAlign = (int)value; }
        public VerticalAlign VerticalAlign { get => (VerticalAlign)(Read?.VerticalAlign ?? 0); set => Write.VerticalAlign = (int)value; }
        public BaseCellType CellType { get => Read?.CellType; set => Write.CellType = value; }
    }

    /// <summary>Cells[row, column] of a sheet or of its column header.</summary>
    public class CellCollection
    {
        private readonly CellStore store;
        internal CellCollection(CellStore store) { this.store = store; }
        public Cell this[int row, int column] => new Cell(store, row, column);
    }

    [Serializable]
    public class Row
    {
        private SpreadFont font;
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public SpreadFont Font => font ?? (font = new SpreadFont());
        internal SpreadFont FontOrNull => font;
    }

    [Serializable]
    public class Column
    {
        public int Width { get; set; }
        public bool Locked { get; set; }
        public HorizontalAlign HorizontalAlign { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>Rows of a sheet: Count is the sheet's RowCount.</summary>
    public class RowCollection
    {
        private readonly SheetView sheet;
        internal RowCollection(SheetView sheet) { this.sheet = sheet; }
        public int Count { get => sheet.RowCount; set => sheet.RowCount = value; }
        public Row this[int index] => sheet.GetRow(index, true);
    }

    /// <summary>Columns of a sheet: Count is the sheet's ColumnCount.</summary>
    public class ColumnCollection
    {
        private readonly SheetView sheet;
        internal ColumnCollection(SheetView sheet) { this.sheet = sheet; }
        public int Count { get => sheet.ColumnCount; set => sheet.ColumnCount = value; }
        public Column this[int index] => sheet.GetColumn(index, true);
    }

    [Serializable]
    public class SheetColumnHeader
    {
        internal readonly CellStore Store = new CellStore();
        public bool Visible { get; set; } = true;
        public StyleInfo DefaultStyle { get; } = new StyleInfo();
        public CellCollection Cells => new CellCollection(Store);
    }

    [Serializable]
    public class SheetRowHeader
    {
        public bool Visible { get; set; } = true;
    }

    [Serializable]
    public class SheetView
    {
        private int rowCount, columnCount;
        private readonly CellStore cells = new CellStore();
        private readonly Dictionary<int, Row> rows = new Dictionary<int, Row>();
        private readonly Dictionary<int, Column> columns = new Dictionary<int, Column>();

        public string SheetName { get; set; }
        /// <summary>
        /// Only stored here, and nothing renders a selection, whereas in the real Spread this
        /// colours the selected cells.
        /// </summary>
        public Color SelectionBackColor { get; set; }
        public bool AutoPostBack { get; set; }

        /// <summary>Shrinking drops what lay in the rows cut off.</summary>
        public int RowCount
        {
            get => rowCount;
            set
            {
                value = Math.Max(0, value);
                if (value < rowCount) { cells.Trim(value, int.MaxValue); DropKeys(rows, value); }
                rowCount = value;
            }
        }

        /// <summary>Shrinking drops what lay in the columns cut off (cells, headers, settings).</summary>
        public int ColumnCount
        {
            get => columnCount;
            set
            {
                value = Math.Max(0, value);
                if (value < columnCount) { cells.Trim(int.MaxValue, value); ColumnHeader.Store.Trim(int.MaxValue, value); DropKeys(columns, value); }
                columnCount = value;
            }
        }

        public RowCollection Rows => new RowCollection(this);
        public ColumnCollection Columns => new ColumnCollection(this);
        public CellCollection Cells => new CellCollection(cells);
        public SheetColumnHeader ColumnHeader { get; } = new SheetColumnHeader();
        public SheetRowHeader RowHeader { get; } = new SheetRowHeader();
        public StyleInfo DefaultStyle { get; } = new StyleInfo();

        internal Row GetRow(int index, bool create)
        {
            if (!rows.TryGetValue(index, out Row row) && create)
                rows[index] = row = new Row();
            return row;
        }

        internal Column GetColumn(int index, bool create)
        {
            if (!columns.TryGetValue(index, out Column column) && create)
                columns[index] = column = new Column();
            return column;
        }

        internal bool IsColumnVisible(int index) => GetColumn(index, false)?.Visible ?? true;
        internal bool IsEditable(int row, int column) => !(GetColumn(column, false)?.Locked ?? false) && !Cells[row, column].Locked;

        private static void DropKeys<T>(Dictionary<int, T> map, int count)
        {
            foreach (int key in map.Keys.Where(k => k >= count).ToList())
                map.Remove(key);
        }
    }

    public class SheetViewCollection
    {
        private readonly List<SheetView> sheets = new List<SheetView>();

        public void Add(SheetView sheet) { sheets.Add(sheet); }
        public SheetView this[int index] => sheets[index];
        public int Count => sheets.Count;
        internal SheetView[] ToArray() => sheets.ToArray();
        internal void ReplaceAll(SheetView[] saved) { sheets.Clear(); sheets.AddRange(saved); }
    }

    /// <summary>Builds the inline CSS for a cell, row, header or sheet.</summary>
    internal static class Css
    {
        public static string Of(Color fore, Color back, SpreadFont font, HorizontalAlign align, VerticalAlign valign, int width)
        {
            StringBuilder sb = new StringBuilder();
            if (!fore.IsEmpty) sb.Append("color:").Append(ColorTranslator.ToHtml(fore)).Append(';');
            if (!back.IsEmpty) sb.Append("background-color:").Append(ColorTranslator.ToHtml(back)).Append(';');
            if (font != null)
            {
                if (!string.IsNullOrEmpty(font.Name)) sb.Append("font-family:'").Append(font.Name.Replace("'", "")).Append("';");
                string size = FontSize(font.Size);
                if (size != null) sb.Append("font-size:").Append(size).Append(';');
                if (font.Bold) sb.Append("font-weight:bold;");
            }
            if (align != HorizontalAlign.NotSet) sb.Append("text-align:").Append(align.ToString().ToLowerInvariant()).Append(';');
            if (valign != VerticalAlign.NotSet) sb.Append("vertical-align:").Append(valign.ToString().ToLowerInvariant()).Append(';');
            if (width > 0) sb.Append("width:").Append(width.ToString(CultureInfo.InvariantCulture)).Append("px;");
            return sb.ToString();
        }

        private static string FontSize(FontUnit size)
        {
            if (size.Type == System.Web.UI.WebControls.FontSize.NotSet) return null;
            if (size.Type == System.Web.UI.WebControls.FontSize.AsUnit) return size.Unit.ToString(CultureInfo.InvariantCulture);
            string name = size.Type.ToString(); // e.g. XSmall, Medium: CSS x-small, medium
            return (name.StartsWith("XX") ? "xx-" + name.Substring(2) : name.StartsWith("X") ? "x-" + name.Substring(1) : name).ToLowerInvariant();
        }

        public static string Attr(string css) => css.Length == 0 ? "" : " style=\"" + System.Web.HttpUtility.HtmlEncode(css) + "\"";
    }
}
