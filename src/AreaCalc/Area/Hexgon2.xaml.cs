/*
 * Computes hexagon values from one side length: the click handler validates and parses the entry,
 * derives the area, then fills eight labels, each rounded to at most nine decimals. An empty entry
 * and a parse failure each show their own overlay message, and any other exception, such as null
 * entry text, shows a generic one.
 */
using AreaCalc.Controls;
using System.Security;

namespace AreaCalc.Area;

public partial class Hexgon2 : ContentPage
{
	public Hexgon2()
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


            // For A = 2, area = 3·4·√3/2 ≈ 10.392.
            double area = 3.0 * A * A * Math.Sqrt(3) / 2;
            lblArea.Text = area.ToString("0.#########");
            lblRad.Text = A.ToString("0.#########");
            lblPrem.Text = (6 * A).ToString("0.#########");
            lblPert.Text = (A * Math.Sqrt(3)).ToString("0.#########");
            lblAlt.Text = (A * Math.Sqrt(3) / 2).ToString("0.#########");
            lblmedia.Text = (A * Math.Sqrt(3) / 2).ToString("0.#########");
            lblOut.Text = ((A * 3 * Math.Sqrt(3)) / 2).ToString("0.#########");
            lblInc.Text = ((A * A * Math.Sqrt(3)) / 2).ToString("0.#########");



        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
