// Stand-in for the Plugin.MauiMTAdmob ads service (not served here; an ad service is not rebuilt).
// It has only the members the app calls and shows no ad: a banner is an empty view, and the
// interstitial is only reported on the console.
namespace Plugin.MauiMTAdmob
{
    public static class CrossMauiMTAdmob
    {
        public static MauiMTAdmob Current { get; } = new MauiMTAdmob();
    }

    public class MauiMTAdmob
    {
        string? interstitialId;

        public bool UserPersonalizedAds { get; set; }

        public void LoadInterstitial(string adUnitId) => interstitialId = adUnitId;

        public void ShowInterstitial()
        {
            if (interstitialId != null)
                Console.WriteLine($"[ads] interstitial {interstitialId}: no ad shown");
        }
    }
}

namespace Plugin.MauiMTAdmob.Controls
{
    /// <summary>A banner that shows no ad.</summary>
    public class MTAdView : ContentView
    {
        public string AdsId { get; set; } = "";
    }
}
