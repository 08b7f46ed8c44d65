/*
 * Computes a spherical sector's volume from the radius and height fields. Each field is checked
 * for being empty, then for being a number, radius before height. The first problem goes to the
 * overlay and stops the calculation. Otherwise 2πR²h/3 is shown in the result label.
 */
using AreaCalc.Controls;

namespace VolumeCalc.AppPages;
public partial class SphereSector : ContentPage
{
	public SphereSector()
	{
		InitializeComponent();
    }
    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            string R = txtRadius.Text.Trim();
            string h = txtHeight.Text.Trim();

            if (string.IsNullOrEmpty(R))
            {
                overlayMessage.ShowMessage("Enter radius(R).", false, true);
                return;
            }

            if (string.IsNullOrEmpty(h))
            {
                overlayMessage.ShowMessage("Enter height(h).", false, true);
                return;
            }

            double radiusR;
            try
            {
                // double.Parse reads the current culture, so the decimal separator must match the
                // phone's settings.
                radiusR = double.Parse(R);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid radius(R).", false, true);
                return;
            }

            double height;
            try
            {
                height = double.Parse(h);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid height(h).", false, true);
                return;
            }

            // 2 * PI * R ^ 2 * h / 3, where h is the height of the sector's cap.
            double volume = 2 * Math.PI * radiusR * radiusR * height / 3;

            // With R = 3 and h = 2 the volume is 12π, shown as "37.699".
            lblResult.Text = volume.ToString("0.###");
        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
