// Stand-in for Syncfusion.Pdf.Grid (a paid licence, not to be used here): a table of header rows
// and rows in fixed-width columns, drawn on one page through the page graphics.
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf.Grid;

/// <summary>
/// Only one built-in style exists here, and Draw gives it fixed orange rules and pale bands;
/// Syncfusion offers many built-in grid styles.
/// </summary>
public enum PdfGridBuiltinStyle { ListTable4Accent4 }

public delegate void PdfGridBeginCellLayoutEventHandler(object sender, PdfGridBeginCellLayoutEventArgs args);

public class PdfGridBeginCellLayoutEventArgs : EventArgs
{
    internal PdfGridBeginCellLayoutEventArgs(int cellIndex, RectangleF bounds)
    {
        CellIndex = cellIndex;
        Bounds = bounds;
    }

    /// <summary>The cell's column.</summary>
    public int CellIndex { get; }
    public RectangleF Bounds { get; }
}

public class PdfGridLayoutResult
{
    internal PdfGridLayoutResult(RectangleF bounds) { Bounds = bounds; }

    public RectangleF Bounds { get; }
}

public class PdfPaddings
{
    public PdfPaddings(float left, float right, float top, float bottom)
    {
        Left = left; Right = right; Top = top; Bottom = bottom;
    }

    internal float Left { get; }
    internal float Right { get; }
    internal float Top { get; }
    internal float Bottom { get; }
}

public class PdfGridColumn
{
    public float Width { get; set; }
}

public class PdfGridColumnCollection
{
    readonly List<PdfGridColumn> columns = new();

    public void Add(int count)
    {
        for (int i = 0; i < count; i++)
            columns.Add(new PdfGridColumn());
    }

    public PdfGridColumn this[int index] => columns[index];
    public int Count => columns.Count;
}

public class PdfGridRowStyle
{
    public PdfBrush? BackgroundBrush { get; set; }
    public PdfBrush? TextBrush { get; set; }
}

public class PdfGridCellStyle
{
    public PdfPaddings? CellPadding { get; set; }
    public PdfFont? Font { get; set; }
}

public class PdfGridCell
{
    public object? Value { get; set; }
    public PdfStringFormat StringFormat { get; set; } = new();
    public PdfGridCellStyle Style { get; } = new();
}

public class PdfGridRow
{
    internal PdfGridRow(int cells)
    {
        for (int i = 0; i < cells; i++)
            Cells.Add(new PdfGridCell());
    }

    public List<PdfGridCell> Cells { get; } = new();
    public PdfGridRowStyle Style { get; } = new();
    public float Height { get; set; }
}

/// <summary>The rows or the header rows of a grid, each with a cell for every column.</summary>
public class PdfGridRowCollection
{
    readonly List<PdfGridRow> rows = new();
    readonly PdfGridColumnCollection columns;

    internal PdfGridRowCollection(PdfGridColumnCollection columns) { this.columns = columns; }

    public PdfGridRow Add()
    {
        var row = new PdfGridRow(columns.Count);
        rows.Add(row);
        return row;
    }

    public PdfGridRow[] Add(int count)
    {
        var added = new PdfGridRow[count];
        for (int i = 0; i < count; i++)
            added[i] = Add();
        return added;
    }

    public void Clear() => rows.Clear();

    public PdfGridRow this[int index] => rows[index];
    public int Count => rows.Count;
}

public class PdfGrid
{
    /// <summary>Height of a row that sets none, and the padding of a cell that sets none.</summary>
    const float DefaultRowHeight = 20, DefaultPadding = 2;

    PdfGridBuiltinStyle? builtinStyle;

    public PdfGrid()
    {
        Rows = new PdfGridRowCollection(Columns);
        Headers = new PdfGridRowCollection(Columns);
    }

    public PdfGridColumnCollection Columns { get; } = new();
    public PdfGridRowCollection Rows { get; }
    public PdfGridRowCollection Headers { get; }

    public event PdfGridBeginCellLayoutEventHandler? BeginCellLayout;

    /// <summary>A built-in style rules every cell and shades every other row.</summary>
    public void ApplyBuiltinStyle(PdfGridBuiltinStyle style) => builtinStyle = style;

    /// <summary>
    /// Everything is drawn on the given page, running past its bottom when rows are many, whereas
    /// Syncfusion's grid continues onto new pages by default.
    /// </summary>
    public PdfGridLayoutResult Draw(PdfPage page, PointF location)
    {
        var graphics = page.Graphics;
        var rule = new PdfPen(new PdfColor(255, 192, 0), 0.5f);
        var band = new PdfSolidBrush(new PdfColor(255, 242, 204));
        float y = location.Y, width = 0;

        var all = Enumerable.Range(0, Headers.Count).Select(i => Headers[i])
            .Concat(Enumerable.Range(0, Rows.Count).Select(i => Rows[i])).ToList();
        for (int r = 0; r < all.Count; r++)
        {
            var row = all[r];
            // A row with no height set is 20 points tall however much text it holds, where
            // Syncfusion sizes rows to fit their text.
            float height = row.Height > 0 ? row.Height : DefaultRowHeight;
            float x = location.X;
            for (int c = 0; c < Columns.Count; c++)
            {
                var cell = row.Cells[c];
                var bounds = new RectangleF(x, y, Columns[c].Width, height);
                // The arguments carry only the column and the bounds here, while Syncfusion's also
                // give the row index, value, graphics and a Skip flag.
                BeginCellLayout?.Invoke(this, new PdfGridBeginCellLayoutEventArgs(c, bounds));

                var background = row.Style.BackgroundBrush ?? (builtinStyle != null && r % 2 == 1 ? band : null);
                if (background != null)
                    graphics.DrawRectangle(background, bounds);
                if (builtinStyle != null)
                    graphics.DrawRectangle(rule, bounds);

                var text = cell.Value?.ToString();
                if (!string.IsNullOrEmpty(text) && cell.Style.Font != null)
                {
                    var padding = cell.Style.CellPadding ?? new PdfPaddings(DefaultPadding, DefaultPadding, DefaultPadding, DefaultPadding);
                    var inner = new RectangleF(x + padding.Left, y + padding.Top,
                        bounds.Width - padding.Left - padding.Right, height - padding.Top - padding.Bottom);
                    graphics.DrawString(text, cell.Style.Font, row.Style.TextBrush ?? new PdfSolidBrush(new PdfColor(0, 0, 0)), inner, cell.StringFormat);
                }
                x += Columns[c].Width;
            }
            width = x - location.X;
            y += height;
        }
        return new PdfGridLayoutResult(new RectangleF(location.X, location.Y, width, y - location.Y));
    }
}
