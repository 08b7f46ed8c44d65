/*
 * Computes an area from one side length typed into txtA, reporting bad input through
 * overlayMessage and writing the rounded result to lblArea.
 */
using AreaCalc.Controls;
using Microsoft.Maui.Controls;

namespace AreaCalc.Area;

public partial class Setagona : ContentPage {
    public Setagona() {
        InitializeComponent();
    }

    private void btnCalc_Clicked(object sender, EventArgs e) {
        try {
            string side = txtA.Text.Trim();
            if (string.IsNullOrEmpty(side)) {
                overlayMessage.ShowMessage("Enter sied (a).", false, true);
                return;
            }

            double  a;
            try {
                // Parsing follows the current culture, so the accepted decimal separator depends
                // on device settings.
                a = double.Parse( side );
            } catch {
                overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                return;
            }

            // Example: a = 1 gives 7 * 1 * 1 / 4 * 2.0765 = 3.633875, shown as 3.634.
            double area = 7 * a * a / 4 * 2.0765;
            lblArea.Text = area.ToString("0.###");
        } catch (Exception) {
            overlayMessage.ShowMessage($"Error! please try again.", false, true);
        }
    }
}
