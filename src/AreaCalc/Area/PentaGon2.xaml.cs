/*
 * Computes pentagon values from one side length: the click handler validates and parses the entry,
 * then fills ten labels from expressions with √5, at most nine decimals each. Empty or unparsable
 * text shows an overlay message before any label is written.
 */
using AreaCalc.Controls;
using System.Security;

namespace AreaCalc.Area;

public partial class PentaGon2 : ContentPage
{
	public PentaGon2()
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


            // For A = 2, √(25 + 10√5) ≈ 6.882, so area ≈ 6.882·4/4 ≈ 6.882.
            double area = ((Math.Sqrt(25 + (10 * Math.Sqrt(5)))) * A * A) / 4;
            lblArea.Text = area.ToString("0.#########");
            lblRad.Text = A.ToString("0.#########");
            // Uses the radicand from the area line without its root, so for A = 2 this shows about
            // 47.361·4 ≈ 189.443.
            lblPrem.Text = ((25 + 10 * Math.Sqrt(5)) * A * A).ToString("0.#########");
            lblPert.Text = (5 * A).ToString("0.#########");
            lblanlg.Text = (A * Math.Sqrt(5 - 2 * Math.Sqrt(5))).ToString("0.#########");
            lblAlt.Text = ((Math.Sqrt(10 + 2 * Math.Sqrt(5))) * A / 2).ToString("0.#########");
            lblmedia.Text = ((Math.Sqrt(32 + 14 * Math.Sqrt(5))) * A / 4).ToString("0.#########");
            lblOut.Text = ((A/4)*(Math.Sqrt(10+(2*Math.Sqrt(5))))).ToString("0.#########");
            lblInc.Text = ((A/2)*(Math.Sqrt(5+(2*Math.Sqrt(5))))).ToString("0.#########");
            lblRect.Text = A.ToString("0.#########");
          



        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
