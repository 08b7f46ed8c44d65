/*
 * Computes circle values from one typed number: the click handler trims and parses it, then fills
 * five labels from formulas using pi, and empty or unparsable input shows an overlay message and
 * leaves the labels unchanged.
 */
using AreaCalc.Controls;
using System.Security;

namespace AreaCalc.Area;

public partial class Circle2 : ContentPage
{
	public Circle2()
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


            // For A = 2, p = 4π ≈ 12.566 and area ≈ 12.566, so the surface label reads 2·area + p
            // ≈ 37.699.
            double p = 2 * Math.PI * A;
            double area = Math.PI * A * A;
            lblArea.Text = area.ToString("0.#########");
            lblangl.Text = (A + A / 2).ToString("0.#########");
            lblPerim.Text = p.ToString("0.#########");
            lblstrking.Text = (A / 2).ToString("0.#########");
            lblSurface.Text = (area * 2 + p).ToString("0.#########");


        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
