/*
 * Builds a land-area report from a list of "lat,lng" strings and an area value passed to the page.
 * The report is shown first as an HTML page in webView and, when the PDF button is pressed,
 * exported as a five-page PDF. The constructor stores the points and sizes five Syncfusion PdfGrid
 * fields, then createHTML calls the section builders in a fixed order. The side-length, area,
 * perimeter and diagonal builders add each HTML row to the matching grid as well, so the PDF
 * export only has to style and draw grids that are already filled. The perimeter field is summed
 * by GetSideLength and read by GetPerimeter, so GetSideLength must run first.
 */
using AreaCalc.Controls;
using AreaCalc.Helper;
using System.Globalization;
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Grid;
using Syncfusion.Pdf.Graphics;
using System.Text;
using System.Reflection;
using PointF = Syncfusion.Drawing.PointF;
using SizeF = Syncfusion.Drawing.SizeF;



namespace AreaCalc;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Report : ContentPage
{
    /// <summary>
    /// Bounds of the most recent cell laid out in the last column of whichever grid is being drawn.
    /// Grid_BeginCellLayout overwrites it for each such cell, so after a draw it holds the last
    /// row's cell.
    /// </summary>
    RectangleF TotalPriceCellBounds = RectangleF.Empty;
    /// <summary>
    /// Same as TotalPriceCellBounds, but for the second-to-last column.
    /// </summary>
    RectangleF QuantityCellBounds = RectangleF.Empty;
    /// <summary>
    /// These grids live as long as the page. During construction the HTML builders add data rows to
    /// every grid except gridPoints, and convertTOPdf styles and draws all of them on each export.
    /// </summary>
    PdfGrid gridPoints = new PdfGrid();
    PdfGrid gridSides = new PdfGrid();
    PdfGrid gridPerimeter = new PdfGrid();
    PdfGrid gridArea = new PdfGrid();
    PdfGrid gridDiagnol = new PdfGrid();
    /// <summary>
    /// Takes the points as "latitude,longitude" strings in drawing order, treated as a closed shape
    /// from the last point back to the first, plus an area computed by the caller. The whole HTML
    /// report is built here, so the page shows it as soon as it is created.
    /// </summary>
    public Report(List<string> lst, double area)
    {
        // InitializeComponent must come before createHTML, because createHTML sets webView.Source
        // on the control that InitializeComponent creates.
        InitializeComponent();

        // The list reference is kept, not copied, so changes the caller later makes to it show up
        // in a PDF export. The column counts below match the cells the Add methods fill: 3 for
        // points, 4 for sides, 2 each for perimeter and area, and 3 for diagonals.
        listOfPoints = lst;
        // Punkte
        gridPoints.Columns.Add(3);
        // Seiten
        gridSides.Columns.Add(4);
        // Umfang
        gridPerimeter.Columns.Add(2);
        // Fläche
        gridArea.Columns.Add(2);
        // Diagonale
        gridDiagnol.Columns.Add(3);

        createHTML(area);
    }

    /// <summary>
    /// Assembles the report as one HTML page from five table builders separated by line breaks,
    /// then shows it in webView. GetSideLength must run before GetPerimeter because GetSideLength
    /// is what sums the perimeter field.
    /// </summary>
    private void createHTML(double area)
    {
        try
        {
            // Fewer than two points cannot form a side, so a message page is shown instead and no
            // grid gets rows. The null test comes first, so Count is never read on a null list.
            if (listOfPoints == null || listOfPoints.Count < 2)
            {
                webView.Source = GetHTMLSource("<html><body>Please go back and draw area again to create report.");
                return;
            }

            // Replaces the builder field so the document starts empty.
            sbHtml = new StringBuilder();
            sbHtml.Append("<html><body>");
            sbHtml.Append(addPointsTable());
            sbHtml.Append("<br />");
            sbHtml.Append(GetSideLength());
            sbHtml.Append("<br />");
            sbHtml.Append(GetArea(area));
            sbHtml.Append("<br />");
            sbHtml.Append(GetPerimeter());
            sbHtml.Append("<br />");
            sbHtml.Append(GetSideLengthFromPointA());
            sbHtml.Append("</body></html>");

            webView.Source = GetHTMLSource(sbHtml.ToString());
        }
        catch (Exception ex)
        {
            // Exceptions not caught inside a builder end up here, and the page shows this message
            // followed by the exception text. An example is a malformed point in
            // GetSideLengthFromPointA, which has no try block.
            var str = "<html><body>Error!!! please go back and draw area again to create report." + ex.Message;
            webView.Source = GetHTMLSource(str);
        }
    }

