/*
 * Drives the GPS Area page and the saved-area, report and PDF screens through screen commands,
 * with Phone supplying location, preferences and the launcher. "map lat lng" presses the map at a
 * point, and the other commands act on named controls, pins or list rows. Most tests build a
 * square of four pins near 0,0 whose area, 10015.12 m², and side, 100.08 m, recur in the checks.
 * Results are read both from labels and from the text the screen shows.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using AreaCalc.Helper;
using Microsoft.Maui.Controls.Maps;
using Stubs.Device;

namespace AreaCalc.Tests;

public class GpsPageTests : AppTest
{
    // About 100 m in degrees at the equator.
    const string Side = "0.0009";

    Microsoft.Maui.Controls.Maps.Map Map => screen.Page.FindByName<Microsoft.Maui.Controls.Maps.Map>("mapMaui");

    /// <summary>
    /// Invariant formatting keeps the strings comparable with Side even when a test switches to a
    /// comma-decimal culture.
    /// </summary>
    IEnumerable<string> Pins => Map.Pins.Select(p => FormattableString.Invariant($"{p.Label}:{p.Location.Latitude},{p.Location.Longitude}"));

    /// <summary>Opens GPS Area with location on and taps a square of about 100 m by 100 m.</summary>
    void DrawSquare()
    {
        // Location is set before the page opens so that no permissions notice appears, unlike the
        // test with location off.
        Phone.Geolocation.Location = new Location(10, 20);
        Run("tap GPS Area", "map 0 0", $"map 0 {Side}", $"map {Side} {Side}", $"map {Side} 0");
    }

    [Fact]
    public void GpsAreaMeasuresSavesAndShowsInTheChosenUnits()
    {
        Phone.Geolocation.Location = new Location(10, 20);
        // Three corners are pressed on the map and the fourth is typed in through addpoint, so
        // both ways of adding a point must build one pin list.
        string shown = Run("tap GPS Area", "map 0 0", $"map 0 {Side}", $"map {Side} {Side}",
            "tap addpoint", $"type txtLat {Side}", "type txtLng 0", "tap OK");

        Assert.DoesNotContain("Permissions", shown);
        // The map centres on the phone's position (10, 20), even though the pins lie near 0,0.
        Assert.Equal(new Location(10, 20), Map.VisibleRegion!.Center);
        Assert.Equal(new[] { "1:0,0", $"2:0,{Side}", $"3:{Side},{Side}", $"4:{Side},0" }, Pins);
        Assert.Equal(4, Assert.Single(Map.MapElements).Geopath.Count);
        // 10015.12 m² is 1.0015 ha, which is the row the area list is expected to show next.
        Assert.Equal("10015.12 Square Meter", Text("lblArea"));

        Assert.Contains("Hectare | 1.0015", Run("tap showarea"));

        Run("tap Close", "tap save", "type txtAreaName Field", "tap Save");
        var saved = Assert.Single(new SavedData().GetSavedArea());
        Assert.Equal("Field", saved.Areaname);
        Assert.Equal(4, saved.Pins.Count);

        // Picker index 1 gives the satellite map and index 6 the hectare unit. After saving the
        // settings, the label shows "1 Hectare" rather than 1.0015.
        Run("tap OK", "tap setting", "pick pickerMapType 1", "pick pickerAreaUnit 6", "tap savebutton");
        Assert.Equal("1 Hectare", Text("lblArea"));
        Assert.Equal(MapType.Satellite, Map.MapType);
    }

    [Fact]
    public void WithoutLocationTheMapShowsTheLastPositionAndHowToAllowLocation()
    {
        // With location off, the stored last position is where the map opens.
        Phone.Preferences.Set("Latitude", 1.5);
        Phone.Preferences.Set("Longitude", 2.5);

        Assert.Contains("Permissions", Run("tap GPS Area"));
        Assert.Equal(new Location(1.5, 2.5), Map.VisibleRegion!.Center);
        Assert.DoesNotContain("Permissions", Run("tap Ok"));

        // Pressing the map writes the pressed point back as the stored last position.
        Run("map 3 4");
        Assert.Equal(3.0, Phone.Preferences.Get("Latitude", 0.0));
        Assert.Equal(4.0, Phone.Preferences.Get("Longitude", 0.0));
    }

    [Fact]
    public void PlaceSearchListsNamesHoldingTheTextInAnyCase()
    {
        Phone.Geolocation.Location = new Location(10, 20);
        Run("tap GPS Area", "tap search");

        // Read afresh each time, because the list is checked after each search.
        var places = () => ((IEnumerable<PlaceObj>)screen.Page.FindByName<ListView>("listviewPlace").ItemsSource).Select(p => p.Name);
        Run("type SearchContent land");
        // "land" matches anywhere in a name, as in "New Zealand" and "Thailand".
        Assert.Equal(new[] { "Finland", "Ireland", "Netherlands", "New Zealand", "Poland", "Switzerland", "Thailand" }, places());
        Run("type SearchContent INDIA");
        Assert.Equal(new[] { "India" }, places());

        // Choosing a row closes the search and centres the map on that place.
        Assert.DoesNotContain("SearchContent", Run("row 0"));
        Assert.Equal(new Location(20.59, 78.96), Map.VisibleRegion!.Center);
    }

    [Fact]
    public void FineTuneMovesTheChosenPointToTheMapCentre()
    {
        DrawSquare();
        Run("pin 2", "tap Fine Tune");
        // Fine Tune centres the map on the chosen pin, 2, at (0, 0.0009).
        Assert.Equal(new Location(0, 0.0009), Map.VisibleRegion!.Center);

        // "move" sets the new centre. The map press at 5,5 while fine-tuning adds no pin, as the
        // four-pin list below shows, and tick moves pin 2 to the centre.
        Run("move 0.0001 0.0012", "map 5 5", "tap tick");
        Assert.Equal(new[] { "1:0,0", "2:0.0001,0.0012", $"3:{Side},{Side}", $"4:{Side},0" }, Pins);
        Assert.NotEqual("10015.12 Square Meter", Text("lblArea"));
        // Tick brings the main bar back.
        Assert.True(screen.Page.FindByName<StackLayout>("tblMainBar").IsVisible);
    }

    [Fact]
    public void DeletingPointsRemovesTheChosenOnesAndNumbersTheRestAgain()
    {
        DrawSquare();
        // With pin 1 gone, the rest are numbered again from 1.
        Run("pin 1", "tap Delete");
        Assert.Equal(new[] { $"1:0,{Side}", $"2:{Side},{Side}", $"3:{Side},0" }, Pins);

        // Delete with nothing selected warns instead of deleting.
        Assert.Contains("Select at least one point", Run("tap cancel", "tap Delete"));
        // Toggles 0 and 2 pick the first and third of the three left, leaving one point, whose
        // area is 0.
        Run("tap OK", "toggle 0", "toggle 2", "tap Delete");
        Assert.Equal(new[] { $"1:{Side},{Side}" }, Pins);
        Assert.Equal("0 Square Meter", Text("lblArea"));

        // Deleting the last point leaves an empty map.
        Run("tap cancel", "toggle 0", "tap Delete");
        Assert.Empty(Map.Pins);
    }

    [Fact]
    public void SavingNeedsThreePointsAndAName()
    {
        Phone.Geolocation.Location = new Location(10, 20);
        // Two points are too few to save.
        Assert.Contains("Add at least three points to save an area.", Run("tap GPS Area", "map 0 0", "map 0 1", "tap save"));

        // A third point allows the save form, but an empty name is refused and nothing is stored.
        Run("tap OK", "map 1 1", "tap save", "tap Save");
        Assert.Equal("Enter area name", Text("lblSaveMessage"));
        Assert.Empty(new SavedData().GetSavedArea());
    }

    [Fact]
    public void SavedAreasOpenReportAndDeleteAfterConfirming()
    {
        // A phone whose decimal separator is a comma.
        var culture = CultureInfo.CurrentCulture;
        // Under de-DE the area label and side lengths use a decimal comma ("5007,56", "100,08"),
        // while the report's coordinates keep a dot.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            SavedAreasOpenReportAndDelete();
        }
        finally
        {
            // Restored in finally because tests in this assembly run one at a time and share the
            // culture.
            CultureInfo.CurrentCulture = culture;
        }
    }

    void SavedAreasOpenReportAndDelete()
    {
        // An empty store shows the notice instead of a list.
        Assert.Contains("You do not have any saved area.", Run("tap Saved Area"));
        new SavedData().SaveArea(new AreaData
        {
            Areaname = "Field",
            Pins = { new LatLng { Lat = 0, Lng = 0 }, new LatLng { Lat = 0, Lng = 0.0009 }, new LatLng { Lat = 0.0009, Lng = 0.0009 } },
        });

        // After going back and reopening, the stored area is listed as a row.
        Assert.Contains("0: (markericon.png) | Field", Run("back", "tap Saved Area"));
        Run("row 0");
        Assert.Equal(3, Map.Pins.Count);
        // Three corners of the square cover half of it: 10015.12 / 2 = 5007.56.
        Assert.Equal("5007,56 Square Meter", Text("lblArea"));

        // "row 0 report" opens the report for the first saved area.
        string report = Run("back", "row 0 report");
        Assert.Contains("Point  | latitude  | longitudes", report);
        Assert.Contains("3 |0.0009 |0.0009 |", report);
        // "1,2" names the side from point 1 to point 2, so its comma is not a decimal sign; 100.08
        // m / 0.3048 = 328.35 ft.
        Assert.Contains("1,2 |100,08 |328,35 |90 |", report);
        Assert.IsType<Report>(screen.Page);

        // No keeps the area; only Yes removes it.
        Run("back", "row 0 delete", "tap No");
        Assert.Single(new SavedData().GetSavedArea());
        Assert.DoesNotContain("Field", Run("row 0 delete", "tap Yes"));
        Assert.Empty(new SavedData().GetSavedArea());
    }

    [Fact]
    public void ReportShowsItsTablesAndWritesThePdf()
    {
        DrawSquare();
        string report = Run("tap report");

        Assert.Contains("3 |0.0009 |0.0009 |", report);
        // 90 and 180 match the headings of sides running east (1 to 2) and south (4 to 1).
        Assert.Contains("1,2 |100.08 |328.35 |90 |", report);
        Assert.Contains("4,1 |100.08 |328.35 |180 |", report);
        Assert.Contains("Hectare |1.0015 |", report);
        // 400.3 m is 4 × 100.08, and the diagonal 141.53 m is 100.08·√2, or 464.35 ft.
        Assert.Contains("Perimeter (m) |400.3 |", report);
        Assert.Contains("1,3 |141.53 |464.35 |", report);

        // Both exports open the same path, so the file read below is the second export, written
        // over the first.
        Run("tap Email PDF", "tap Email PDF");
        string pdf = GetDeviceInfo.GetPDFFilePath();
        Assert.Equal(new[] { pdf, pdf }, Phone.Launcher.Opened);
        // Latin-1 maps bytes to characters one to one, and the PDF's content streams are
        // uncompressed, so the drawn strings appear as "(text) Tj".
        string text = File.ReadAllText(pdf, System.Text.Encoding.Latin1);
        Assert.StartsWith("%PDF", text);
        foreach (string shown in new[] { "Area Report", "Points Detail", "Side Length", "Hectare", "1.0015", "400.3", "Diagonal Dimenssions", "141.53" })
            Assert.Contains("(" + shown + ") Tj", text);
        // The second export lists each header and point once, as the first.
        Assert.Single(Regex.Matches(text, @"\(Latitude\) Tj"));
        // "(0.0009) Tj" appears four times: once for point 2, twice for point 3 and once for point
        // 4, so no point is repeated.
        Assert.Equal(2, Regex.Matches(text, @"\(Unit\) Tj").Count);
        Assert.Equal(4, Regex.Matches(text, @"\(0\.0009\) Tj").Count);
    }
}
