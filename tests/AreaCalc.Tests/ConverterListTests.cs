/*
 * Checks the unit lists' conversion directly, without any screen. GetValueList takes the typed
 * text and the unit it is in and returns one row per unit in the list. The tests read BaseValue,
 * or BaseValueDisplay for number bases, and expect a FormatException for text that does not parse.
 */
using UnitConverterApp.Helper;

namespace AreaCalc.Tests;

public class ConverterListTests
{
    /// <summary>
    /// First throws when no unit has exactly this name, so a renamed unit fails the test here
    /// rather than in an assertion.
    /// </summary>
    static UnitData Row(BaseList list, string name) => list.GetList().First(u => u.UnitName == name);

    [Fact]
    public void ConvertsAValueIntoEveryUnitOfACategory()
    {
        var list = new TimeList();
        var rows = list.GetValueList("2", Row(list, "Hour"));

        Assert.Equal(list.GetList().Count, rows.Count);
        // The third argument is a precision in decimal places: 2 hours is 7200 seconds and 120
        // minutes.
        Assert.Equal(7200, rows.First(u => u.UnitName == "Second").BaseValue, 6);
        Assert.Equal(120, rows.First(u => u.UnitName == "Minute").BaseValue, 6);
        Assert.Equal(2, rows.First(u => u.UnitName == "Hour").BaseValue, 6);
    }

    [Fact]
    public void FactorsConvertToTheBaseAndBackInTheRightDirection()
    {
        var list = new LengthList();
        var rows = list.GetValueList("5", Row(list, "Kilometer"));

        Assert.Equal(5000, rows.First(u => u.UnitName == "Meter").BaseValue, 6);
        // 5000 m / 0.3048 = 16404.199 ft, which matches 16404.2 to one decimal place.
        Assert.Equal(16404.2, rows.First(u => u.UnitName == "Foot").BaseValue, 1);
    }

    [Fact]
    public void TemperatureUsesItsFormulas()
    {
        var list = new TempratureList();
        var rows = list.GetValueList("0", Row(list, "Celsius"));

        // No precision is given, so 0 °C must give exactly 32, 273.15 and 491.67 as doubles.
        Assert.Equal(32, rows.First(u => u.UnitName == "Fahrenheit").BaseValue);
        Assert.Equal(273.15, rows.First(u => u.UnitName == "Kelvin").BaseValue);
        Assert.Equal(491.67, rows.First(u => u.UnitName == "Rankine").BaseValue);

        // The reverse direction is checked too: 491.67 °R must come back as exactly 0 °C.
        var back = list.GetValueList("491.67", Row(list, "Rankine"));
        Assert.Equal(0, back.First(u => u.UnitName == "Celsius").BaseValue);
    }

    [Fact]
    public void NumberBasesAgree()
    {
        var list = new NumberList();
        // Returns the display text of every row, in list order, for one input.
        string[] Show(string value, string unit) =>
            list.GetValueList(value, Row(list, unit)).Select(u => u.BaseValueDisplay).ToArray();

        var fromDecimal = Show("255", "Decimal");
        Assert.Equal(fromDecimal, Show("FF", "hexadecimal"));
        Assert.Equal(fromDecimal, Show("11111111", "binary"));
        Assert.Equal(fromDecimal, Show("377", "octal"));
        // The first four rows are decimal, binary, octal and hexadecimal, in that order.
        Assert.Equal(new[] { "255", "11111111", "377", "FF" }, fromDecimal.Take(4));
    }

    /// <summary>
    /// Empty text and text that is not a number in the unit's base, such as "XYZ" in hexadecimal,
    /// must both fail to parse.
    /// </summary>
    public static TheoryData<BaseList, string, string> BadInput => new()
    {
        { new PressureList(), "pascal [Pa]", "" },
        { new AngleList(), "Degree", "abc" },
        { new TimeList(), "Second", "" },
        { new NumberList(), "hexadecimal", "XYZ" },
    };

    [Theory]
    [MemberData(nameof(BadInput))]
    public void TextThatDoesNotParseThrows(BaseList list, string unit, string value)
    {
        Assert.Throws<FormatException>(() => list.GetValueList(value, Row(list, unit)));
    }
}
