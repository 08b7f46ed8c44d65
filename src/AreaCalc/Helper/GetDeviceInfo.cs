using Plugin.MauiMTAdmob;

namespace AreaCalc.Helper
{
    public static class GetDeviceInfo
    {
        /// <summary>
        /// Shows the interstitial ad that App.OnStart loaded.
        /// </summary>
        public static void ShowInterstitialAd()
        {
            CrossMauiMTAdmob.Current.ShowInterstitial();
        }

        /// <summary>
        /// Ends the app.
        /// </summary>
        public static void ExitApp()
        {
            Application.Current?.Quit();
        }

        /// <summary>
        /// Great-circle distance in metres between two points given in degrees (haversine).
        /// </summary>
        public static double GetDistanceBetweenPoints(double latA, double lngA, double latB, double lngB)
        {
            double dLat = (latB - latA) * Math.PI / 180;
            double dLng = (lngB - lngA) * Math.PI / 180;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                       Math.Cos(latA * Math.PI / 180) * Math.Cos(latB * Math.PI / 180) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * Calculations.EarthRadius * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        /// <summary>
        /// Where the report's PDF is written, beside the saved areas.
        /// </summary>
        public static string GetPDFFilePath()
        {
            return Path.Combine(SavedData.Folder, "AreaReport.pdf");
        }

        public static void SavePDFReport(Stream stream)
        {
            Directory.CreateDirectory(SavedData.Folder);
            using (var file = File.Create(GetPDFFilePath()))
            {
                stream.CopyTo(file);
            }
        }
    }
}