    /// <summary>
    /// Builds the side table: one row per consecutive pair of points, then a closing row from the
    /// last point back to the first. Each row shows meters, feet (meters × 3.281) and bearing; for
    /// 4 points the rows are labelled 1,2 / 2,3 / 3,4 / 4,1. Each distance is also added to the
    /// perimeter field, and each row to gridSides.
    /// </summary>
    string GetSideLength()
    {
        try
        {
            int itemCounter = listOfPoints.Count;
            var sbHtml = new StringBuilder();

            sbHtml.Append("<table border-spacing=\"0\"  style=\"width:100%;background-color:#eee\">");
            sbHtml.Append("<tr style=\"background-color:#000000\" >");
            sbHtml.Append("<td style=\"color:white;\" colspan=\"4\"> Side Length </td>");
            sbHtml.Append("</tr>");

            sbHtml.Append("<tr style=\"background-color:#eee\" >");
            sbHtml.Append("<td> Side </td>");
            sbHtml.Append("<td> Length (Meter) </td>");
            sbHtml.Append("<td> Length (Feet) </td>");
            sbHtml.Append("<td> Angle from North </td>");
            sbHtml.Append("</tr>");

            string latlngA;
            string latlngB;
            double distance = 0;

            // Runs itemCounter - 1 times. With 2 points only side 1,2 comes from this loop, and
            // the closing row adds 2,1.
            for (int i = 0; i < itemCounter - 1; i++)
            {
                latlngA = listOfPoints[i];
                latlngB = listOfPoints[i + 1];

                // Even indexes get white rows and odd ones grey, so the stripes start with white.
                if (i % 2 == 0)
                {
                    sbHtml.Append("<tr style=\"background-color:#fff\" >");
                }
                else
                {
                    sbHtml.Append("<tr style=\"background-color:#eee\" >");
                }

                // The headers label this value as meters; multiplying by 3.281 gives feet, so 100
                // m shows as 328.1.
                distance = getDistance(latlngA, latlngB);

                // Labels use 1-based point numbers, so i = 0 gives "1,2".
                sbHtml.Append("<td>" + string.Format("{0},{1}", 1 + i, (1 + i + 1)) + "</td>");
                // "0.##" keeps at most two decimals and drops trailing zeros: 12.346 gives "12.35"
                // and 12.0 gives "12".
                sbHtml.Append("<td>" + distance.ToString("0.##") + "</td>");
                sbHtml.Append("<td>" + (distance * 3.281).ToString("0.##") + "</td>");
                sbHtml.Append("<td>" + AngleFromNorth(latlngA, latlngB) + "</td>");
                sbHtml.Append("</tr>");

                // The same formatted strings go into gridSides, so the PDF prints the same text as
                // the HTML. AngleFromNorth is computed a second time for this call.
                AddLength(string.Format("{0},{1}", 1 + i, (1 + i + 1)), distance.ToString("0.##"), (distance * 3.281).ToString("0.##"), AngleFromNorth(latlngA, latlngB), gridSides);

                // Adds to the field that GetPerimeter reads later.
                perimeter += distance;
            }

            // Closing side from the last point back to the first; the loop never covers this pair.
            latlngA = listOfPoints[itemCounter - 1];
            latlngB = listOfPoints[0];

            // Uses the index the loop would have reached next, which keeps the stripe pattern
            // unbroken. With 4 points the closing row has index 3 and is grey.
            if ((itemCounter - 1) % 2 == 0)
            {
                sbHtml.Append("<tr style=\"background-color:#fff\" >");
            }
            else
            {
                sbHtml.Append("<tr style=\"background-color:#eee\" >");
            }

            distance = getDistance(latlngA, latlngB);

            // Labelled "n,1", for example "4,1" for four points.
            sbHtml.Append("<td>" + string.Format("{0},{1}", itemCounter, 1) + "</td>");
            sbHtml.Append("<td>" + distance.ToString("0.##") + "</td>");
            sbHtml.Append("<td>" + (distance * 3.281).ToString("0.##") + "</td>");
            sbHtml.Append("<td>" + AngleFromNorth(latlngA, latlngB) + "</td>");

            perimeter += distance;
            AddLength(string.Format("{0},{1}", itemCounter, 1), distance.ToString("0.##"), (distance * 3.281).ToString("0.##"), AngleFromNorth(latlngA, latlngB), gridSides);

            sbHtml.Append("</tr>");

            sbHtml.Append("</table>");

            return sbHtml.ToString();
        }
        catch (Exception ex)
        {
            // On failure the partial table is dropped, and only this error text is returned for
            // createHTML to insert as the section.
            return "Error!!! please draw area again to create report." + ex.Message;
        }
    }

    /// <summary>
    /// Lists every point with its 1-based number and the latitude and longitude text exactly as
    /// stored, without parsing it as a number. A point with no comma throws on the [1] index, and
    /// the catch below turns that into error text.
    /// </summary>
    string addPointsTable()
    {
        try
        {
            int itemCounter = listOfPoints.Count;
            var sbHtml = new StringBuilder();

            sbHtml.Append("<table border-spacing=\"0\"  style=\"width:100%;background-color:#eee\">");
            sbHtml.Append("<tr style=\"background-color:#000000\" >");
            sbHtml.Append("<td style=\"color:white;\" colspan=\"3\"> Points </td>");
            sbHtml.Append("</tr>");

            sbHtml.Append("<tr style=\"background-color:#eee\" >");
            sbHtml.Append("<td> Point </td>");
            sbHtml.Append("<td> latitude </td>");
            sbHtml.Append("<td> longitudes </td>");
            sbHtml.Append("</tr>");

            string latlngA;

            for (int i = 0; i < itemCounter; i++)
            {
                latlngA = listOfPoints[i];

                if (i % 2 == 0)
                {
                    sbHtml.Append("<tr style=\"background-color:#fff\" >");
                }
                else
                {
                    sbHtml.Append("<tr style=\"background-color:#eee\" >");
                }
                sbHtml.Append("<td>" + (1 + i).ToString() + "</td>");
                // Split(",") works on the raw string, so any spaces around the values stay in the
                // output.
                sbHtml.Append("<td>" + latlngA.Split(",")[0] + "</td>");
                sbHtml.Append("<td>" + latlngA.Split(",")[1] + "</td>");

                sbHtml.Append("</tr>");

            }

            sbHtml.Append("</table>");

            return sbHtml.ToString();
        }
        catch (Exception ex)
        {
            return "Error!!! please draw area again to create report." + ex.Message;
        }
    }

    /// <summary>
    /// Wraps an HTML string so webView renders it directly instead of loading a URL.
    /// </summary>
    HtmlWebViewSource GetHTMLSource(string str)
    {
        var source = new HtmlWebViewSource();
        source.Html = str;
        return source;
    }

    /// <summary>
    /// Parses both "lat,lng" strings and passes the four degree values to
    /// GetDeviceInfo.GetDistanceBetweenPoints; the callers label the result as meters. A missing
    /// comma or non-numeric text throws here, and each caller's own error handling decides what the
    /// report shows.
    /// </summary>
    double getDistance(string latLngA, string LatLngB)
    {
        // The points are written with the invariant culture, so they are read back with it.
        double latA = double.Parse(latLngA.Split(',')[0], CultureInfo.InvariantCulture);
        double lngA = double.Parse(latLngA.Split(',')[1], CultureInfo.InvariantCulture);

        double latB = double.Parse(LatLngB.Split(',')[0], CultureInfo.InvariantCulture);
        double lngB = double.Parse(LatLngB.Split(',')[1], CultureInfo.InvariantCulture);

        return GetDeviceInfo.GetDistanceBetweenPoints(latA, lngA, latB, lngB);
    }

