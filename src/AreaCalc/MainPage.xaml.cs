/*
 * A home menu page whose tap and menu handlers push a new page onto the navigation stack, each
 * calling GetDeviceInfo.ShowInterstitialAd just before the push. Some destinations can be reached
 * from two handlers, such as MyFiles and the unit converter screens. The hardware back button does
 * not leave the page. Instead it reveals the cntExite panel, whose Yes button calls
 * GetDeviceInfo.ExitApp and whose No button hides the panel again. The rating and feedback menu
 * items open an external store page or an email draft, and any exceptions they raise are ignored.
 */
using Microsoft.Maui.Controls;
using AreaCalc.GPS;
using AreaCalc.Helper;
using AreaCalc.Compass;
using AreaCalc.Area;
using AreaCalc.UnitConverter;
using AreaCalc.VolCal;

namespace AreaCalc
{
    public partial class MainPage : ContentPage
    {
        readonly object obj = new();

        public MainPage()
        {
            InitializeComponent();
            Title = "Area Calculator";
        }

        protected override void OnAppearing()
        {

        }

        private void listview_ItemTapped(object sender, ItemTappedEventArgs e)
        {

        }

        private async void TapGestureOpenUnit_Tapped(object sender, ItemTappedEventArgs e)
        {
            GetDeviceInfo.ShowInterstitialAd();
            await Navigation.PushAsync(new UnitHome() { Title = "Unit Converter" });
        }

        private async void TapGestureOpenGPSSavedArea_Tapped(object sender, ItemTappedEventArgs e)
        {
            GetDeviceInfo.ShowInterstitialAd();
            await Navigation.PushAsync(new MyFiles() { Title = "My Area" });
        }
        
        private async void TapGestureOpenGPSArea_Tapped(object sender, EventArgs e)
        {
            // The overlay is shown before the push and hidden only after PushAsync completes, so
            // it covers the time spent building and pushing HomeMap.
            overlayProgress.IsVisible = true;
            GetDeviceInfo.ShowInterstitialAd();
            await Navigation.PushAsync(new HomeMap(null) { Title = "GPS Area" });
            overlayProgress.IsVisible = false;
        }
        private async void TapGestureOpenCompass_Tapped(object sender, EventArgs e)
        {
            GetDeviceInfo.ShowInterstitialAd();
            // The compass and leveler entries differ only by the integer passed to Home (1 here, 2
            // in the leveler handler) and by the page title.
            await Navigation.PushAsync(new Home(1) { Title = "Compass" });
        }
        private async void TapGestureOpenLeveler_Tapped(object sender, EventArgs e)
        {
            GetDeviceInfo.ShowInterstitialAd();
            await Navigation.PushAsync(new Home(2) { Title = "Leveler" });
        }
        private async void TapGestureOpenScale_Tapped(object sender, EventArgs e)
        {
            GetDeviceInfo.ShowInterstitialAd();
            await Navigation.PushAsync(new AreaMenu() { Title = "2D Area" });
        }        
        private async void TapGestureScale_Tapped(object sender, EventArgs e)
        {
            GetDeviceInfo.ShowInterstitialAd();
            await Navigation.PushAsync(new Scale() { Title = "Scale" });
        }
        private async void mnuMapType_Clicked(object sender, EventArgs e)
        {
            GetDeviceInfo.ShowInterstitialAd();
            await Navigation.PushAsync(new Settings { Title = "Settings" });
        }
        private void mnuRate_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The returned task is not awaited, so only exceptions raised before OpenAsync
                // returns reach the empty catch.
                Launcher.OpenAsync(new Uri("https://play.google.com/store/apps/details?id=com.example.areacalculator"));
            }
            catch { }
        }

        /// <summary>
        /// Returning true tells MAUI the back press is handled, so the page stays open and the
        /// choice to exit is left to the confirmation panel.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            cntExite.IsVisible = true;
            return true;
        }

        private void btnExitYes_Clicked(object sender, EventArgs e)
        {
            GetDeviceInfo.ExitApp();
        }

        private void btnExitNo_Clicked(object sender, EventArgs e)
        {
            // Hiding the panel restores the normal page, and a later back press shows the panel
            // again.
            cntExite.IsVisible = false;
        }

        private void mnuEmail_Clicked(object sender, EventArgs e)
        {
            try
            {
                List<string> address = new List<string>();
                address.Add("feedback@example.com");
                // ComposeAsync is started without await, so the catch blocks only receive
                // exceptions raised before it returns, and both leave the page unchanged.
                Email.ComposeAsync(new EmailMessage
                {
                    To = address,
                    Subject = "Area Calculator Feedback",
                    Body = "Type your feedback here - ",

                });
            }
            catch (FeatureNotSupportedException)
            {
                // Email is not supported on this device
            }
            catch (Exception)
            {
                // Some other exception occurred
            }
        }

        private async void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            GetDeviceInfo.ShowInterstitialAd();
            // This handler opens UnitConverterMenu, while TapGestureOpenUnit_Tapped opens UnitHome
            // under the same title.
            await Navigation.PushAsync(new UnitConverterMenu() { Title = "Unit Converter" });
        }      
        private async void CardCtl_ClickEvent(object sender, EventArgs e)
        {
            GetDeviceInfo.ShowInterstitialAd();
            // This handler has the same destination and title as
            // TapGestureOpenGPSSavedArea_Tapped, but is raised by the card control's ClickEvent.
            await Navigation.PushAsync(new MyFiles() { Title = "My Area" });
        }
        private async void TapGestureRecognizer_OtherApps(object sender, EventArgs e)
        {
            GetDeviceInfo.ShowInterstitialAd();
            await Navigation.PushAsync(new OtherApps() { Title = "Other Applications" });
        }
        private async void TapGestureVol_Tapped(object sender, EventArgs e)
        {
            GetDeviceInfo.ShowInterstitialAd();
            await Navigation.PushAsync(new VolumMenu() { Title = "Volume Calculator" });
        }
    }
}
