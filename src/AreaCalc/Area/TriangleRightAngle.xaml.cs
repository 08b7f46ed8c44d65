/*
 * Computes the properties of a right triangle from its two legs, base and height, and writes them
 * to labels on the page. The click handler checks each box for empty text, parses both as doubles,
 * derives the hypotenuse and then the other results. The first bad input shows an overlay message
 * and stops.
 */
using Microsoft.Maui.Layouts;
using System;


namespace AreaCalc.Area;

public partial class TriangleRightAngle : ContentPage
{
	public TriangleRightAngle()
	{
		InitializeComponent();
	}

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {

            string sBase = txtBase.Text.Trim();
            string sHeight = txtHeight.Text.Trim();
            if (sBase == "")
            {
                overlayMessage.ShowMessage("Enter base(b).", false, true);
                return;
            }
            else if (sHeight == "")
            {
                overlayMessage.ShowMessage("Enter height(h).", false, true);
                return;
            }
            double nBase = 0.0;
            try
            {
                nBase = double.Parse(sBase);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid base(b).", false, true);
                return;

            }

            double nHeight = 0.0;
            try
            {
                nHeight = double.Parse(sHeight);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid height(h).", false, true);
                return;

            }
            // Hypotenuse by Pythagoras: base 3 and height 4 give 5.
            double nside = Math.Sqrt(nHeight * nHeight + nBase * nBase);
            double narea = (nHeight * nBase) / 2;
            // "0.###" keeps up to three decimals and drops trailing zeros.
            lblArea.Text = narea.ToString("0.###");
            lblPrem.Text = (nHeight + nBase + nside).ToString("0.###");
            lblAltA.Text = nBase.ToString("0.###");
            lblAltB.Text = nHeight.ToString("0.###");
            // The altitude to the hypotenuse is the product of the legs over the hypotenuse: 12 /
            // 5 = 2.4.
            lblAltC.Text = (nHeight * nBase / nside).ToString("0.###");
            lblmedianC.Text = (nside / 2).ToString("0.###");
            lblmedianA.Text = (Math.Sqrt(4 * nBase * nBase + nHeight * nHeight) / 2).ToString("0.###");
            lblmedianB.Text = (Math.Sqrt(4 * nHeight * nHeight + nBase * nBase) / 2).ToString("0.###");
            // For 3 and 4, acos(0.6) is about 53.13 degrees, and angle B is its complement.
            double dblangleA = Math.Acos(nBase / nside) * 180 / Math.PI;
            lblAngleA.Text = dblangleA.ToString("0.###");
            lblAngleB.Text = (180 - dblangleA - 90).ToString("0.###");
            lblAngleC.Text = "90";
            // The hypotenuse is a diameter of the circumcircle.
            lblCircleOut.Text = (nside / 2).ToString("0.###");
            // Inradius is area over semiperimeter, so ab / (a + b + c): 12 / 12 = 1.
            lblCircleIn.Text = (nHeight * nBase / (nHeight + nBase + nside)).ToString("0.###");
        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
