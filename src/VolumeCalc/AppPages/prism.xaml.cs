/*
 * Computes the volume and total surface area of a triangular prism from three side lengths and a
 * height, writing both to labels. Inputs are trimmed, checked for emptiness, then parsed in the
 * order a, b, c, h, and the first failure shows an overlay message and stops.
 */
using Microsoft.Maui.Controls.Xaml;

namespace VolumeCalc.AppPages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class prism : ContentPage
{
	public prism()
	{
		InitializeComponent();

	}

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
		try
		{
			// A null Text throws on Trim and reaches the outer catch's generic error.
			string strRadius = txtRadius.Text.Trim();
			string strLenght = txtLength.Text.Trim();
			string strDepth = txtDepth.Text.Trim();
			string strHeight = txtHeight.Text.Trim();

			if (string.IsNullOrEmpty(strRadius))
			{
				this.overlayMessage.ShowMessage("Enter side(a).", false, true);
				return;
			}

			if (string.IsNullOrEmpty(strLenght))
			{
				this.overlayMessage.ShowMessage("Enter side(b).", false, true);
				return;
			}

			if (string.IsNullOrEmpty(strDepth))
			{
				this.overlayMessage.ShowMessage("Enter side(c).", false, true);
				return;
			}

			if (string.IsNullOrEmpty(strHeight))
			{
				this.overlayMessage.ShowMessage("Enter Height(h).", false, true);
				return;
			}

			double a;
			try
			{
				a = double.Parse(strRadius);
			}
			catch
			{
				this.overlayMessage.ShowMessage("Enter valid  side(a).", false, true);
				return;

			}

			double b;
			try
			{
				b = double.Parse(strLenght);
			}
			catch
			{
				this.overlayMessage.ShowMessage("Enter valid side(b).", false, true);
				return;
			}

			double c;
			try
			{
				c = double.Parse(strDepth);
			}
			catch
			{
				this.overlayMessage.ShowMessage("Enter valid side(c).", false, true);
				return;
			}

			double h;
			try
			{
				h = double.Parse(strHeight);
			}
			catch
			{
				this.overlayMessage.ShowMessage("Enter valid Height(h).", false, true);
				return;
			}



			// Heron's formula: sides 3, 4, 5 give s = 6 and A = √(6·3·2·1) = 6, so h = 10 gives
			// volume 60; sides that cannot form a triangle give NaN.
			double s = (a + b + c) / 2;
			double A = Math.Sqrt(s * (s - a) * (s - b) * (s - c));
			double Volume = h * A;


			double perimeter = a + b + c;

			// Two triangular ends plus three side faces summing to h times perimeter: 12 + 120 =
			// 132 for the example.
			double shapeArea = (2 * A) + (h*perimeter);

			// Rounds to at most three decimals without trailing zeros.
			lblResult.Text = Volume.ToString("0.###");
			lblArea.Text = shapeArea.ToString("0.###");

		}
		catch { this.overlayMessage.ShowMessage("Error! please try again.", false, true); }
	}

   
}
