/*
 * Reads radius and height from two text boxes, checks them, and shows the cylinder's volume and
 * total surface area in two labels; each failed check shows a message through overlayMessage and
 * returns early.
 */
using AreaCalc.Controls;

namespace VolumeCalc.AppPages;

public partial class cylinder : ContentPage
{
	public cylinder()
	{
		InitializeComponent();
	}

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            // Trim runs before the empty check, so input of only spaces counts as empty.
            string rad = txtRadius.Text.Trim();
            string height = txtHeight.Text.Trim();
            if (string.IsNullOrEmpty(rad))
            {
                overlayMessage.ShowMessage("Enter radius(r).", false, true);
                return;
            }
            if (string.IsNullOrEmpty(height))
            {
                overlayMessage.ShowMessage("Enter height(h).", false, true);
                return;
            }
            double radius;
            try
            {
                // Any parse failure ends up here; negative values still pass.
                radius = double.Parse(rad);
            }
            catch (Exception)
            {
                overlayMessage.ShowMessage("Enter valid radius(r).", false, true);
                return;
            }
            double hhht;
            try
            {
                hhht = double.Parse(height);
            }
            catch (Exception)
            {
                overlayMessage.ShowMessage("Enter valid height(h).", false, true);
                return;
            }
            // Volume is πr²h, so r=1 and h=2 gives 6.283.
            double vol = Math.PI * radius * radius * hhht;
            // Area is the two ends (2πr²) plus the side (2πrh), so r=1 and h=2 gives 6.283 +
            // 12.566 = 18.85.
            double area = (2 * Math.PI * Math.Pow(radius, 2)) + (2 * Math.PI * hhht * radius);
                // "0.###" keeps at most three decimals and drops trailing zeros.
                lblResult.Text = vol.ToString("0.###");
            lblArea.Text = area.ToString("0.###");
        }
        catch (Exception)
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
