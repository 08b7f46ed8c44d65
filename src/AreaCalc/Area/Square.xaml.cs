/*
 * Reads a side length when the calculate button is clicked and shows the square's area, diagonal
 * and perimeter to at most three decimals, or an overlay message when the input is empty or
 * unparsable.
 */
using Microsoft.Maui.Controls.Xaml;

namespace AreaCalc.Area;

[XamlCompilation(XamlCompilationOptions.Compile)]
#nullable disable
public partial class Square : ContentPage
{
	public Square()
	{
		this.InitializeComponent();
	}

	private void btnCalc_Clicked(object sender, EventArgs e)
	{
		try
		{
			// A null Text makes Trim throw, which lands in the outer catch's generic error
			// message.
			string text = this.txtA.Text.Trim();
			if (string.IsNullOrEmpty(text))
			{
				this.overlayMessage.ShowMessage("Enter sied (a).", false, true);
				return;
			}
			double num;
			try
			{
				num = double.Parse(text);
			}
			catch
			{
				this.overlayMessage.ShowMessage("Enter valid side(a).", false, true);
				return;
			}
			double num2 = num * num;
			this.lblArea.Text = num2.ToString("0.###");
			// Diagonal is side times √2, so side 3 shows 4.243.
			this.lbldia.Text = (Math.Sqrt(2.0) * num).ToString("0.###");
			this.lblPeri.Text = (4.0 * num).ToString("0.###");
		}
		catch
		{
			this.overlayMessage.ShowMessage("Error! please try again.", false, true);
		}
	}
}
