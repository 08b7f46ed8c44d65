/*
 * Computes the volume and surface areas of a hollow cylinder (a tube) from three text entries and
 * writes the rounded results to labels. Every input or calculation problem is reported through
 * overlayMessage, and the calculation stops at the first such problem.
 */
namespace VolumeCalc.AppPages;

public partial class cylinderHollow : ContentPage
{
	public cylinderHollow()
	{
		InitializeComponent();
	}

    /// <summary>
    /// Checks that the entries are not empty, parses them in the order outer radius, inner radius,
    /// height, and rejects an inner radius larger than the outer one before computing.
    /// </summary>
    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            string input1 = txtRadius.Text.Trim();
            string input2 = txtHeight.Text.Trim();
            string input3 = txtInnerRadius.Text.Trim();

            if (string.IsNullOrEmpty(input1))
            {
                overlayMessage.ShowMessage("Enter outer radius(R).", false, true);
                return;
            }
            if (string.IsNullOrEmpty(input3))
            {
                overlayMessage.ShowMessage("Enter inner radius(r).", false, true);
                return;
            }
            if (string.IsNullOrEmpty(input2))
            {
                overlayMessage.ShowMessage("Enter height(h).", false, true);
                return;
            }
            double r, r1;
            double h;
            try
            {
                // double.Parse follows the current culture's number format; each parse has its own
                // catch so the message names the field that failed.
                r = double.Parse(input1);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid outer radius(R).", false, true);
                return;
            }

            try
            {
                r1 = double.Parse(input3);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid inner radius(r).", false, true);
                return;
            }



            try
            {
                h = double.Parse(input2);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid height(h).", false, true);
                return;
            }


            // Equal radii pass this check and give zero volume and zero end area.
            if (r < r1)
            {
                overlayMessage.ShowMessage("Outer radius must be greater than inner radius.", false, true);
                return;
            }
            // With R=2, r=1, h=3: volume = π·3·(4−1) ≈ 28.274, inner side ≈ 18.85, outer side ≈
            // 37.699, each end ≈ 9.425.
            double volume = Math.PI * h * (Math.Pow(r, 2.0) - Math.Pow(r1, 2.0));
            double areaInner = 2 * Math.PI * h * r1;
            double areaouter = 2 * Math.PI * h * r;
            double areaBase = Math.PI * (Math.Pow(r, 2.0) - Math.Pow(r1, 2.0));
            // Adds both annular ends, so the example total is 24π ≈ 75.398.
            double areaTotal = areaInner + areaouter + (2 * areaBase);
            // "0.###" rounds to at most three decimals and drops trailing zeros.
            lblResult.Text = volume.ToString("0.###");
            lblAreaOuter.Text = areaouter.ToString("0.###");
            lblAreaInner.Text = areaInner.ToString("0.###");
            lblAreabase.Text = areaBase.ToString("0.###");
            lblAreaTotal.Text = areaTotal.ToString("0.###");
        }
        catch
        {
            // Catches any error not handled above, such as a null entry text.
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