    /// <summary>
    /// Computes the initial great-circle bearing from point1 to point2, in degrees, with atan2(sin
    /// Δlng·cos latB, cos latA·sin latB − sin latA·cos latB·cos Δlng). Atan2 gives values from −180
    /// to 180, not 0 to 360. From 0,0 to 0,1, y is about 0.01745 and x is 0, so the result is 90
    /// (due east); from 0,1 to 0,0 it is −90.
    /// </summary>
    string AngleFromNorth(string point1, string point2)
    {
        string strAngle = "";
        try
        {
            double latA = double.Parse(point1.Split(',')[0], CultureInfo.InvariantCulture);
            double lngA = double.Parse(point1.Split(',')[1], CultureInfo.InvariantCulture);

            double latB = double.Parse(point2.Split(',')[0], CultureInfo.InvariantCulture);
            double lngB = double.Parse(point2.Split(',')[1], CultureInfo.InvariantCulture);

            double y = Math.Sin(ConvertToRadians(lngB - lngA)) * Math.Cos(ConvertToRadians(latB));
            double x = Math.Cos(ConvertToRadians(latA)) * Math.Sin(ConvertToRadians(latB)) - Math.Sin(ConvertToRadians(latA)) * Math.Cos(ConvertToRadians(latB)) * Math.Cos(ConvertToRadians(lngB - lngA));
            double bearingA = Math.Atan2(y, x);

            bearingA = bearingA * 180 / Math.PI;

            // Uses the same two-decimal format as the distances, so 45.678 becomes "45.68".
            strAngle = bearingA.ToString("0.##");

        }
        catch
        {

            // Any parse failure leaves an empty bearing cell instead of failing the whole side
            // table.
            strAngle = "";

        }


        return strAngle;
    }

    //Helper mehod to convert angle to radians
    public double ConvertToRadians(double angle)
    {
        // Degrees to radians: 180 gives π and 90 gives π/2.
        return (Math.PI / 180) * angle;
    }

    /// <summary>
    /// Asks AreaUnits.GetAreaList for the area in a set of units and writes one row per entry, both
    /// to the HTML table and to gridArea. "0.####" keeps up to four decimals, so 1234.56789 shows
    /// as "1234.5679".
    /// </summary>
    string GetArea(double Area)
    {
        var UnitAreaList = AreaUnits.GetAreaList(Area);

        var sbHtml = new StringBuilder();
        sbHtml.Append("<table border-spacing=\"0\"  style=\"width:100%;background-color:#eee\">");
        sbHtml.Append("<tr style=\"background-color:#000000\" >");
        sbHtml.Append("<td  style=\"color:white;\" colspan=\"2\"> Area </td>");
        sbHtml.Append("</tr>");

        // The order and number of rows come entirely from GetAreaList. Every row here is white,
        // unlike the striped tables.
        foreach (var data in UnitAreaList)
        {
            sbHtml.Append("<tr style=\"background-color:#fff\" >");
            sbHtml.Append("<td>" + data.UnitName + "</td>");
            sbHtml.Append("<td>" + data.Area.ToString("0.####") + "</td>");
            sbHtml.Append("</tr>");

            AddArea(data.UnitName, data.Area.ToString("0.####"), gridArea);
        }

        sbHtml.Append("</table>");

        return sbHtml.ToString();

    }

    /// <summary>
    /// Reads the perimeter field summed by GetSideLength and shows it in meters and in kilometers
    /// (divided by 1000): 1234.5 gives "1234.5" and "1.23". Both rows also go to gridPerimeter.
    /// </summary>
    string GetPerimeter()
    {
        var sbHtml = new StringBuilder();
        sbHtml.Append("<table border-spacing=\"0\"  style=\"width:100%;background-color:#eee\">");
        sbHtml.Append("<tr style=\"background-color:#000000\" >");
        sbHtml.Append("<td style=\"color:white;\" colspan=\"2\"> Perimeter </td>");
        sbHtml.Append("</tr>");

        sbHtml.Append("<tr style=\"background-color:#eee\" >");
        sbHtml.Append("<td>Perimeter (m)</td>");
        sbHtml.Append("<td>" + perimeter.ToString("0.##") + "</td>");
        sbHtml.Append("</tr>");

        AddPerimter("Perimeter (m)", perimeter.ToString("0.##"), gridPerimeter);

        sbHtml.Append("<tr style=\"background-color:#fff\" >");
        sbHtml.Append("<td>Perimeter (Km)</td>");
        sbHtml.Append("<td>" + (perimeter / 1000).ToString("0.##") + "</td>");
        // The grid row is added before the HTML row closes; the two outputs are independent, so
        // this order has no effect.
        AddPerimter("Perimeter (Km)", (perimeter / 1000).ToString("0.##"), gridPerimeter);

        sbHtml.Append("</tr>");


        sbHtml.Append("</table>");

        return sbHtml.ToString();

    }

    /// <summary>
    /// Lists straight distances from point 1 to each point that is not its neighbour, that is,
    /// points 3 through n-1, since sides 1,2 and n,1 are already in the side table. With 5 points
    /// the rows are 1,3 and 1,4. With 3 points or fewer the loop does not run, and only the
    /// headings and the closing lines remain.
    /// </summary>
    string GetSideLengthFromPointA()
    {
        // Sets the shared perimeter back to zero. By the time createHTML calls this method,
        // GetPerimeter has already written the value into the HTML and gridPerimeter.
        perimeter = 0;

        int itemCounter = listOfPoints.Count();
        var sbHtml = new StringBuilder();

        sbHtml.Append("<table border-spacing=\"0\"  style=\"width:100%;background-color:#eee\">");
        sbHtml.Append("<tr style=\"background-color:#000000\" >");
        sbHtml.Append("<td style=\"color:white;\" colspan=\"3\"> Diagonal Dimensions </td>");
        sbHtml.Append("</tr>");

        sbHtml.Append("<tr style=\"background-color:#fff\" >");
        sbHtml.Append("<td> Side </td>");
        sbHtml.Append("<td> Length (Meter) </td>");
        sbHtml.Append("<td> Length (Feet) </td>");
        sbHtml.Append("</tr>");

        string latlngA;
        string latlngB;

        // Starts at index 2 (point 3) and stops before the last index (point n).
        for (int i = 2; i < itemCounter - 1; i++)
        {
            latlngA = listOfPoints[0];
            latlngB = listOfPoints[i];

            // The stripes are the reverse of the side table: even indexes are grey here, so the
            // first row (i = 2) is grey.
            if (i % 2 == 0)
            {
                sbHtml.Append("<tr style=\"background-color:#eee\" >");
            }
            else
            {
                sbHtml.Append("<tr style=\"background-color:#fff\" >");
            }

            // There is no try block here, so a bad point throws out to createHTML, which replaces
            // the whole report with the error page.
            double distance = getDistance(latlngA, latlngB);

            sbHtml.Append("<td>" + string.Format("{0},{1}", 1, (1 + i)) + "</td>");
            sbHtml.Append("<td>" + distance.ToString("0.##") + "</td>");
            sbHtml.Append("<td>" + (distance * 3.281).ToString("0.##") + "</td>");

            sbHtml.Append("</tr>");

            AddDiagonal(string.Format("{0},{1}", 1, (1 + i)), distance.ToString("0.##"), (distance * 3.281).ToString("0.##"), gridDiagnol);
        }

        sbHtml.Append("</tr>");
        // Fixed credit and contact lines; they appear only in the HTML report, not in the PDF.
        sbHtml.Append("<tr><td style=\"color:Black;\" colspan=\"3\"> Thanks to Morgan Fieldstone for providing all calculations.</td></tr>");
        sbHtml.Append("<tr><td style=\"color:Blue;\" colspan=\"3\"> <span style=\"font - weight:bold\">Northgate Design Studio</span></td></tr>");
        sbHtml.Append("<tr><td style=\"color:Black;\" colspan=\"3\"> Architects and Interior Designers</td></tr>");
        sbHtml.Append("<tr><td style=\"color:Black;\" colspan=\"3\"> studio@northgate.example</td></tr>");
        sbHtml.Append("</table>");

        return sbHtml.ToString();
    }

