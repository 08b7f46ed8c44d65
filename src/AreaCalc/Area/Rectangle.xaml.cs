/*
 * Reads two side lengths, rejects empty or non-numeric input with an overlay message, then fills
 * the area, diagonal and perimeter labels.
 */
namespace AreaCalc.Area;

[Microsoft.Maui.Controls.Xaml.XamlCompilation(Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
public partial class Rectangle : ContentPage
{
	public Rectangle()
	{
		InitializeComponent();
	}

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        
        try
        {
            // Trimming happens before the empty check, so whitespace-only input counts as missing.
            string sidea = txtA.Text.Trim();
            string sideb = txtB.Text.Trim();

            if (string.IsNullOrEmpty(sidea))
            {
				
                this.overlayMessage.ShowMessage($"Enter sied (a).", false, true);
                return;
            }
            if (string.IsNullOrEmpty(sideb))
            {

                this.overlayMessage.ShowMessage($"Enter sied (b).", false, true);
                return;
            }
            double a;
            try
            {
                // double.Parse uses the current culture; text like "abc" throws and is reported as
                // an invalid side (a).
                a = double.Parse(sidea);
            }
            catch(Exception ex)
            {

                this.overlayMessage.ShowMessage($"Enter valid side(a).", false, true);
                return;
            }
            double b;
            try
            {
                b = double.Parse(sideb);
            }
            catch (Exception ex)
            {

                this.overlayMessage.ShowMessage($"Enter valid side(b).", false, true);
                return;
            }

            double ar = a * b;
            lblArea.Text = ar.ToString("0.###");
            // Diagonal by Pythagoras: sides 3 and 4 give sqrt(9 + 16) = 5; the "0.###" format
            // shows at most three decimals, so 2.5 prints as "2.5".
            lbldia.Text = Math.Sqrt(a* a + b* b).ToString("0.###");
            lblPeri.Text = (2 * (a + b)).ToString("0.###");


        }
        catch(Exception ex)
        {
            this.overlayMessage.ShowMessage($"Error! please try again.", false, true);
            return;
            
        }

    }
}
