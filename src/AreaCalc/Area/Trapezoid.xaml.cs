/*
 * Computes a trapezoid's area from three text fields (sides a and b and height h) when the
 * calculate button is clicked, and writes the result to a label. The fields are checked for
 * emptiness in the order a, b, h, then parsed in that same order, and the first failure shows an
 * overlay message and stops. Any other exception falls to the outer handler's generic error
 * message.
 */
using AreaCalc.Controls;

namespace AreaCalc.Area;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Trapezoid : ContentPage
{
    public Trapezoid()
    {
        InitializeComponent();
    }

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            // Trimming first means a field holding only spaces counts as empty.
            string side1 = txtA.Text.Trim();
            string side2 = txtB.Text.Trim();
            string side3 = txtC.Text.Trim();
            if (string.IsNullOrEmpty(side1))
            {
                overlayMessage.ShowMessage("Enter sied (a).", false, true);
                return;
            }
            if (string.IsNullOrEmpty(side2))
            {
                overlayMessage.ShowMessage("Enter sied (b).", false, true);
                return;
            }
            if (string.IsNullOrEmpty(side3))
            {
                overlayMessage.ShowMessage("Enter height (h).", false, true);
                return;
            }
            double sd1;
            try
            {
                // double.Parse follows the current culture, so the decimal separator depends on
                // device settings.
                sd1 = double.Parse(side1);
            }
            catch (Exception)
            {
                overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                return;
            }
            double sd2;
            try
            {
                sd2 = double.Parse(side2);
            }
            catch (Exception)
            {
                overlayMessage.ShowMessage("Enter valid side(b).", false, true);
                return;
            }
            double h;
            try
            {
                h = double.Parse(side3);
            }
            catch (Exception)
            {
                overlayMessage.ShowMessage("Enter valid height(h).", false, true);
                return;
            }

            // Area is h times (a + b) over 2, so a=3, b=5, h=4 gives 16.
            double result = (h * (sd2 + sd1)) / 2;
            // The format keeps at most three decimals and drops trailing zeros, so 16 shows as
            // "16".
            lblArea.Text = result.ToString("0.###");
        }
        catch (Exception)
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
            return;
        }
    }
}
