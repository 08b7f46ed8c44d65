/*
 * Computes rhombus values from one side length: the click handler validates and parses the entry
 * and fills three labels, with empty or unparsable text reported through the overlay message
 * instead.
 */
using AreaCalc.Controls;
using System.Security;

namespace AreaCalc.Area;

public partial class Rhombus2 : ContentPage
{
	public Rhombus2()
	{
		InitializeComponent();
	}




    private async void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            string sA = txtA.Text.Trim();

    
            if (string.IsNullOrEmpty(sA)) { overlayMessage.ShowMessage("Enter sied (a).", false, true); return; }

            double A;
            try {  A = double.Parse(sA); } catch { overlayMessage.ShowMessage("Enter valid side(a).", false, true); return; }


            // Dividing 2A² by √2 gives √2·A², so A = 2 yields about 5.657.
            double area = 2.0 * A * A / Math.Sqrt(2.0);
            lblArea.Text = area.ToString("0.#########");
            lblAngle.Text = (A * 2/Math.Sqrt(2)).ToString("0.#########");
            lblPrem.Text = (A*4).ToString("0.#########");
      


        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
