namespace AreaCalc.Compass;

/// <summary>
/// The compass (tool 1) or the leveler (tool 2). The sensor runs while the page is shown.
/// </summary>
public partial class Home : ContentPage
{
    readonly int tool;

    public Home(int tool)
    {
        InitializeComponent();
        this.tool = tool;
        cntCompass.IsVisible = tool == 1;
        cntLeveler.IsVisible = tool == 2;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        try
        {
            if (tool == 1)
            {
                if (!Microsoft.Maui.Devices.Sensors.Compass.Default.IsSupported)
                {
                    overlayMessage.ShowMessage("Compass is not supported on this device.", false, true);
                    return;
                }
                Microsoft.Maui.Devices.Sensors.Compass.Default.ReadingChanged += Compass_ReadingChanged;
                Microsoft.Maui.Devices.Sensors.Compass.Default.Start(SensorSpeed.UI);
            }
            else
            {
                if (!Accelerometer.Default.IsSupported)
                {
                    overlayMessage.ShowMessage("Accelerometer is not supported on this device.", false, true);
                    return;
                }
                Accelerometer.Default.ReadingChanged += Accelerometer_ReadingChanged;
                Accelerometer.Default.Start(SensorSpeed.UI);
            }
        }
        catch
        {
            overlayMessage.ShowMessage("Unable to start the sensor.", false, true);
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        try
        {
            if (tool == 1)
            {
                Microsoft.Maui.Devices.Sensors.Compass.Default.ReadingChanged -= Compass_ReadingChanged;
                if (Microsoft.Maui.Devices.Sensors.Compass.Default.IsMonitoring)
                    Microsoft.Maui.Devices.Sensors.Compass.Default.Stop();
            }
            else
            {
                Accelerometer.Default.ReadingChanged -= Accelerometer_ReadingChanged;
                if (Accelerometer.Default.IsMonitoring)
                    Accelerometer.Default.Stop();
            }
        }
        catch { }
    }

    void Compass_ReadingChanged(object sender, CompassChangedEventArgs e)
    {
        double heading = e.Reading.HeadingMagneticNorth;
        lblHeading.Text = heading.ToString("0") + "° " + GetDirection(heading);
        // The dial turns against the heading so that its N keeps pointing north.
        imgDial.Rotation = -heading;
    }

    /// <summary>
    /// The direction of a heading: eight names, each covering 45° centred on its bearing, so N runs
    /// from 337.5° up to 22.5° and NE starts at 22.5°.
    /// </summary>
    static string GetDirection(double heading)
    {
        string[] names = { "N", "NE", "E", "SE", "S", "SW", "W", "NW" };
        double degrees = (heading % 360 + 360) % 360;
        return names[(int)Math.Floor((degrees + 22.5) / 45) % 8];
    }

    void Accelerometer_ReadingChanged(object sender, AccelerometerChangedEventArgs e)
    {
        var g = e.Reading.Acceleration;
        // Tilt of each axis out of the level plane, in degrees.
        double tiltX = Math.Atan2(g.X, Math.Sqrt(g.Y * g.Y + g.Z * g.Z)) * 180 / Math.PI;
        double tiltY = Math.Atan2(g.Y, Math.Sqrt(g.X * g.X + g.Z * g.Z)) * 180 / Math.PI;
        lblTilt.Text = "X " + tiltX.ToString("0.0") + "°  Y " + tiltY.ToString("0.0") + "°";
        // The bubble rises to the high side, up to 90° at the rim of the 300 wide dial.
        imgBubble.TranslationX = -tiltX / 90 * 130;
        imgBubble.TranslationY = tiltY / 90 * 130;
    }
}
