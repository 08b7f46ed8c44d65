// Stand-in for Syncfusion.Pdf.Graphics (a paid licence, not to be used here): pens, brushes,
// fonts, string formats and page graphics, each handed on to PDFsharp.
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using Syncfusion.Drawing;

namespace Syncfusion.Pdf.Graphics;

public struct PdfColor
{
    public PdfColor(byte red, byte green, byte blue) { Value = XColor.FromArgb(red, green, blue); }

    internal XColor Value { get; private set; }

    public static implicit operator PdfColor(Color color) =>
        new() { Value = XColor.FromArgb(color.A, color.R, color.G, color.B) };
}

/// <summary>
/// Only Solid and Custom exist here, and ToXPen draws every pen solid unless the style is Custom
/// and a pattern is set; Syncfusion's PdfDashStyle also has Dash, Dot, DashDot and DashDotDot.
/// </summary>
public enum PdfDashStyle { Solid, Custom }

public class PdfPen
{
    public PdfPen(PdfColor color, float width) { Color = color; Width = width; }

    /// <summary>
    /// Color and Width are private here, whereas Syncfusion's PdfPen exposes both as public
    /// properties.
    /// </summary>
    PdfColor Color { get; }
    float Width { get; }
    public PdfDashStyle DashStyle { get; set; }
    public float[]? DashPattern { get; set; }

    internal XPen ToXPen()
    {
        var pen = new XPen(Color.Value, Width);
        if (DashStyle == PdfDashStyle.Custom && DashPattern != null)
        {
            pen.DashStyle = XDashStyle.Custom;
            pen.DashPattern = Array.ConvertAll(DashPattern, d => (double)d);
        }
        return pen;
    }
}

public abstract class PdfBrush
{
    internal abstract XBrush ToXBrush();
}

public class PdfSolidBrush : PdfBrush
{
    readonly PdfColor color;

    public PdfSolidBrush(PdfColor color) { this.color = color; }

    internal override XBrush ToXBrush() => new XSolidBrush(color.Value);
}

public static class PdfBrushes
{
    public static PdfBrush White => new PdfSolidBrush(new PdfColor(255, 255, 255));
    public static PdfBrush Red => new PdfSolidBrush(new PdfColor(255, 0, 0));
}

public enum PdfFontStyle { Regular, Bold }

public abstract class PdfFont
{
    static readonly XGraphics measure =
        XGraphics.CreateMeasureContext(new XSize(10000, 10000), XGraphicsUnit.Point, XPageDirection.Downwards);

    internal XFont Font { get; init; } = null!;

    public float Height => (float)Font.GetHeight();

    public SizeF MeasureString(string text)
    {
        var size = measure.MeasureString(text, Font);
        return new SizeF((float)size.Width, (float)size.Height);
    }
}

/// <summary>
/// A TrueType font read from a stream. The stream is read from its start each time, so one stream
/// can make several fonts.
/// </summary>
public class PdfTrueTypeFont : PdfFont
{
    static readonly StreamFontResolver resolver = new();

    static PdfTrueTypeFont()
    {
        GlobalFontSettings.FontResolver = resolver;
    }

    public PdfTrueTypeFont(Stream fontStream, float size) : this(fontStream, size, PdfFontStyle.Regular) { }

    public PdfTrueTypeFont(Stream fontStream, float size, PdfFontStyle style)
    {
        fontStream.Position = 0;
        var data = new MemoryStream();
        fontStream.CopyTo(data);
        Font = new XFont(resolver.Add(data.ToArray()), size,
            style == PdfFontStyle.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
    }

    /// <summary>Serves the fonts read from streams to PDFsharp, one face name for each font file.</summary>
    sealed class StreamFontResolver : IFontResolver
    {
        readonly Dictionary<string, byte[]> faces = new();

        public string Add(byte[] data)
        {
            lock (faces)
            {
                foreach (var face in faces)
                    if (face.Value.AsSpan().SequenceEqual(data))
                        return face.Key;
                string name = "TrueType" + faces.Count;
                faces[name] = data;
                return name;
            }
        }

        // The file holds one style; bold is simulated.
        public FontResolverInfo? ResolveTypeface(string familyName, bool bold, bool italic) =>
            faces.ContainsKey(familyName) ? new FontResolverInfo(familyName, bold, italic) : null;

        public byte[]? GetFont(string faceName)
        {
            lock (faces)
                return faces.GetValueOrDefault(faceName);
        }
    }
}

/// <summary>
/// Only Left and Center exist here; Syncfusion's PdfTextAlignment also has Right and Justify.
/// </summary>
public enum PdfTextAlignment { Left, Center }

public enum PdfVerticalAlignment { Top, Middle, Bottom }

public class PdfStringFormat
{
    public PdfTextAlignment Alignment { get; set; }
    public PdfVerticalAlignment LineAlignment { get; set; }

    internal XStringFormat ToXStringFormat() => new()
    {
        Alignment = Alignment == PdfTextAlignment.Center ? XStringAlignment.Center : XStringAlignment.Near,
        LineAlignment = LineAlignment switch
        {
            PdfVerticalAlignment.Middle => XLineAlignment.Center,
            PdfVerticalAlignment.Bottom => XLineAlignment.Far,
            _ => XLineAlignment.Near,
        },
    };
}

/// <summary>Draws on one page's client area: the page less its margins.</summary>
public class PdfGraphics
{
    readonly XGraphics graphics;

    internal PdfGraphics(XGraphics graphics) { this.graphics = graphics; }

    static XRect Rect(RectangleF r) => new(r.X, r.Y, r.Width, r.Height);

    public void DrawRectangle(PdfPen pen, RectangleF rectangle) => graphics.DrawRectangle(pen.ToXPen(), Rect(rectangle));

    public void DrawRectangle(PdfBrush brush, RectangleF rectangle) => graphics.DrawRectangle(brush.ToXBrush(), Rect(rectangle));

    public void DrawLine(PdfPen pen, PointF from, PointF to) => graphics.DrawLine(pen.ToXPen(), from.X, from.Y, to.X, to.Y);

    public void DrawString(string text, PdfFont font, PdfBrush brush, PointF point) =>
        graphics.DrawString(text, font.Font, brush.ToXBrush(), point.X, point.Y, XStringFormats.TopLeft);

    public void DrawString(string text, PdfFont font, PdfBrush brush, RectangleF layout, PdfStringFormat format) =>
        graphics.DrawString(text, font.Font, brush.ToXBrush(), Rect(layout), format.ToXStringFormat());

    internal void Dispose() => graphics.Dispose();
}
