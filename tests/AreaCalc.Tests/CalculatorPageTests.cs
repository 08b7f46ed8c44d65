/*
 * Drives the calculator pages through the screen's command runner. Each case taps tiles along a
 * path from the start screen, types into named entries, taps Calculate and reads one label. The
 * label's text is compared as an exact string, so the app's rounding and number format are checked
 * along with the formula.
 */
namespace AreaCalc.Tests;

public class CalculatorPageTests : AppTest
{
    /// <summary>Taps the tiles and cards of the path, types each "name value" input and calculates.</summary>
    string Calculate(string path, string inputs, string result)
    {
        // A path such as "Triangle/Triangle Sides" (after the "2D Area/" prefix) becomes "tap 2D
        // Area", "tap Triangle", "tap Triangle Sides", one tap for each level.
        Run(path.Split('/').Select(tap => "tap " + tap).ToArray());
        // "txtA 3;txtB 4" becomes "type txtA 3" and "type txtB 4": the first word of each part
        // names the entry and the rest is its text.
        Run(inputs.Split(';').Select(input => "type " + input).ToArray());
        Run("tap Calculate");
        return Text(result);
    }

    /// <summary>
    /// Worked values: Rectangle 3 and 4 gives a diagonal of √(9+16) = 5. Circle 1.5 gives π·2.25 =
    /// 7.0686, shown as "7.069". Ellipse 3 and 2 gives 6π = 18.8496, shown as "18.85", so trailing
    /// zeros are dropped. The right-angle triangle 3 and 4 reads its perimeter, 3 + 4 + 5 = 12.
    /// </summary>
    [Theory]
    [InlineData("Square", "txtA 2", "lblArea", "4")]
    [InlineData("Rectangle", "txtA 3;txtB 4", "lbldia", "5")]
    [InlineData("Parallelogram", "txtA 3;txtB 4", "lblArea", "12")]
    [InlineData("Trapezoid", "txtA 3;txtB 5;txtC 2", "lblArea", "8")]
    [InlineData("Circle", "txtA 1.5", "lblArea", "7.069")]
    [InlineData("Ellipse", "txtA 3;txtB 2", "lblArea", "18.85")]
    [InlineData("pentagon", "txtA 2", "lblArea", "6.882")]
    [InlineData("Hexagon", "txtA 2", "lblArea", "10.392")]
    [InlineData("Heptagon", "txtA 1", "lblArea", "3.634")]
    [InlineData("Octagon", "txtA 1", "lblArea", "4.828")]
    [InlineData("Ring", "txtA 3;txtB 2", "lblArea", "15.708")]
    [InlineData("Circle Sector", "txtA 2;txtB 90", "lblArea", "3.142")]
    [InlineData("Triangle/Triangle", "txtBase 4;txtHeight 3", "lblArea", "6")]
    [InlineData("Triangle/Triangle Sides", "txtA 3;txtB 4;txtC 5", "lblArea", "6")]
    [InlineData("Triangle/Equilateral triangle", "txtA 2", "lblArea", "1.732")]
    [InlineData("Triangle/Isosceles triangle", "txtBase 5;txtHeight 6", "lblArea", "12")]
    [InlineData("Triangle/RightAngle triangle", "txtBase 3;txtHeight 4", "lblPrem", "12")]
    public void AreaPagesCalculate(string path, string inputs, string result, string expected)
    {
        // Every area tile sits under "2D Area", so only the rest of the path is given per case.
        Assert.Equal(expected, Calculate("2D Area/" + path, inputs, result));
    }

    /// <summary>
    /// Cylinder r 2, h 3 gives 12π = 37.699, and Cone r 3, h 4 gives π·9·4/3, the same 37.699. The
    /// Spherical slice row expects the full double (9π) rather than three decimals, so that result
    /// is shown unrounded.
    /// </summary>
    [Theory]
    [InlineData("Cylinder", "txtRadius 2;txtHeight 3", "37.699")]
    [InlineData("Hollow Cylinder", "txtRadius 3;txtInnerRadius 2;txtHeight 1", "15.708")]
    [InlineData("Filled Cylinder", "txtRadius 2;txtLength 3;txtDepth 2", "18.85")]
    [InlineData("Barrel", "txtBase 2;txtwidth 3;txtHeight 4", "92.153")]
    [InlineData("Cone", "txtRadius 3;txtHeight 4", "37.699")]
    [InlineData("Truncated cone", "txtRadius 2;txtLength 1;txtHeight 3", "21.991")]
    [InlineData("Cube", "txtLength 2", "8")]
    [InlineData("Rectangle Cuboid", "txtLength 2;txtHeight 3;txtWidth 4", "24")]
    [InlineData("Square Pyramid", "txtBase 3;txtHeight 4", "12")]
    [InlineData("Rectangle Pyramid", "txtBase 3;txtwidth 4;txtHeight 5", "20")]
    [InlineData("Frustum Pyramid", "txtBase 9;txtwidth 4;txtHeight 3", "19")]
    [InlineData("Prism", "txtRadius 3;txtLength 4;txtDepth 5;txtHeight 2", "12")]
    [InlineData("Sphere", "txtRadius 3", "113.097")]
    [InlineData("Spherical Cap", "txtRadius 2;txtHeight 1", "5.236")]
    [InlineData("Spherical segment", "txtRadius 1;txtLength 1;txtHeight 1", "3.665")]
    [InlineData("Spherical slice", "txtLength 3;txtHeight 90", "28.274333882308138")]
    [InlineData("Ellipsoid", "txtRadius 1;txtLength 2;txtDepth 3", "25.133")]
    [InlineData("Torus", "txtBase 3;txtHeight 1", "59.218")]
    public void VolumePagesCalculate(string card, string inputs, string expected)
    {
        // Every volume card reports in lblResult; only the card and inputs differ per case.
        Assert.Equal(expected, Calculate("Volume/" + card, inputs, "lblResult"));
    }

    [Fact]
    public void FrustumPyramidSideWithTheLargerBaseOnTop()
    {
        // With bases 1 and 9 and height 1, the expected 4.123 is √17 = √(((9−1)/2)² + 1²), so a
        // larger second base must still give a positive side.
        Assert.Equal("4.123", Calculate("Volume/Frustum Pyramid", "txtBase 1;txtwidth 9;txtHeight 1", "lblArea"));
    }
}
