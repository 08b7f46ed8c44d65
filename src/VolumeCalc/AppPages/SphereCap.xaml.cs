/*
 * Computes a spherical cap's volume and total surface area from a sphere radius R and a cap height
 * h typed into two text boxes. The button handler trims and parses both inputs. It stops at the
 * first missing or unparseable value and shows that message through overlayMessage. Otherwise it
 * writes both results to labels with at most three decimals.
 */
using AreaCalc.Controls;

namespace VolumeCalc.AppPages;
public partial class SphereCap : ContentPage
{
	public SphereCap()
	{
		InitializeComponent();
    }
    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
           
            //volume and area calculation
            //values
            string R = txtRadius.Text.Trim();
            string r = txtHeight.Text.Trim();

           
            //null vallue validation
            if (string.IsNullOrEmpty(R))
            {
                overlayMessage.ShowMessage("Enter radius(R).",  false,  true);
                return;
            }

            if (string.IsNullOrEmpty(r))
            {
                overlayMessage.ShowMessage("Enter height(h).",false, true);

                return;
            }

            // value in double
            double radiusR;
            try
            {
                radiusR = double.Parse(R);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid radius(R).", false,true);
                return;
            }

            double lenghtr;
            try
            {
                lenghtr = double.Parse(r);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid height(h).", false,true);
                return;
            }

            //Sqrt(radiusR ^ 2 - Abs(radiusR - lenghtr) * Abs(radiusR - lenghtr))
            double Radius = Math.Sqrt(radiusR * radiusR - Math.Abs(radiusR - lenghtr) * Math.Abs(radiusR - lenghtr));

            //PI * lenghtr ^ 2 *(3 * radiusR - lenghtr) / 3
            //pi = Math.PI
            double volume =Math.PI * lenghtr * lenghtr *(3 * radiusR - lenghtr) / 3 ;

            //2 * (Atn(1) * 4) * radiusR * lenghtr + (Atn(1) * 4) * Radius ^ 2
            //2 * Pi * radiusR * lenghtr + Pi * Radius ^ 2
            double Area = 2 * Math.PI*radiusR*lenghtr +Math.PI* Radius * Radius;

            //result to labels
            lblResult.Text = volume.ToString("0.###");
            lblArea.Text = Area.ToString("0.###");
        }
        catch
        {
            //display error message
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
