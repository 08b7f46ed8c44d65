/*
 * Computes the volume of a spherical segment between two parallel cuts from three text entries,
 * showing input problems in an overlay and the result in a label. Each entry is checked for
 * emptiness in turn, then parsed, before the formula runs.
 */
using Microsoft.Maui.Controls.Xaml;

namespace VolumeCalc.AppPages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SphereSegment : ContentPage
{
	public SphereSegment()
	{
		InitializeComponent();
	}

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            // A null Text makes Trim throw, which lands in the outer catch and shows the generic
            // error.
            string r1 = txtRadius.Text.Trim();
            string r2 = txtLength.Text.Trim();
            string h = txtHeight.Text.Trim();

            if (string.IsNullOrEmpty(r1))
            {
                overlayMessage.ShowMessage("Enter radius(r1).", false, true);
                return;
            }

            if (string.IsNullOrEmpty(r2))
            {
                overlayMessage.ShowMessage("Enter radius(r2).", false, true);
                return;
            }

            if (string.IsNullOrEmpty(h))
            {
                overlayMessage.ShowMessage("Enter height(h).", false, true);
                return;
            }

            double radius, length, height;
            // double.Parse follows the current culture's number format, and each failure names its
            // field and stops the calculation.
            try { radius = double.Parse(r1); } catch { overlayMessage.ShowMessage("Enter valid  radius(r1).", false, true); return; }
            try { length = double.Parse(r2); } catch { overlayMessage.ShowMessage("Enter valid radius(r2).", false, true); return; }
            try { height = double.Parse(h); } catch { overlayMessage.ShowMessage("Enter valid Height(h).", false, true); return; }

            // Example: r1=1, r2=2, h=3 gives π·3·(3+12+9)/6 = 12π, which displays as 37.699.
            var result = Math.PI * height * (3 * Math.Pow(radius, 2) + 3 * Math.Pow(length, 2) + Math.Pow(height, 2)) / 6;
            lblResult.Text = result.ToString("0.###");

        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
