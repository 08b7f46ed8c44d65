/*
 * Computes the area of a regular hexagon from the side length typed into txtA and shows it in
 * lblArea, or reports empty or unparsable input through overlayMessage.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace AreaCalc.Area
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Hexagon : ContentPage
    {
        public Hexagon()
        {
            InitializeComponent();
        }

        private void btnCalc_Clicked(object sender, EventArgs e)
        {
            try
            {
                // A null Text makes Trim throw, which lands in the outer catch's generic error.
                string aText = txtA.Text.Trim();

                if (string.IsNullOrEmpty(aText))
                {
                    overlayMessage.ShowMessage("Enter sied (a).", false, true);
                    return;
                }

                double a;
                try
                {
                    // Parsing follows the current culture, so the decimal separator depends on
                    // device settings.
                    a = double.Parse(aText);
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                    return;
                }

                // This is 3√3/2 · a²; for a = 2 it gives 3 × 1.732 × 4 / 2 ≈ 10.392.
                double Area = 3.0 * Math.Sqrt(3) * a * a / 2;
                // Shows up to three decimals with trailing zeros dropped, so 10.3923 becomes
                // "10.392".
                lblArea.Text = Area.ToString("0.###");

            }
            catch
            {
                overlayMessage.ShowMessage("Error! please try again.", false, true);
            }

        }
    }
}
