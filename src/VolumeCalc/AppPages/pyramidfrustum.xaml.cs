/*
 * Computes the volume and a slant length of a pyramid frustum from three text entries on a MAUI
 * page. When the calculate button is clicked, the handler trims the base, upper base and height
 * texts and rejects any that are empty. It then parses each one separately, so each failure shows
 * its own message through the overlay and stops. Volume goes into lblResult and the slant value
 * into lblArea.
 */
#nullable disable
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using System;

namespace VolumeCalc.AppPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pyramidfrustum : ContentPage
    {
        public pyramidfrustum()
        {
            InitializeComponent();

        }
        

        private void btnCalc_Clicked(object sender, EventArgs e)
        {
            // This outer catch turns any remaining exception into the generic error message; for
            // example, Trim on a null Text throws here.
            try
            {
                string wplength = txtBase.Text.Trim();
                string wdlength = txtwidth.Text.Trim();
                string wheight = txtHeight.Text.Trim();



                // The empty checks run in field order, so only the first missing value is
                // reported.
                if (string.IsNullOrEmpty(wplength))
                {
                    overlayMessage.ShowMessage("Enter Base(B1).", false, true);
                    return;
                }
                else if (string.IsNullOrEmpty(wdlength))
                {
                    overlayMessage.ShowMessage("Enter upper base(B2).", false, true);
                    return;

                }

                else if (string.IsNullOrEmpty(wheight))
                {
                    overlayMessage.ShowMessage("Enter height(h).", false, true);
                    return;
                }
                double valsidelength;

                // double.Parse follows the current culture's number format, and any parse failure
                // falls into the catch below.
                try
                {
                    valsidelength = double.Parse(wplength);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid  Base(B1).", false, true);
                    return; // Exit the method
                }
                double valbaseheightlength;

                try
                {
                    valbaseheightlength = double.Parse(wdlength);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter upper base(B2).", false, true);
                    return; // Exit the method
                }
                double valheightlength;

                try
                {
                    valheightlength = double.Parse(wheight);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid height (h).", false, true);
                    return; // Exit the method
                }

                // Perform your calculation
                double volume = (valheightlength * (valsidelength + valbaseheightlength + Math.Sqrt(valsidelength * valbaseheightlength)) / 3);
                // With B1=9, B2=4 and h=3, the volume is 3·(9+4+√36)/3 = 19, and this value is
                // √(9+(4.5−2)²) = √15.25 ≈ 3.905.
                double lateralside = Math.Sqrt(valheightlength * valheightlength + Math.Pow(valsidelength / 2 - valbaseheightlength / 2, 2));

                // Update the label
                lblResult.Text = volume.ToString("0.###");
                // The "0.###" format keeps at most three decimals, so 3.9051 shows as 3.905.
                lblArea.Text = lateralside.ToString("0.###");   // if want lateralside

            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }
        }

    }
}