    void CreatePDF()
    {

    }

    /// <summary>
    /// Running total of all side lengths in the units the distance helper returns. GetSideLength
    /// fills it and GetPerimeter reads it.
    /// </summary>
    double perimeter;

    StringBuilder sbHtml = new StringBuilder();


    /// <summary>
    /// The constructor replaces this with the caller's list.
    /// </summary>
    List<string> listOfPoints = new List<string>();

    /// <summary>
    /// Shows the progress overlay, builds and saves the PDF synchronously, then asks the system to
    /// open the saved file through Launcher. Any exception from the export or the launch shows an
    /// alert. The overlay is hidden after the try/catch, so it goes away whether or not the export
    /// succeeded.
    /// </summary>
    private async void btnPDF_Clicked(object sender, EventArgs e)
    {
        try
        {
            overlayProgress.IsVisible = true;
            
         
            // The PDF grids were filled while the HTML was built; each export sets their header
            // row again in place of the last one.
            convertTOPdf();
            // The path comes from the same helper class that saved the report, and the file is
            // opened read-only.
            string filePath = GetDeviceInfo.GetPDFFilePath();

            await Launcher.Default.OpenAsync(new OpenFileRequest
            {
                Title = "Some Title",
                File = new ReadOnlyFile(filePath)
            });
            
        }
        catch (Exception ex)
        {
            await DisplayAlert("Error", "Unable to generate pdf file.", "OK");
        }

        overlayProgress.IsVisible = false;
    }

    /// <summary>
    /// Renders the report as five pages in a fixed order: points, side lengths, area, perimeter and
    /// diagonals, each with the same border and blue header. It reuses the grids filled while the
    /// HTML was built, except the points grid, which PointGrid refills. It then saves the document
    /// to a memory stream and passes that stream to GetDeviceInfo.SavePDFReport.
    /// </summary>
    public void convertTOPdf()
    {
        //Create a new PDF document.
        PdfDocument doc = new PdfDocument();
        //Create a new PDF page.
        PdfPage page = doc.Pages.Add();
        // for draw 
        PdfGraphics graphics = page.Graphics;

        // The first page's client size is used for the border and header on every page.
        float width = page.GetClientSize().Width;
        float height = page.GetClientSize().Height;
        float headerheight = 80;
        // One font stream is shared by every font made here and in DrawPageHeader, and closed when
        // the export ends; the resource name has to match the embedded resource exactly, or the
        // stream is null.
        using Stream fontStream = typeof(MainPage).GetTypeInfo().Assembly.GetManifestResourceStream("AreaCalc.Resources.Raw.OpenSansRegularfont.ttf");

        // Three fonts come from one stream: 30 pt for the title, 18 pt for section captions, the
        // header count and grid body text, and 9 pt bold for grid headers.
        PdfTrueTypeFont headerFont = new PdfTrueTypeFont(fontStream, 30);
        PdfTrueTypeFont arialRegularFont = new PdfTrueTypeFont(fontStream, 18);
        PdfTrueTypeFont arialBoldFont = new PdfTrueTypeFont(fontStream, 9, PdfFontStyle.Bold);

        float x = 0;
        float y = 5;
        float lineSpace = 10;

        var borderColor = Syncfusion.Drawing.Color.FromArgb(255, 142, 170, 219);
        PdfPen borderPen = new PdfPen(borderColor, 1f);


        //Draw page border
        DrawBorder(page, borderColor, borderPen, width, height);

        //Draw page header
        DrawPageHeader(page, borderColor, borderPen, width, height, headerheight, headerFont, arialRegularFont, arialBoldFont, fontStream);


        //Set text
        string textString = "Piont Details";
        SizeF textSize = arialRegularFont.MeasureString(textString);

        //Draw point details
        y = headerheight + y;
        // y becomes 80 + 5 = 85 for the first caption, just below the header; the grid itself is
        // drawn 40 points lower, at 125.
        y = PointGrid("Points Detail", page, lineSpace, y, headerFont, arialBoldFont, arialRegularFont);

        //Add new pdf page
        page = doc.Pages.Add();

        //Draw page border
        DrawBorder(page, borderColor, borderPen, width, height);

        //Draw page header
        DrawPageHeader(page, borderColor, borderPen, width, height, headerheight, headerFont, arialRegularFont, arialBoldFont, fontStream);


        // Each later page starts its caption at a fixed 100, below the 80-point header, instead of
        // using the y returned for the previous page.
        y = 100;
        y = SideLengthGrid("Side Length", page, lineSpace, y, headerFont, arialBoldFont, arialRegularFont);

        //Add new pdf page
        page = doc.Pages.Add();
        //Draw page border
        DrawBorder(page, borderColor, borderPen, width, height);

        //Draw page header
        DrawPageHeader(page, borderColor, borderPen, width, height, headerheight, headerFont, arialRegularFont, arialBoldFont, fontStream);


        y = 100;
        y = AreaGrid("Area in different units.", page, lineSpace, y, headerFont, arialBoldFont, arialRegularFont);

        //Add new pdf page
        page = doc.Pages.Add();
        //Draw page border
        DrawBorder(page, borderColor, borderPen, width, height);

        //Draw page header
        DrawPageHeader(page, borderColor, borderPen, width, height, headerheight, headerFont, arialRegularFont, arialBoldFont, fontStream);


        y = 100;
        y = PerimeterGrid("Perimeter", page, lineSpace, y, headerFont, arialBoldFont, arialRegularFont);

        //Add new pdf page
        page = doc.Pages.Add();

        //Draw page header
        DrawPageHeader(page, borderColor, borderPen, width, height, headerheight, headerFont, arialRegularFont, arialBoldFont, fontStream);

        //Draw page border
        DrawBorder(page, borderColor, borderPen, width, height);

        y = 100;
        y = DiagonalGrid("Diagonal Dimenssions", page, lineSpace, y, headerFont, arialBoldFont, arialRegularFont);


        // draw dash border
        borderPen.DashStyle = PdfDashStyle.Custom;
        // The pattern is 3 units on and 3 off. It is set on the shared pen only after every border
        // has been drawn, so only this line is dashed.
        borderPen.DashPattern = new float[] { 3, 3 };
        
        // graphics was taken from the first page before any other page was added, so this dashed
        // line is drawn on page one, 100 points above the bottom of the client area.
        graphics.DrawLine(borderPen, new PointF(0, height - 100), new PointF(width, height - 100));        

        // Save document into stream.
        MemoryStream stream = new MemoryStream();
        try
        {
            doc.Save(stream);
            //Close the document.
            doc.Close(true);
            // Saving leaves the position at the end; rewinding lets the next reader start at the
            // first byte.
            stream.Position = 0;

            Helper.GetDeviceInfo.SavePDFReport(stream);
        }
        finally
        {
            // The finally block disposes the stream whether saving succeeds or throws.
            if (stream != null)
            {
                stream.Dispose();
            }
        }

    }

