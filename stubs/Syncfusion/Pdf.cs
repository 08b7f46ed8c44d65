// Stand-in for Syncfusion.Pdf (a paid licence, not to be used here): a document of A4 pages,
// written as a real PDF by PDFsharp.
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;
using PdfSharp.Drawing;

namespace Syncfusion.Pdf;

public class PdfDocument
{
    readonly PdfSharp.Pdf.PdfDocument document = new();

    public PdfDocument()
    {
        // Uncompressed page contents keep the drawn text readable in the file.
        document.Options.CompressContentStreams = false;
        Pages = new PdfPageCollection(document);
    }

    public PdfPageCollection Pages { get; }

    public void Save(Stream stream)
    {
        foreach (var page in Pages.All)
            page.Graphics.Dispose();
        document.Save(stream, false);
    }

    public void Close(bool completely) => document.Close();
}

public class PdfPageCollection
{
    readonly PdfSharp.Pdf.PdfDocument document;

    internal PdfPageCollection(PdfSharp.Pdf.PdfDocument document) { this.document = document; }

    internal List<PdfPage> All { get; } = new();

    public PdfPage Add()
    {
        var page = new PdfPage(document.AddPage());
        All.Add(page);
        return page;
    }
}

public class PdfPage
{
    /// <summary>The page margin on every side, in points.</summary>
    const float Margin = 40;

    readonly PdfSharp.Pdf.PdfPage page;

    internal PdfPage(PdfSharp.Pdf.PdfPage page)
    {
        this.page = page;
        page.Size = PdfSharp.PageSize.A4;
        var graphics = XGraphics.FromPdfPage(page);
        graphics.TranslateTransform(Margin, Margin);
        Graphics = new PdfGraphics(graphics);
    }

    public PdfGraphics Graphics { get; }

    public SizeF GetClientSize() =>
        new((float)page.Width.Point - 2 * Margin, (float)page.Height.Point - 2 * Margin);
}
