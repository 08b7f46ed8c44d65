/*
 * Computes a circular sector's area from the radius and angle typed on the page, showing either
 * the result or a validation message through overlayMessage. The btnDegree toggle decides whether
 * the angle is read as degrees or radians, and its handler sets the matching range hint; the
 * constructor runs that handler once so the hint fits the toggle's starting state.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace AreaCalc.Area
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CircleSector : ContentPage
    {
        public CircleSector()
        {
            InitializeComponent();

            // Null arguments are harmless because the handler reads only btnDegree.
            btnDegree_Toggled(null, null);
        }

        private void btnCalc_Clicked(object sender, EventArgs e)
        {
            try
            {
                // A null Text makes Trim throw, which the outer catch reports as the generic
                // error.
                var RadText = txtA.Text.Trim();
                var ThetaText = txtB.Text.Trim();

                if (string.IsNullOrEmpty(RadText))
                {
                    overlayMessage.ShowMessage("Enter radius (R).", false, true);
                    return;
                }

                if (string.IsNullOrEmpty(ThetaText))
                {
                    overlayMessage.ShowMessage("Enter Angle (θ).", false, true);
                    return;
                }


                double rad = 0;
                try
                {
                    rad = double.Parse(RadText);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid radius (R).", false, true);
                    return;
                }

                double theta = 0;
                try
                {
                    theta = double.Parse(ThetaText);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid Angle (θ).", false, true);
                    return;
                }

                double area = 0;
                if (btnDegree.IsToggled)
                {
                    // Degrees: θ/360 of πR², e.g. R=2, θ=90 gives 90·π·4/360 ≈ 3.142.
                    area = (theta * Math.PI * rad * rad) / 360;
                }
                else
                {
                    // Radians: θR²/2, e.g. R=2, θ=1.5708 gives ≈ 3.142.
                    area = (theta * rad * rad) / 2;
                }

                // At most three decimals with trailing zeros dropped, so 3.14159 shows as "3.142".
                lblArea.Text = area.ToString("0.###");
            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }

        }

        private void btnDegree_Toggled(object sender, ToggledEventArgs? e)
        {
            if (btnDegree.IsToggled)
                lblMessage.Text = "0 <  θ < 360 ";
            else
                lblMessage.Text = "0 < θ < 6.283";
        }
    }
}