    /// <summary>
    /// Runs for each cell as a grid is laid out and records the bounds of cells in the last and
    /// second-to-last columns into the two fields. CellIndex is the column position, so for a
    /// two-column grid these are columns 1 and 0, and for the side grid they are columns 3 and 2.
    /// </summary>
    void Grid_BeginCellLayout(object sender, PdfGridBeginCellLayoutEventArgs args)
    {
        //Get the current grid.
        PdfGrid grid = sender as PdfGrid;
        if (args.CellIndex == grid.Columns.Count - 1)
        {
            TotalPriceCellBounds = args.Bounds;
        }
        else if (args.CellIndex == grid.Columns.Count - 2)
        {
            QuantityCellBounds = args.Bounds;
        }
    }

    /// <summary>
    /// Appends one row and fills cells 0 to 2, matching the three columns of gridPoints.
    /// </summary>
    void AddPoints(string productId, string lat, string lng, PdfGrid grid)
    {
        ////Add values to list
        PdfGridRow row1 = grid.Rows.Add();
        row1.Cells[0].Value = productId;
        row1.Cells[1].Value = lat;
        row1.Cells[2].Value = lng;
    }

    /// <summary>
    /// Adds one row per unit with the name and the already formatted area. The values are strings,
    /// so the PDF prints them exactly as the HTML does.
    /// </summary>
    void AddArea(string unit, string area, PdfGrid grid)
    {
        ////Add values to list
        PdfGridRow row1 = grid.Rows.Add();
        row1.Cells[0].Value = unit;
        row1.Cells[1].Value = area;
    }

    /// <summary>
    /// Fills four cells matching the four columns of gridSides: label, meters, feet and bearing.
    /// </summary>
    void AddLength(string side, string LenghtMeter, string LengthFeet, string AngleFromNorth, PdfGrid grid)
    {
        ////Add values to list
        PdfGridRow row1 = grid.Rows.Add();
        row1.Cells[0].Value = side;
        row1.Cells[1].Value = LenghtMeter;
        row1.Cells[2].Value = LengthFeet;
        row1.Cells[3].Value = AngleFromNorth;
    }

    /// <summary>
    /// Same two-cell layout as AddArea, used for the meter and kilometer rows.
    /// </summary>
    void AddPerimter(string unit, string area, PdfGrid grid)
    {
        ////Add values to list
        PdfGridRow row1 = grid.Rows.Add();
        row1.Cells[0].Value = unit;
        row1.Cells[1].Value = area;
    }

    /// <summary>
    /// Fills three cells matching gridDiagnol: label, meters and feet.
    /// </summary>
    void AddDiagonal(string unit, string lenMeter, string lenFeet, PdfGrid grid)
    {
        ////Add values to list
        PdfGridRow row1 = grid.Rows.Add();
        row1.Cells[0].Value = unit;
        row1.Cells[1].Value = lenMeter;
        row1.Cells[2].Value = lenFeet;

    }


    /// <summary>
    /// Strokes one rectangle around the whole client area with the given pen.
    /// </summary>
    void DrawBorder(PdfPage page, PdfColor borderColor, PdfPen borderPen, float pageWidth, float pageHeight)
    {
        page.Graphics.DrawRectangle(borderPen, new RectangleF(0, 0, pageWidth, pageHeight));
    }

    /// <summary>
    /// Paints the 80-point header band. A full-width light blue bar holds "Area Report", centred in
    /// a box 50 points wider than the measured title. From x = 400 to the right edge, a darker box
    /// shows the number of points, with a "Total Points" label above it.
    /// </summary>
    void DrawPageHeader(PdfPage page, PdfColor borderColor, PdfPen borderPen, float pageWidth, float pageHeight,
                        float headerHeight, PdfTrueTypeFont headerFont, PdfTrueTypeFont arialRegularFont,
                        PdfTrueTypeFont arialBoldFont, Stream fontStream)
    {
        PdfStringFormat format = new PdfStringFormat();
        format.Alignment = PdfTextAlignment.Center;
        format.LineAlignment = PdfVerticalAlignment.Middle;

        // Header fill, darker fill for the count box, and white text, all fully opaque.
        PdfBrush brush = new PdfSolidBrush(Syncfusion.Drawing.Color.FromArgb(255, 91, 126, 215));
        PdfBrush brush2 = new PdfSolidBrush(Syncfusion.Drawing.Color.FromArgb(255, 65, 104, 209));
        PdfBrush textBrush = new PdfSolidBrush(Syncfusion.Drawing.Color.FromArgb(255, 255, 255, 255));

        //Draw Header
        page.Graphics.DrawRectangle(brush, new RectangleF(0, 0, pageWidth, headerHeight));

        //Set text
        string header = "Area Report";
        // The right-hand box runs from x = 400 to the page's right edge at full header height.
        RectangleF textRect = new RectangleF(400, 0, pageWidth - 400, headerHeight);
        SizeF size = headerFont.MeasureString(header);

        page.Graphics.DrawString(header, headerFont, textBrush, new RectangleF(0, 0, size.Width + 50, headerHeight), format);
        page.Graphics.DrawRectangle(brush2, textRect);
        // The count is centred in a box 10 points taller than the header, which puts it 5 points
        // below the band's middle.
        page.Graphics.DrawString(listOfPoints.Count.ToString(), arialRegularFont, textBrush, new RectangleF(400, 0, pageWidth - 400, headerHeight + 10), format);

        // Assigning a new 9 pt font changes only this method's parameter; the caller's 18 pt font
        // is untouched.
        arialRegularFont = new PdfTrueTypeFont(fontStream, 9, PdfFontStyle.Regular);

        format.LineAlignment = PdfVerticalAlignment.Bottom;
        // Bottom alignment in a box of height headerHeight / 2 minus the font height puts the
        // label above the count. With an 80-point header, the label ends at 40 minus the font
        // height from the top.
        page.Graphics.DrawString("Total Points", arialRegularFont, textBrush, new RectangleF(400, 0, pageWidth - 400, headerHeight / 2 - arialRegularFont.Height), format);

    }

