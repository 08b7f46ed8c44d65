/*
 * Reads a cube side from the text box, parses it as a double, and shows the volume, surface area
 * and space diagonal, each rounded to at most three decimals. Blank or unparseable input shows an
 * overlay message instead of results.
 */
namespace VolumeCalc.AppPages;

using AreaCalc.Controls;

public partial class cubeExact : ContentPage
{
	public cubeExact()
	{
		InitializeComponent();
	}

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {

            string strLen = txtLength.Text.Trim();

            if (strLen == "" || strLen is null)
            {
                overlayMessage.ShowMessage("Enter cube side (a).", false, true);
                return;
            }
            else
            {
                double s;
                try
                {
                    // A parse failure is caught here, so it gets its own message and returns
                    // early.
                    s = double.Parse(strLen);
                }
                catch {
                    overlayMessage.ShowMessage("Enter valid side (a).", false, true);
                    return;
                }
                // calculation
                var v = Math.Pow(s, 3);
                var sa = 6 * s * s;
                // For a side of 2, this gives volume 8, surface area 24 and diagonal 3.464 (√3 ×
                // 2).
                var d = Math.Sqrt(3) * s;
                lblResult.Text = v.ToString("0.###");
                lblArea.Text = sa.ToString("0.###");
                lbldia.Text = d.ToString("0.###");
            }
        }
        catch
        {
            // Any other exception gets a generic message.
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
