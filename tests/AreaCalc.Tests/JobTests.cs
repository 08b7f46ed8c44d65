/*
 * Drives the whole app through a scripted screen: Run sends commands such as tap, type, pick, back
 * and sensor readings, Show and Text read what is displayed, and Phone holds fake device services
 * whose recorded calls and state the tests check. Most tests start on the main page and reach a
 * page through its tiles; Open pushes pages that have no tile straight onto the navigation stack.
 */
using AreaCalc.Core;
using Stubs.Device;
using UnitConverterApp.Helper;

namespace AreaCalc.Tests;

/// <summary>One test a job, each from the main page's tiles through the real pages.</summary>
public class JobTests : AppTest
{
    [Fact]
    public void MainPageShowsTilesAndBackAsksBeforeExiting()
    {
        string main = screen.Show();
        // Each tile sits on its own line, so the newlines keep a name from matching inside
        // another, like "Area".
        foreach (string tile in new[] { "Compass", "2D Area", "Leveler", "Unit Converter", "Volume", "GPS Area", "Saved Area" })
            Assert.Contains("\n" + tile + "\n", main);

        Assert.Contains("Exit from App?", Run("back"));
        // Answering no dismisses the prompt and keeps the app running; yes ends it.
        Assert.DoesNotContain("Exit from App?", Run("tap no"));
        Assert.False(screen.Ended);

        Run("back", "tap yes");
        Assert.True(screen.Ended);
    }

    [Theory]
    [InlineData("Length", "Kilometer", "5", "Meter", 5000)]
    [InlineData("Temperature", "Celsius", "100", "Fahrenheit", 212)]
    [InlineData("Area", "Hectare", "2", "Square Meter", 20000)]
    [InlineData("Volume", "Milliliter", "500", "Liter", 0.5)]
    [InlineData("Time", "Hour", "2", "Minute", 120)]
    [InlineData("Weight", "Pound", "10", "Kilogram", 4.536)]
    [InlineData("Data Storage", "kilobyte", "2", "byte", 2048)]
    [InlineData("Angle", "Degree", "180", "radian ", Math.PI)]
    [InlineData("Speed", "kilometer/hour", "36", "meter/second", 10)]
    [InlineData("Pressure", "Standard atmosphere [atm]", "1", "pascal [Pa]", 101325)]
    public void UnitConverterConvertsEachCategory(string card, string from, string value, string to, double expected)
    {
        Run("tap Unit Converter", "tap " + card);
        // The picker index is found by unit name, so the case does not depend on list order;
        // typing the value refreshes the list.
        Run($"pick picker {screen.Page.FindByName<Picker>("picker").Items.IndexOf(from)}", "type txtValue " + value);

        var rows = (IEnumerable<UnitData>)screen.Page.FindByName<ListView>("listview").ItemsSource;
        // Names must match exactly, trailing space in "radian " included; values compare to 3
        // decimals, as 10 pounds is 4.536 kg.
        Assert.Equal(expected, rows.First(u => u.UnitName == to).BaseValue, 3);
    }

    [Fact]
    public void NumberConverterRewritesInEveryBase()
    {
        // Picker entry 3 reads input as hexadecimal, as ff giving 255 shows; the field is shown
        // uppercased.
        string shown = Run("tap Unit Converter", "tap Number", "pick picker 3", "type txtValue ff");

        Assert.Contains("txtValue: \"FF\"", shown);
        Assert.Contains("0: Decimal | 255", shown);
        Assert.Contains("1: binary | 11111111", shown);
        Assert.Contains("2: octal | 377", shown);

        // 524288 is 2^19, so binary is a 1 and nineteen zeros; entry 1 reads binary back to
        // decimal.
        Assert.Contains("1: binary | 10000000000000000000", Run("pick picker 0", "type txtValue 524288"));
        Assert.Contains("0: Decimal | 524288", Run("pick picker 1", "type txtValue 10000000000000000000"));
    }

    [Fact]
    public void CompassShowsTheHeadingWhileShown()
    {
        Run("tap Compass", "compass 100");
        Assert.Equal("100° E", Text("lblHeading"));
        // The dial turns opposite to the heading so its north mark stays pointing north.
        Assert.Equal(-100, screen.Page.FindByName<Image>("imgDial").Rotation);

        Run("back");
        // Leaving the page must stop the compass.
        Assert.False(Phone.Compass.IsMonitoring);

        Phone.Compass.IsSupported = false;
        // When unsupported, a message appears and the heading stays at 0° N.
        Assert.Contains("Compass is not supported on this device.", Run("tap Compass"));
        Assert.Equal("0° N", Text("lblHeading"));
    }

    [Fact]
    public void CompassNamesTheDirectionAtItsBoundaries()
    {
        Run("tap Compass");
        // Each name covers 45 degrees centred on its direction: 22.5 starts NE, 337.5 wraps to N,
        // and -90 reads as W.
        foreach (var (heading, name) in new[] { (22.4, "N"), (22.5, "NE"), (337.4, "NW"), (337.5, "N"), (359.9, "N"), (180, "S"), (-90, "W") })
        {
            // Invariant formatting keeps the decimal point a dot whatever the test culture.
            screen.Run(FormattableString.Invariant($"compass {heading}"));
            Assert.EndsWith(" " + name, Text("lblHeading"));
        }
    }

