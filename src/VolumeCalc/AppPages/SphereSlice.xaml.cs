/*
 * Computes the volume of a spherical wedge from a radius R and an angle θ taken from the second
 * entry, switching between degree and radian formulas with btnDegree. Input is trimmed, checked
 * for emptiness and parsed in order, stopping at the first problem with an overlay message.
 */
using System;

namespace VolumeCalc.AppPages;

public partial class SphereSlice : ContentPage
{
	public SphereSlice()
	{
		InitializeComponent();
        // Running the toggle handler once makes the θ range hint match the switch's starting
        // state; the handler ignores its arguments, so nulls are fine.
        btnDegree_Toggled(null, null);
	}

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            var txt1 = txtLength.Text.Trim();
            var txt2 = txtHeight.Text.Trim();
            if (string.IsNullOrEmpty(txt1))
            {
                overlayMessage.ShowMessage("Enter radius(R).");
                return;
            }
            if (string.IsNullOrEmpty(txt2))
            {
                overlayMessage.ShowMessage("Enter height(h).");
                return;
            }

            double txtr;
            double txth;
            try
            {
                txtr = double.Parse(txt1);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid radius(R).");
                return;
            }
            try
            {
                txth = double.Parse(txt2);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid Height(h).");
                return;
            }
            double result = 0;

            // Both branches give (2/3)R³θ; degrees fold in π/180, so R=3, θ=90 gives 9π ≈ 28.27,
            // the same as radians with θ≈1.5708.
            if (btnDegree.IsToggled)
            {
                result =  Math.PI * Math.Pow(txtr, 3) * txth / 270;
            }
            else
            {
                result =  Math.Pow(txtr, 3) * txth*2 / 3;
            }

            lblResult.Text = result.ToString();
        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.");
        }
    }

    private void btnDegree_Toggled(object sender, ToggledEventArgs e)
    {
        if (btnDegree.IsToggled)
        {
            lblMessage.Text = "0 <  θ < 360 ";
        }
        else
        {
            lblMessage.Text = "0 < θ < 6.283";
        }
    }

}
