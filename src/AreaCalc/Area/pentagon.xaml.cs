/*
 * Computes a regular pentagon's area from the side typed into txtA, shows it in lblArea, and
 * reports blank or unparsable input through overlayMessage.
 */
using Microsoft.Maui.Controls;
using System;

namespace AreaCalc.Area;

public partial class pentagon : ContentPage
{
    public pentagon()
	{
		InitializeComponent();
	}

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            string txtAString = txtA.Text.Trim();

            if (string.IsNullOrEmpty(txtAString))
            {
                overlayMessage.ShowMessage("Enter sied (a).", false, true);
                return;
            }

            double sideA;
            try
            {
                // double.Parse uses the current culture, so the accepted decimal separator depends
                // on the device settings.
                sideA = double.Parse(txtAString);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                return;
            }

            // Area is √(5(5+2√5))·a²/4, so a = 2 gives about 6.882.
            double area = Math.Sqrt(5 * (5 + 2 * Math.Sqrt(5))) * sideA * sideA / 4;
            // "0.###" keeps at most three decimals and drops trailing zeros.
            lblArea.Text = area.ToString("0.###");
        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
