/*
 * Checks the app's GPS and storage helpers directly, without any page: distances between
 * coordinates, the area of a latitude/longitude outline, area unit conversion and saving areas to
 * a folder.
 */
using AreaCalc.Helper;

namespace AreaCalc.Tests;

public class GpsRuleTests
{
    // About 100 m in degrees at the equator.
    const double Side = 100 / (Calculations.EarthRadius * Math.PI / 180);

    /// <summary>
    /// Formats each point as a "lat,lng" string, as GetArea takes them, and parses its string
    /// result back to a number.
    /// </summary>
    static double Area(params (double Lat, double Lng)[] points) =>
        double.Parse(new Calculations().GetArea(points.Select(p => $"{p.Lat},{p.Lng}").ToList()));

    [Fact]
    public void DistanceIsMeasuredOnTheEarthInMetres()
    {
        // One degree of latitude spans about 111195 m, compared to whole metres; identical points
        // give zero.
        Assert.Equal(111195, GetDeviceInfo.GetDistanceBetweenPoints(10, 20, 11, 20), 0);
        Assert.Equal(0, GetDeviceInfo.GetDistanceBetweenPoints(10, 20, 10, 20));
    }

    [Fact]
    public void AreaOfAnOutline()
    {
        // A square of Side degrees on the equator, about 100 m a side, so about 10000 square
        // metres.
        var square = new[] { (0.0, 0.0), (0.0, Side), (Side, Side), (Side, 0.0) };

        Assert.Equal(10000, Area(square), 0);
        // Reversing the point order must give the same area, so the result cannot carry the
        // winding's sign.
        Assert.Equal(Area(square), Area(square.Reverse().ToArray()), 6);
        // Three corners form half the square, 5000; two points enclose nothing, 0.
        Assert.Equal(5000, Area(square[0], square[1], square[2]), 0);
        Assert.Equal(0, Area(square[0], square[1]));
    }

    [Fact]
    public void AreaUnitsConvertBothWays()
    {
        var units = AreaUnits.GetList().Select(u => u.UnitName).ToList();
        // Looks rows up by the name's index in GetList, so this relies on GetAreaList returning
        // rows in that same order.
        double InUnit(List<UnitConverterApp.Helper.UnitData> rows, string name) => rows[units.IndexOf(name)].Area;

        Assert.Equal("Square Meter", units[0]);
        Assert.Equal(1, InUnit(AreaUnits.GetAreaList(10000), "Hectare"), 9);
        // The second argument picks the source unit by its index; without it the value is read as
        // square metres.
        Assert.Equal(10000, InUnit(AreaUnits.GetAreaList(1, units.IndexOf("Hectare")), "Square Meter"), 6);
        Assert.Equal(4046.86, InUnit(AreaUnits.GetAreaList(1, units.IndexOf("Arce")), "Square Meter"), 2);
    }

    [Fact]
    public void SavedAreasRoundTrip()
    {
        string folder = SavedData.Folder;
        // Folder is static, so the test points it at a fresh temp folder and restores it in
        // finally.
        SavedData.Folder = Path.Combine(Path.GetTempPath(), "areacalc-" + Guid.NewGuid());
        try
        {
            var saved = new SavedData();
            Assert.Empty(saved.GetSavedArea());

            saved.SaveArea(new AreaData { Areaname = "Field", Pins = { new LatLng { Lat = 1.5, Lng = 2.5 }, new LatLng { Lat = 3, Lng = 4 } } });
            saved.SaveArea(new AreaData { Areaname = "Garden" });

            // A new instance reads back from the folder, so the pins must survive storage, in
            // saving order.
            var listed = new SavedData().GetSavedArea();
            Assert.Equal(new[] { "Field", "Garden" }, listed.Select(a => a.Areaname));
            Assert.Equal(new[] { 1.5, 3 }, listed[0].Pins.Select(p => p.Lat));
            Assert.Equal(new[] { 2.5, 4 }, listed[0].Pins.Select(p => p.Lng));

            saved.DeleteFileName("Field");
            Assert.Equal(new[] { "Garden" }, saved.GetSavedArea().Select(a => a.Areaname));
        }
        finally
        {
            // Recursive delete removes the saved files along with the temp folder.
            Directory.Delete(SavedData.Folder, true);
            SavedData.Folder = folder;
        }
    }
}
