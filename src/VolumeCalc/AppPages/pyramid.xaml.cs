/*
 * Computes the volume and surface area of a square-based pyramid from two text entries, showing an
 * overlay message instead of results when input is empty or fails to parse.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace VolumeCalc.AppPages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class pyramid : ContentPage
	{
		public pyramid()
		{
			InitializeComponent();
		}

		private void btnCalc_Clicked(object sender, EventArgs e)
		{
			try
			{
				// If either Text is null, Trim throws and the outer catch shows the generic error.
				string baseText = txtBase.Text.Trim();
				string heightText = txtHeight.Text.Trim();
				if (string.IsNullOrEmpty(baseText))
				{
					overlayMessage.ShowMessage("Enter base width(r).", false, true);
					return;
				}
				if (string.IsNullOrEmpty(heightText))
				{
					overlayMessage.ShowMessage("Enter height(h).", false, true);
					return;
				}
				double baseWidth;
				try
				{
					baseWidth = double.Parse(baseText);
				}
				catch
				{
					overlayMessage.ShowMessage("Enter valid base.", false, true);
					return;
				}
				double height;
				try
				{
					height = double.Parse(heightText);
				}
				catch
				{
					overlayMessage.ShowMessage("Enter valid height.", false, true);
					return;
				}
				// Base squared times height over three; base 3, height 4 gives 9 × 4 / 3 = 12.
				double volume = baseWidth * baseWidth * height / 3d;
				// Square base plus four triangles of slant height √(b²/4 + h²); base 3, height 4
				// gives 6 × √18.25 + 9 ≈ 34.632.
				double area = 2d * baseWidth * Math.Sqrt(baseWidth * baseWidth / 4d + height * height) + baseWidth * baseWidth;
				lblResult.Text = volume.ToString("0.###");
				lblArea.Text = area.ToString("0.###");
			}
			catch
			{
				overlayMessage.ShowMessage("Error! please try again.", false, true);
			}
		}
	}
}
