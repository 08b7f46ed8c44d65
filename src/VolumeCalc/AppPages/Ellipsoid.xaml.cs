/*
 * Reads three semi-axis lengths from the page's text boxes, checks that each is present and
 * numeric, and computes an ellipsoid's volume and approximate surface area. The two results are
 * shown in labels. Any input problem is reported through the overlay message and stops the
 * calculation.
 */
namespace VolumeCalc.AppPages;

public partial class Ellipsoid : ContentPage
{
	public Ellipsoid()
	{
		InitializeComponent();
	}

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            // If an entry's Text is null, Trim throws and the outer catch shows the generic error
            // message.
            string radText = txtRadius.Text.Trim(); 
            string lenText = txtLength.Text.Trim();
            string depText = txtDepth.Text.Trim();

            // Fields are checked in the order A, B, C, so only the first empty one is reported.
            if (string.IsNullOrEmpty(radText))
            {
                overlayMessage.ShowMessage("Enter side(A).", false, true);
                return;

            } else if (string.IsNullOrEmpty(lenText))
            {
                overlayMessage.ShowMessage("Enter side(B).", false, true);
                return;
            }
            else if(string.IsNullOrEmpty(depText))
            {
                overlayMessage.ShowMessage("Enter side(C).", false, true);
                return;
            }


            double radi;

            try
            {
                // double.Parse follows the current culture's number format; a failure names the
                // invalid side and stops the calculation.
                radi = double.Parse(radText);
            }
            catch
            {               
                overlayMessage.ShowMessage("Enter valid  side(A).", false, true);
                return;
            }
           
            double length;
            try
            {
                length = double.Parse(lenText);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid side(B).", false, true);
                return;
            }

            double depth;
            try
            {
                depth = double.Parse(depText);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid side(C).", false, true);
                return;
            }

            // Volume is 4/3·π·a·b·c; for a=b=c=1 this gives about 4.189.
            double volu = 4 * Math.PI * radi * length * depth / 3;

            // Area uses the p = 1.6 approximation: average the three pairwise products raised to
            // 1.6, then raise that to 1/1.6 = 0.625 and multiply by 4π. For a=b=c=1 the average is
            // 1, giving 4π ≈ 12.566, the exact sphere area.
            double area = (Math.Pow(radi * length, 1.6) + Math.Pow(radi * depth, 1.6) + Math.Pow(depth * length, 1.6)) / 3;
            area = 4 * Math.PI * Math.Pow(area, 0.625);

            // "0.###" keeps at most three decimals and drops trailing zeros.
            lblResult.Text = volu.ToString("0.###");
            lblArea.Text = area.ToString("0.###");
        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