    /// <summary>
    /// Draws the caption in red at y and the points grid 40 points below it, then returns a next y
    /// taken from the grid's layout bounds. Every grid method follows the same steps: reset the
    /// header row, set column widths, style the header and body cells, apply the built-in style,
    /// hook the layout event, then draw.
    /// </summary>
    float PointGrid(string header, PdfPage page, float lineSpace, float y, PdfTrueTypeFont headerFont, PdfTrueTypeFont arialBoldFont, PdfTrueTypeFont arialRegularFont)
    {
        page.Graphics.DrawString(header, arialRegularFont, PdfBrushes.Red, new PointF(10, y));

        int counter = 1;
        //Add points to grid
        // Points are added to the grid here rather than during HTML building, so the rows of an
        // earlier export are cleared first.
        gridPoints.Rows.Clear();
        // Numbering restarts at 1, and the latitude and longitude cells get the raw text on either
        // side of the comma, as in the HTML table.
        foreach (string position in listOfPoints)
        {
            AddPoints(counter.ToString(), position.Split(",")[0], position.Split(",")[1], gridPoints);
            counter++;
        }

        //Declare pdfgrid

        PdfGrid pdfGrid = gridPoints;
        pdfGrid.Headers.Clear();
        // Headers.Add(1) returns the rows it added; [0] is the single header row styled below.
        PdfGridRow header1 = pdfGrid.Headers.Add(1)[0];
        //Initialize and set header styles
        header1.Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(68, 114, 196));
        header1.Style.TextBrush = PdfBrushes.White;

        header1.Cells[0].Value = "Point";
        header1.Cells[1].Value = "Latitude";
        header1.Cells[2].Value = "Longitudes";

        // The column widths total 70 + 200 + 200 = 470 points.
        pdfGrid.Columns[0].Width = 70;
        pdfGrid.Columns[1].Width = 200;
        pdfGrid.Columns[2].Width = 200;

        //Format headers
        for (int i = 0; i < pdfGrid.Headers.Count; i++)
        {
            // Header rows are 20 points high and body rows 23.
            pdfGrid.Headers[i].Height = 20;
            for (int j = 0; j < pdfGrid.Columns.Count; j++)
            {
                //Column alignment
                PdfStringFormat headerFormat = new PdfStringFormat();
                headerFormat.LineAlignment = PdfVerticalAlignment.Middle;
                headerFormat.Alignment = PdfTextAlignment.Left;

                //Add left padding to the first and third columns.

                if (j == 0 || j == 2)
                    pdfGrid.Headers[i].Cells[j].Style.CellPadding = new PdfPaddings(30, 1, 1, 1);
                pdfGrid.Headers[i].Cells[j].StringFormat = headerFormat;
                //Set font to headers
                pdfGrid.Headers[i].Cells[j].Style.Font = arialBoldFont;
            }
        }

        //Format rows
        for (int i = 0; i < pdfGrid.Rows.Count; i++)
        {
            pdfGrid.Rows[i].Height = 23;
            for (int j = 0; j < pdfGrid.Columns.Count; j++)
            {
                //Column alignment
                PdfStringFormat rowFormat = new PdfStringFormat();
                rowFormat.LineAlignment = PdfVerticalAlignment.Middle;
                rowFormat.Alignment = PdfTextAlignment.Left;

                //Add left padding to the first and third columns.
                if (j == 0 || j == 2)
                    pdfGrid.Rows[i].Cells[j].Style.CellPadding = new PdfPaddings(30, 1, 1, 1);

                //Add alignment to cells containing text
                pdfGrid.Rows[i].Cells[j].StringFormat = rowFormat;

                //Set font
                pdfGrid.Rows[i].Cells[j].Style.Font = arialRegularFont;
            }
        }

        //Apply built-in grid style
        pdfGrid.ApplyBuiltinStyle(PdfGridBuiltinStyle.ListTable4Accent4);

        //Record cell bounds while laying out
        pdfGrid.BeginCellLayout += new PdfGridBeginCellLayoutEventHandler(Grid_BeginCellLayout);

        //Draw the grid
        PdfGridLayoutResult result = pdfGrid.Draw(page, new PointF(5, y + 40));

        // Adds the incoming y to the grid's bottom plus lineSpace: with y = 85, a bottom of 300
        // and lineSpace 10, the result is 395.
        y = y + result.Bounds.Bottom + lineSpace;

