/*
 * Reads base and height from two text fields, checks and parses each, and shows half their product
 * in a label. Any failure shows a message in the overlay and returns before the label is set.
 */
using System;
using Microsoft.Maui.Controls;

namespace AreaCalc.Area;

public partial class Triangle : ContentPage
{
	public Triangle()
	{
		InitializeComponent();
	}

    private void btnCalc_Clicked(object sender, EventArgs e)
    {

        try
        {
            // A null Text makes Trim throw, which the outer catch turns into the generic error
            // message.
            string b = txtBase.Text.Trim();
            string h = txtHeight.Text.Trim();
            if(string.IsNullOrEmpty(b))
            {
                overlayMessage.ShowMessage("Enter base(b).", false, true);
                return;
            }
            if (string.IsNullOrEmpty(h))
            {
                overlayMessage.ShowMessage("Enter height(h).", false, true);
                return;
            }
            double dBase;
            double dHeight;
            try
            {
                // Double.Parse uses the current culture, so the accepted decimal separator follows
                // device settings.
                dBase = Double.Parse(b);
            } catch
            {
                overlayMessage.ShowMessage("Enter valid base(b).", false, true);
                return;
            }
            try
            {
               
                dHeight = Double.Parse(h);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid height(h).", false, true);
                return;
            }
            // For base 3 and height 5 this gives 7.5. The format keeps at most three decimals and
            // drops trailing zeros.
            double area = (dHeight * dBase) / 2.0;
            lblArea.Text = area.ToString("0.###");
        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }

    }
}
