namespace AreaCalc;

public partial class OtherApps : ContentPage
{
    public OtherApps()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Opens the publisher's listing in the store, as MainPage's Rate opens the app's page.
    /// </summary>
    private void btnStore_Clicked(object sender, EventArgs e)
    {
        try
        {
            Launcher.OpenAsync(new Uri("https://play.google.com/store/apps/developer?id=com.example"));
        }
        catch { }
    }
}
