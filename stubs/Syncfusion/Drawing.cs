// Stand-in for Syncfusion.Drawing (a paid licence, not to be used here): the plain value types
// the PDF stand-in takes, in points.
namespace Syncfusion.Drawing;

public struct PointF
{
    public PointF(float x, float y) { X = x; Y = y; }
    public float X { get; }
    public float Y { get; }
}

public struct SizeF
{
    public SizeF(float width, float height) { Width = width; Height = height; }
    public float Width { get; }
    public float Height { get; }
}

public struct RectangleF
{
    public static readonly RectangleF Empty = new();

    public RectangleF(float x, float y, float width, float height)
    {
        X = x; Y = y; Width = width; Height = height;
    }

    public float X { get; }
    public float Y { get; }
    public float Width { get; }
    public float Height { get; }
    public float Bottom => Y + Height;
}

public struct Color
{
    public byte A { get; private set; }
    public byte R { get; private set; }
    public byte G { get; private set; }
    public byte B { get; private set; }

    public static Color FromArgb(int alpha, int red, int green, int blue) =>
        new() { A = (byte)alpha, R = (byte)red, G = (byte)green, B = (byte)blue };
}
