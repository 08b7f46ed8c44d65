/*
 * Application startup that registers the Syncfusion license, sets the shell as the main page,
 * sizes map markers from the screen, and keeps a shared static map position. SetPosition updates
 * that position and saves it to Preferences.
 */
using Microsoft.Maui.Storage;
using Syncfusion.Licensing;
using Plugin.MauiMTAdmob;

namespace AreaCalc;

public partial class App : Application
{
	/// <summary>
	/// Default coordinates and marker size, used until SetPosition or SetData replaces them.
	/// </summary>
	public static double Latitude = 28.632748;
    public static double Longitude = 77.228334;
    public static int MarkerWidth = 120;
    public static int MarkerHeight = 150;

	public App ()
    {
		InitializeComponent();

        SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");

		MainPage = new AppShell ();

        SetData();

    }

        protected override void OnStart()
        {
            CrossMauiMTAdmob.Current.UserPersonalizedAds = true;
            CrossMauiMTAdmob.Current.LoadInterstitial("YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID");
        }

    private void SetData()
    {
        try
        {
            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var orientation = mainDisplayInfo.Orientation;
            var rotation = mainDisplayInfo.Rotation;
            var width = mainDisplayInfo.Width;
            var height = mainDisplayInfo.Height;
            var density = mainDisplayInfo.Density;
            // Sizes come from the display's pixel dimensions: a 1080×2400 screen gives 108 wide
            // and 168 high. Any exception is swallowed, leaving the 120×150 defaults.
            MarkerWidth = Convert.ToInt32((width * 10) / 100);
            MarkerHeight = Convert.ToInt32((height * 7) / 100);
        }
        catch { }
    }

    public static void SetPosition(double Lat, double Lng)
    {
        try
        {
            Latitude = Lat;
            Longitude = Lng;
            // The static fields are set first, so if saving fails the in-memory position has still
            // changed.
            Preferences.Set("Latitude", Lat);
            Preferences.Set("Longitude", Lng);
        }
        catch { }
    }
}