        return y;
    }

    /// <summary>
    /// Draws gridSides, whose rows come from GetSideLength, with a fourth column for the bearing.
    /// The widths total 70 + 110 + 110 + 150 = 440 points.
    /// </summary>
    float SideLengthGrid(string header, PdfPage page, float lineSpace, float y, PdfTrueTypeFont headerFont, PdfTrueTypeFont arialBoldFont, PdfTrueTypeFont arialRegularFont)
    {
        page.Graphics.DrawString(header, arialRegularFont, PdfBrushes.Red, new PointF(10, y));

        //Declare pdfgrid
        PdfGrid pdfGrid = gridSides;
        pdfGrid.Headers.Clear();
        PdfGridRow header1 = pdfGrid.Headers.Add(1)[0];
        //Initialize and set header styles
        header1.Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(68, 114, 196));
        header1.Style.TextBrush = PdfBrushes.White;

        header1.Cells[0].Value = "Side";
        header1.Cells[1].Value = "Length (Meter)";
        header1.Cells[2].Value = "Length (Feet)";
        header1.Cells[3].Value = "Angle From North";

        pdfGrid.Columns[0].Width = 70;
        pdfGrid.Columns[1].Width = 110;
        pdfGrid.Columns[2].Width = 110;
        pdfGrid.Columns[3].Width = 150;

        //Format headers
        for (int i = 0; i < pdfGrid.Headers.Count; i++)
        {
            pdfGrid.Headers[i].Height = 20;
            for (int j = 0; j < pdfGrid.Columns.Count; j++)
            {
                //Column alignment
                PdfStringFormat headerFormat = new PdfStringFormat();
                headerFormat.LineAlignment = PdfVerticalAlignment.Middle;
                headerFormat.Alignment = PdfTextAlignment.Left;

                //Add left padding to the first and third columns.

                if (j == 0 || j == 2)
                    pdfGrid.Headers[i].Cells[j].Style.CellPadding = new PdfPaddings(30, 1, 1, 1);
                pdfGrid.Headers[i].Cells[j].StringFormat = headerFormat;
                //Set font to headers
                pdfGrid.Headers[i].Cells[j].Style.Font = arialBoldFont;
            }
        }

        //Format rows
        for (int i = 0; i < pdfGrid.Rows.Count; i++)
        {
            pdfGrid.Rows[i].Height = 23;
            for (int j = 0; j < pdfGrid.Columns.Count; j++)
            {
                //Column alignment
                PdfStringFormat rowFormat = new PdfStringFormat();
                rowFormat.LineAlignment = PdfVerticalAlignment.Middle;
                rowFormat.Alignment = PdfTextAlignment.Left;

                //Add left padding to the first and third columns.
                if (j == 0 || j == 2)
                    pdfGrid.Rows[i].Cells[j].Style.CellPadding = new PdfPaddings(30, 1, 1, 1);

                //Add alignment to cells containing text
                pdfGrid.Rows[i].Cells[j].StringFormat = rowFormat;

                //Set font
                pdfGrid.Rows[i].Cells[j].Style.Font = arialRegularFont;
            }
        }

        //Apply built-in grid style
        pdfGrid.ApplyBuiltinStyle(PdfGridBuiltinStyle.ListTable4Accent4);

        //Record cell bounds while laying out
        pdfGrid.BeginCellLayout += new PdfGridBeginCellLayoutEventHandler(Grid_BeginCellLayout);

        //Draw the grid
        PdfGridLayoutResult result = pdfGrid.Draw(page, new PointF(5, y + 40));

        // Returns the grid's bottom plus lineSpace, so a bottom of 300 gives 310.
        y = result.Bounds.Bottom + lineSpace;

        return y;
    }


    /// <summary>
    /// Draws gridArea, filled by GetArea, as two 250-point columns.
    /// </summary>
    float AreaGrid(string header, PdfPage page, float lineSpace, float y, PdfTrueTypeFont headerFont, PdfTrueTypeFont arialBoldFont, PdfTrueTypeFont arialRegularFont)
    {
        page.Graphics.DrawString(header, arialRegularFont, PdfBrushes.Red, new PointF(10, y));

        //Declare pdfgrid
        PdfGrid pdfGrid = gridArea;
        pdfGrid.Headers.Clear();
        PdfGridRow header1 = pdfGrid.Headers.Add(1)[0];
        //Initialize and set header styles
        header1.Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(68, 114, 196));
        header1.Style.TextBrush = PdfBrushes.White;

        header1.Cells[0].Value = "Unit";
        header1.Cells[1].Value = "Area";


        pdfGrid.Columns[0].Width = 250;
        pdfGrid.Columns[1].Width = 250;

        //Format headers
        for (int i = 0; i < pdfGrid.Headers.Count; i++)
        {
            // With only two columns the j == 2 padding test never matches here, so only the Unit
            // column is indented.
            pdfGrid.Headers[i].Height = 20;
            for (int j = 0; j < pdfGrid.Columns.Count; j++)
            {
                //Column alignment
                PdfStringFormat headerFormat = new PdfStringFormat();
                headerFormat.LineAlignment = PdfVerticalAlignment.Middle;
                headerFormat.Alignment = PdfTextAlignment.Left;

                //Add left padding to the first and third columns.

                if (j == 0 || j == 2)
                    pdfGrid.Headers[i].Cells[j].Style.CellPadding = new PdfPaddings(30, 1, 1, 1);
                pdfGrid.Headers[i].Cells[j].StringFormat = headerFormat;
                //Set font to headers
                pdfGrid.Headers[i].Cells[j].Style.Font = arialBoldFont;
            }
        }

        //Format rows
        for (int i = 0; i < pdfGrid.Rows.Count; i++)
        {
            pdfGrid.Rows[i].Height = 23;
            for (int j = 0; j < pdfGrid.Columns.Count; j++)
            {
                //Column alignment
                PdfStringFormat rowFormat = new PdfStringFormat();
                rowFormat.LineAlignment = PdfVerticalAlignment.Middle;
                rowFormat.Alignment = PdfTextAlignment.Left;

                //Add left padding to the first and third columns.
                if (j == 0 || j == 2)
                    pdfGrid.Rows[i].Cells[j].Style.CellPadding = new PdfPaddings(30, 1, 1, 1);

                //Add alignment to cells containing text
                pdfGrid.Rows[i].Cells[j].StringFormat = rowFormat;

                //Set font
                pdfGrid.Rows[i].Cells[j].Style.Font = arialRegularFont;
            }
        }

        //Apply built-in grid style
        pdfGrid.ApplyBuiltinStyle(PdfGridBuiltinStyle.ListTable4Accent4);

        //Record cell bounds while laying out
        pdfGrid.BeginCellLayout += new PdfGridBeginCellLayoutEventHandler(Grid_BeginCellLayout);

        //Draw the grid
        PdfGridLayoutResult result = pdfGrid.Draw(page, new PointF(5, y + 40));

        y = result.Bounds.Bottom + lineSpace;

        return y;
    }


    /// <summary>
    /// Draws the two perimeter rows from GetPerimeter in two 250-point columns. As in AreaGrid,
    /// only the first column gets the left padding.
    /// </summary>
    float PerimeterGrid(string header, PdfPage page, float lineSpace, float y, PdfTrueTypeFont headerFont, PdfTrueTypeFont arialBoldFont, PdfTrueTypeFont arialRegularFont)
    {
        page.Graphics.DrawString(header, arialRegularFont, PdfBrushes.Red, new PointF(10, y));

        //Declare pdfgrid
        PdfGrid pdfGrid = gridPerimeter;
        pdfGrid.Headers.Clear();
        PdfGridRow header1 = pdfGrid.Headers.Add(1)[0];
        //Initialize and set header styles
        header1.Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(68, 114, 196));
        header1.Style.TextBrush = PdfBrushes.White;

        header1.Cells[0].Value = "Unit";
        header1.Cells[1].Value = "Value";

        pdfGrid.Columns[0].Width = 250;
        pdfGrid.Columns[1].Width = 250;

        //Format headers
        for (int i = 0; i < pdfGrid.Headers.Count; i++)
        {
            pdfGrid.Headers[i].Height = 20;
            for (int j = 0; j < pdfGrid.Columns.Count; j++)
            {
                //Column alignment
                PdfStringFormat headerFormat = new PdfStringFormat();
                headerFormat.LineAlignment = PdfVerticalAlignment.Middle;
                headerFormat.Alignment = PdfTextAlignment.Left;

                //Add left padding to the first and third columns.

                if (j == 0 || j == 2)
                    pdfGrid.Headers[i].Cells[j].Style.CellPadding = new PdfPaddings(30, 1, 1, 1);
                pdfGrid.Headers[i].Cells[j].StringFormat = headerFormat;
                //Set font to headers
                pdfGrid.Headers[i].Cells[j].Style.Font = arialBoldFont;
            }
        }

        //Format rows
        for (int i = 0; i < pdfGrid.Rows.Count; i++)
        {
            pdfGrid.Rows[i].Height = 23;
            for (int j = 0; j < pdfGrid.Columns.Count; j++)
            {
                //Column alignment
                PdfStringFormat rowFormat = new PdfStringFormat();
                rowFormat.LineAlignment = PdfVerticalAlignment.Middle;
                rowFormat.Alignment = PdfTextAlignment.Left;

                //Add left padding to the first and third columns.
                if (j == 0 || j == 2)
                    pdfGrid.Rows[i].Cells[j].Style.CellPadding = new PdfPaddings(30, 1, 1, 1);

                //Add alignment to cells containing text
                pdfGrid.Rows[i].Cells[j].StringFormat = rowFormat;

                //Set font
                pdfGrid.Rows[i].Cells[j].Style.Font = arialRegularFont;
            }
        }

        //Apply built-in grid style
        pdfGrid.ApplyBuiltinStyle(PdfGridBuiltinStyle.ListTable4Accent4);

        //Record cell bounds while laying out
        pdfGrid.BeginCellLayout += new PdfGridBeginCellLayoutEventHandler(Grid_BeginCellLayout);

        //Draw the grid
        PdfGridLayoutResult result = pdfGrid.Draw(page, new PointF(5, y + 40));

        y = result.Bounds.Bottom + lineSpace;

        return y;
    }

    /// <summary>
    /// Draws gridDiagnol, filled by GetSideLengthFromPointA, in three 110-point columns. With three
    /// points or fewer that grid has no data rows, so only the caption and header row appear.
    /// </summary>
    float DiagonalGrid(string header, PdfPage page, float lineSpace, float y, PdfTrueTypeFont headerFont, PdfTrueTypeFont arialBoldFont, PdfTrueTypeFont arialRegularFont)
    {
        page.Graphics.DrawString(header, arialRegularFont, PdfBrushes.Red, new PointF(10, y));

        //Declare pdfgrid
        PdfGrid pdfGrid = gridDiagnol;
        pdfGrid.Headers.Clear();
        PdfGridRow header1 = pdfGrid.Headers.Add(1)[0];
        //Initialize and set header styles
        header1.Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(68, 114, 196));
        header1.Style.TextBrush = PdfBrushes.White;

        header1.Cells[0].Value = "Side";
        header1.Cells[1].Value = "Length(Meter)";
        header1.Cells[2].Value = "Length(Feet)";

        pdfGrid.Columns[0].Width = 110;
        pdfGrid.Columns[1].Width = 110;
        pdfGrid.Columns[2].Width = 110;


        //Format headers
        for (int i = 0; i < pdfGrid.Headers.Count; i++)
        {
            pdfGrid.Headers[i].Height = 20;
            for (int j = 0; j < pdfGrid.Columns.Count; j++)
            {
                //Column alignment
                PdfStringFormat headerFormat = new PdfStringFormat();
                headerFormat.LineAlignment = PdfVerticalAlignment.Middle;
                headerFormat.Alignment = PdfTextAlignment.Left;

                //Add left padding to the first and third columns.

                if (j == 0 || j == 2)
                    pdfGrid.Headers[i].Cells[j].Style.CellPadding = new PdfPaddings(30, 1, 1, 1);
                pdfGrid.Headers[i].Cells[j].StringFormat = headerFormat;
                //Set font to headers
                pdfGrid.Headers[i].Cells[j].Style.Font = arialBoldFont;
            }
        }

        //Format rows
        for (int i = 0; i < pdfGrid.Rows.Count; i++)
        {
            pdfGrid.Rows[i].Height = 23;
            for (int j = 0; j < pdfGrid.Columns.Count; j++)
            {
                //Column alignment
                PdfStringFormat rowFormat = new PdfStringFormat();
                rowFormat.LineAlignment = PdfVerticalAlignment.Middle;
                rowFormat.Alignment = PdfTextAlignment.Left;

                //Add left padding to the first and third columns.
                if (j == 0 || j == 2)
                    pdfGrid.Rows[i].Cells[j].Style.CellPadding = new PdfPaddings(30, 1, 1, 1);

                //Add alignment to cells containing text
                pdfGrid.Rows[i].Cells[j].StringFormat = rowFormat;

                //Set font
                pdfGrid.Rows[i].Cells[j].Style.Font = arialRegularFont;
            }
        }

        //Apply built-in grid style
        pdfGrid.ApplyBuiltinStyle(PdfGridBuiltinStyle.ListTable4Accent4);

        //Record cell bounds while laying out
        pdfGrid.BeginCellLayout += new PdfGridBeginCellLayoutEventHandler(Grid_BeginCellLayout);

        //Draw the grid
        PdfGridLayoutResult result = pdfGrid.Draw(page, new PointF(5, y + 40));

        // As in PointGrid, the incoming y is added: y = 100, a bottom of 250 and lineSpace 10 give
        // 360.
        y = y + result.Bounds.Bottom + lineSpace;

        return y;
    }

    /// <summary>
    /// Sums the last column of every data row, parsing each cell's text with the invariant culture,
    /// so rows ending in "1.5" and "2.25" give 3.75. A cell whose text is not a number, such as the
    /// empty bearing AngleFromNorth returns on failure, makes float.Parse throw.
    /// </summary>
    float GetTotalAmount(PdfGrid grid)
    {
        float total = 0;
        for (int i = 0; i < grid.Rows.Count; i++)
        {
            float rowValue = float.Parse(grid.Rows[i].Cells[grid.Columns.Count - 1].Value.ToString(), CultureInfo.InvariantCulture);
            total += rowValue;
        }
        return total;
    }
}
