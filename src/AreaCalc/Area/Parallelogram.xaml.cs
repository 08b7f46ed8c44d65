/*
 * Computes a parallelogram's area as side times height from two text fields, showing an overlay
 * message and stopping at the first empty or unparsable field.
 */
using Microsoft.Maui.Controls;
using System;

namespace AreaCalc.Area;

public partial class Parallelogram : ContentPage
{
    public Parallelogram()
	{
		InitializeComponent();
		
	}

    void btnCalc_Clicked(object sender, EventArgs e)
    {
		try
		{
			// If either Text is null, Trim throws, and the outer catch shows the generic error
			// message.
			var value = txtA.Text.Trim();
			var value2 = txtB.Text.Trim();

			if (string.IsNullOrEmpty(value))
			{
				overlayMessage.ShowMessage("Enter sied (a).",false,true);
				return;
			}

			if (string.IsNullOrEmpty(value2))
			{
				overlayMessage.ShowMessage("Enter height (h).", false,true);
				return;
			}
			double result = 0;
			double result2 = 0;
			try
			{
				result = double.Parse(value);

			}
			catch (Exception)
			{

				overlayMessage.ShowMessage("Enter valid side(a).",false,true);
				return;
			}
			try
			{
				result2 = double.Parse(value2);

			}
			catch (Exception)
			{
				overlayMessage.ShowMessage("Enter valid height(h).",false,true);
				return;
			}

			var sum = result * result2;

			// The "0.###" format drops trailing zeros, so 2.5 × 4 shows as "10".
			lblArea.Text = sum.ToString("0.###");
		}
		catch (Exception)
		{

			overlayMessage.ShowMessage("Error! please try again.",false,true);
		}
    }
}
