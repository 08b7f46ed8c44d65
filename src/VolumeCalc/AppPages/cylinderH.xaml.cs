/*
 * Computes the volume of liquid lying in a horizontal cylinder from the entered radius, length and
 * liquid depth, and shows the result in a label. Each field is checked in turn, and the first
 * empty or unparsable one shows its own overlay message and stops the calculation.
 */
using AreaCalc.Controls;

namespace VolumeCalc.AppPages;

public partial class cylinderH : ContentPage
{
    public cylinderH()
    {
        InitializeComponent();
    }

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            // Trim runs before the empty checks, so text that is only whitespace counts as
            // missing; any exception here falls to the outer catch's generic message.
            string rv = txtRadius.Text.Trim();
            string lv = txtLength.Text.Trim();
            string hv = txtDepth.Text.Trim();

            if (string.IsNullOrEmpty(rv))
            {
                overlayMessage.ShowMessage("Enter radius(r).", false, true);
                return;
            }
            else if (string.IsNullOrEmpty(lv))
            {
                overlayMessage.ShowMessage("Enter length(l).", false, true);
                return;
            }
            else if (string.IsNullOrEmpty(hv))
            {
                overlayMessage.ShowMessage("Enter liquid height(h).", false, true);
                return;
            }
            else
            {
                double r = 0;
                double l = 0;
                double h = 0;

                //to convert the entered text into a double
                try
                {
                    // double.Parse uses the current culture's number format.
                    r = (double.Parse(rv));
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid radius.", false, true);
                    return;
                }
                try
                {
                    l = (double.Parse(lv));
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid length(l).", false, true);
                    return;
                }

                try
                {
                    h = (double.Parse(hv));
                }
                catch
                {
                    overlayMessage.ShowMessage("Enter valid liquid height(h).", false, true);
                    return;
                }

                // A depth equal to the radius still passes, so only fills up to half the cylinder
                // are computed.
                if (r < h)
                {
                    overlayMessage.ShowMessage("Radius must be greater than liquid height.", false, true);
                    return;
                }

                // t2 is half the angle the liquid surface spans at the axis; t3 is half the width
                // of that surface.
                double t2 = (double)Math.Acos((r - h) / r);
                double t3 = (double)Math.Sqrt((2 * r * h) - (h * h));

                // Circular segment area times length: with r=1, h=1, l=2, t2=π/2 and t3=1 give
                // area 1.5708 and volume 3.142.
                var liqVol = l * (((r * r) * t2) - ((r - h) * t3));
                // The format rounds to at most three decimals and drops trailing zeros.
                lblResult.Text = liqVol.ToString("0.###");
            }
        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
