/*
 * Reads length, height and width from three text fields, checks each in turn, then shows the box's
 * volume, surface area and space diagonal. Each failed check shows a message through the overlay
 * control and returns, so no result label changes.
 */
using AreaCalc.Controls;
namespace VolumeCalc.AppPages;

public partial class cube : ContentPage
{
	public cube()
	{
		InitializeComponent();
	}

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            // Trim throws if a field's Text is null, which lands in the outer catch.
            string length = txtLength.Text.Trim();
            string high = txtHeight.Text.Trim();
            string width = txtWidth.Text.Trim();

            // Checks run length, height, width, so only the first empty field is reported.
            if (string.IsNullOrEmpty(length))
            {
                overlayMessage.ShowMessage("Enter length(l).", false, true); return;
            }
            if (string.IsNullOrEmpty(high))
            {
                overlayMessage.ShowMessage("Enter height(h).", false, true); return;
            }
            if (string.IsNullOrEmpty(width))
            {
                overlayMessage.ShowMessage("Enter width(d).", false, true); return;
            }

            double l, w, h, v, sa, d;

            try
            {
                // double.Parse follows the current culture's number format and throws on bad text,
                // giving the field-specific message.
                l = double.Parse(length);
            }
            catch { overlayMessage.ShowMessage("Enter valid length.", false, true); return; }
            try
            {
                h = double.Parse(high);
            }
            catch { overlayMessage.ShowMessage("Enter valid height.", false, true); return; }
            try
            {
                w = double.Parse(width);
            }
            catch { overlayMessage.ShowMessage("Enter valid width.", false, true); return; }

            v = (l * w * h);
            // For l=1, w=2, h=3: 2*(2+3+6) = 22.
            sa = (2 * ((l * w) + (h * l) + (h * w)));
            // For l=3, h=4, w=12: sqrt(9+16+144) = 13.
            d = Math.Sqrt(l * l + h * h + w * w);

            // At most three decimals, trailing zeros dropped: 1.2×1.2×1.2 shows "1.728".
            lblResult.Text = v.ToString("0.###");
            lblArea.Text = sa.ToString("0.###");
            lbldia.Text = d.ToString("0.###");
        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);

        }



    }

}
