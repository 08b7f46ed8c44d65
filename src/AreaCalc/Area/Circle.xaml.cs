/*
 * Reads a radius typed on the page, shows the circle's area, diameter and circumference to at most
 * three decimals, and reports empty, unparsable or failing input in an overlay message.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace AreaCalc.Area
{
	public partial class Circle : ContentPage
	{
		public Circle()
		{
			InitializeComponent();
		}
		/// <summary>
		/// To calculate area using r
		/// </summary>
		void btnCalc_Clicked(object sender, EventArgs e)
		{
			try
			{
				// A null Text makes Trim throw, which the outer catch turns into the general error
				// message.
				string? radius = txtA.Text.Trim();
				if (string.IsNullOrEmpty(radius))
				{
					overlayMessage.ShowMessage("Enter radius (r).", false, true);
					return;
				}
				double r;
				try
				{
					r = double.Parse(radius);
				}
				catch 
				{
					overlayMessage.ShowMessage("Enter valid radius(r).", false, true);
					return;
				}

				double result = Math.PI * r * r;
				// For r = 2 the area 12.56637… shows as "12.566", and the diameter 4 shows as "4".
				lblArea.Text = result.ToString("0.###");
				lbldia.Text = (2 * r).ToString("0.###");
                lblPeri.Text = (Math.PI * 2 * r).ToString("0.###");
            }
			catch
			{
				overlayMessage.ShowMessage("Error! please try again.", false, true);
			}
		}
	}
}
