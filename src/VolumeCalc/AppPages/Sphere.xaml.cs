/*
 * On a button click, parses the radius text, computes sphere volume and surface area and shows
 * them to at most three decimals; bad input or any exception shows an overlay message instead.
 */
namespace VolumeCalc.AppPages;

public partial class Sphere : ContentPage
{
	public Sphere()
	{
		InitializeComponent();
	}



    #region Button Even Handling
    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            string sRadius = txtRadius.Text.Trim();
            if (string.IsNullOrEmpty(sRadius))
            {
                overlayMessage.ShowMessage("Enter radius(r).", false, true);
                return;
            }

            double dRad;
            try
            {
                dRad = double.Parse(sRadius);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid radius(r).", false, true);
                return;
            }

            // 4.0 keeps the division in floating point, where 4/3 would be the integer 1; for r =
            // 2 this gives a volume of about 33.51 and an area of about 50.265.
            double dVol = Math.PI * (dRad * dRad * dRad) * (4.0 / 3);
            double dArea = Math.PI * (dRad * dRad) * 4;

            lblResult.Text = dVol.ToString("0.###");
            lblArea.Text = dArea.ToString("0.###");
        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
    #endregion Button Even Handling
}