    [Fact]
    public void LevelerShowsTheTiltWhileShown()
    {
        // x 0.5 and z 0.866 give atan(0.5 / 0.866) = 30 degrees of tilt about one axis and none
        // about the other.
        Run("tap Leveler", "accel 0.5 0 0.8660254");
        Assert.Equal("X 30.0°  Y 0.0°", Text("lblTilt"));
        Assert.True(screen.Page.FindByName<Image>("imgBubble").TranslationX < 0);

        Run("back");
        Assert.False(Phone.Accelerometer.IsMonitoring);
    }

    [Fact]
    public void RateFeedbackAndOtherAppsGoToTheStoreAndEmail()
    {
        Run("tap Rate", "tap Feedback", "tap Other Apps", "tap Open store");

        // Rate and Other Apps each open one link, in tap order; Feedback composes one email.
        Assert.Equal(new[]
        {
            "https://play.google.com/store/apps/details?id=com.example.areacalculator",
            "https://play.google.com/store/apps/developer?id=com.example",
        }, Phone.Launcher.Opened);
        var email = Assert.Single(Phone.Email.Composed);
        Assert.Equal(new[] { "feedback@example.com" }, email.To);
        Assert.Equal("Area Calculator Feedback", email.Subject);
    }

    [Fact]
    public void AdsRunAgainstTheAdsStandIn()
    {
        var console = Console.Out;
        var printed = new StringWriter();
        // Console output is captured to see the ad log, and restored in finally so later output is
        // not lost.
        Console.SetOut(printed);
        try
        {
            Run("tap Volume");
        }
        finally
        {
            Console.SetOut(console);
        }

        Assert.Contains("[ads] interstitial YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID", printed.ToString());
        Assert.Equal("YOUR_ADMOB_AD_UNIT_ID", screen.Page.FindByName<Plugin.MauiMTAdmob.Controls.MTAdView>("mymainAreaCalVol").AdsId);
    }

    [Theory]
    [InlineData(typeof(VolumeCalc.AppPages.SphereSector), "txtRadius 2;txtHeight 1", "lblResult", "8.378")]
    [InlineData(typeof(AreaCalc.Area.Circle2), "txtA 1", "lblArea", "3.141592654")]
    [InlineData(typeof(AreaCalc.Area.Hexgon2), "txtA 2", "lblArea", "10.392304845")]
    [InlineData(typeof(AreaCalc.Area.PentaGon2), "txtA 2", "lblPert", "10")]
    [InlineData(typeof(AreaCalc.Area.PentaGon2), "txtA 2", "lblArea", "6.881909602")]
    [InlineData(typeof(AreaCalc.Area.Rhombus2), "txtA 3", "lblPrem", "12")]
    [InlineData(typeof(AreaCalc.Area.quadrilateral), "txtA 6;txtB 4", "lblArea", "12")]
    public void PagesWithoutATileCalculateThroughTheirOwnClass(Type page, string inputs, string result, string expected)
    {
        Open(page);
        // Each ";"-separated pair becomes a type command, e.g. radius 2 and height 1 give
        // 2/3·π·4·1 = 8.378.
        Run(inputs.Split(';').Select(input => "type " + input).ToArray());
        Run("tap Calculate");
        Assert.Equal(expected, Text(result));
    }

    [Fact]
    public void OtherPagesWithoutATileWork()
    {
        Open(typeof(AreaCalc.UnitConverter.UnitHome));
        // Picker entry 6 with value 1 lists 10000 square metres.
        Assert.Contains("0: Square Meter | 10000", Run("pick picker 6", "type txtValue 1"));

        Open(typeof(AreaCalc.GPS.Settings));
        Run("pick pickerMapType 2", "pick pickerAreaUnit 6", "tap savebutton");
        // Saving writes the chosen picker indexes to preferences; after OK the settings page is
        // popped, leaving UnitHome on top.
        Assert.Equal(2, Phone.Preferences.Get(KeyConstants.MAPTYPE, 0));
        Assert.Equal(6, Phone.Preferences.Get(KeyConstants.AREAUNIT, 0));
        Assert.Contains("Settings saved", screen.Show());
        Run("tap OK");
        Assert.IsType<AreaCalc.UnitConverter.UnitHome>(screen.Page);

        // The rendered text names images by file, so the scale image shows up in it.
        Assert.Contains("(scalecm.png)", Open(typeof(AreaCalc.Compass.Scale)));
        Assert.Contains("Welcome to Xamarin.Forms!", Open(typeof(splash)));
        Open(typeof(AreaCalc.Area.TestHight));
        Assert.IsType<AreaCalc.Area.TestHight>(screen.Page);
    }

    [Fact]
    public void EmptyAndInvalidInputGiveTheirMessages()
    {
        Assert.Contains("Enter radius (r).", Run("tap 2D Area", "tap Circle", "tap Calculate"));
        Assert.Contains("Enter valid radius(r).", Run("tap OK", "type txtA abc", "tap Calculate"));
        // After invalid input the result label keeps its initial 0.0.
        Assert.Equal("0.0", Text("lblArea"));
    }

    string Open(Type page)
    {
        // Activator needs a parameterless constructor; the push is not awaited before Show renders
        // the page.
        screen.Page.Navigation.PushAsync((Page)Activator.CreateInstance(page)!);
        return screen.Show();
    }
}
