/*
 * Computes the volume and total surface area of a truncated cone from three text entries and
 * writes both to labels. Each entry is checked for emptiness, then parsed, in order r1, r2, h; the
 * first failure shows an overlay message and stops.
 */
using AreaCalc.Controls;

namespace VolumeCalc.AppPages;

public partial class ConeTruncated : ContentPage
{
    public ConeTruncated()
    {
        InitializeComponent();
    }

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            // Trimming first means whitespace-only input counts as empty; the Length entry holds
            // the second radius r2.
            string Radius = txtRadius.Text.Trim();
            string Length = txtLength.Text.Trim();
            string Height = txtHeight.Text.Trim();

            if (string.IsNullOrEmpty(Radius))
            {
                overlayMessage.ShowMessage("Enter radius(r1).", false, true);
                return;
            }
            if (string.IsNullOrEmpty(Length))
            {
                overlayMessage.ShowMessage("Enter radius(r2).", false, true);
                return;
            }
            if (string.IsNullOrEmpty(Height))
            {
                overlayMessage.ShowMessage("Enter height(h).", false, true);
                return;
            }

            double radius;
            try
            {
                // double.Parse follows the current culture.
                radius = double.Parse(Radius);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid  radius(r1).", false, true);
                return;
            }

            double length;
            try
            {
                length = double.Parse(Length);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid radius(r2).", false, true);
                return;
            }

            double height;
            try
            {
                height = double.Parse(Height);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid Height(h).", false, true);
                return;
            }

            // For r1=1, r2=2, h=3: π·3·(1+2+4)/3 = 7π ≈ 21.991.
            double volume = (3.1415926535897931 * height * (radius * radius + radius * length + length * length)) / 3.0;
            // Lateral area uses the slant sqrt((r1−r2)²+h²), then both end disks are added; the
            // same input gives 3π·√10 + 5π ≈ 45.512.
            double area = 3.1415926535897931 * (radius + length) * Math.Sqrt(Math.Pow(Math.Abs(radius - length), 2.0) + height * height) + 3.1415926535897931 * (radius * radius + length * length);
            // "0.###" keeps at most three decimals and drops trailing zeros.
            lblResult.Text = volume.ToString("0.###");
            lblArea.Text = area.ToString("0.###");
        }
        catch
        {
            // Catches anything else, such as a null Text before Trim.
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
