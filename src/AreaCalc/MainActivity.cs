/*
 * Android entry points for the MAUI app: the launcher activity starts with the splash theme and
 * handles the listed configuration changes itself instead of being recreated, while the
 * application class builds the app through MauiProgram.CreateMauiApp. Both call Platform.Init
 * after the base OnCreate.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace AreaCalc;

[Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]
public class MainActivity : MauiAppCompatActivity
{
    protected override void OnCreate(Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        Platform.Init(this, savedInstanceState);
    }
}

[Application(AllowBackup = true, SupportsRtl = true)]
public class Application : MauiApplication
{
    public Application(IntPtr handle, Android.Runtime.JniHandleOwnership ownership) : base(handle, ownership) { }

    protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();

    public override void OnCreate()
    {
        base.OnCreate();
        Platform.Init(this);
    }
}
