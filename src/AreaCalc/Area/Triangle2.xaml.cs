/*
 * Computes equilateral triangle values from one side length: the click handler validates and
 * parses the entry, then fills seven labels rounded to at most three decimals. Empty or unparsable
 * input shows an overlay message and stops.
 */
using AreaCalc.Controls;
using System.Security;

namespace AreaCalc.Area;

public partial class Triangle2 : ContentPage
{
	public Triangle2()
	{
		InitializeComponent();
	}




    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            string sA = txtA.Text.Trim();

    
            if (string.IsNullOrEmpty(sA)) { overlayMessage.ShowMessage("Enter sied (a).", false, true); return; }

            double A;
            try {  A = double.Parse(sA); } catch { overlayMessage.ShowMessage("Enter valid side(a).", false, true); return; }


            // For A = 2, area = 4·√3/4 ≈ 1.732, and the circle labels get √3·2/3 ≈ 1.155 and
            // √3·2/6 ≈ 0.577.
            double area = A*A * Math.Sqrt(3)/4.0;
            lblArea.Text = area.ToString("0.###");
            lblPrem.Text = (3*A).ToString("0.###");
            lblAlt.Text = (A*Math.Sqrt(3)/2).ToString("0.###");
            lblMed.Text = (A*Math.Sqrt(3)/2).ToString("0.###");
            lblangl.Text = (A*Math.Sqrt(3)/2).ToString("0.###");
            lblCircleOut.Text = (A*Math.Sqrt(3)/3).ToString("0.###");
            lblCircleIn.Text = (A*Math.Sqrt(3)/6).ToString("0.###");



        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
