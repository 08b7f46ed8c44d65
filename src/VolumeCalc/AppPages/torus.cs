/*
 * Handles the calculate button on a page that reads a major and a minor radius, checks and parses
 * them, and shows the torus volume in a result label; bad input is reported through an overlay
 * message instead.
 */
using AreaCalc.Controls;

namespace VolumeCalc.AppPages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class torus : ContentPage
{
    public torus()
    {
        InitializeComponent();
    }

    void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            // txtBase holds the major radius R and txtHeight the minor radius r; if either Text is
            // null, Trim throws and the outer catch shows the generic error.
            string radiusR = txtBase.Text.Trim();
            string radiusr = txtHeight.Text.Trim();

            if (string.IsNullOrEmpty(radiusR))
            {
                overlayMessage.ShowMessage("Enter major radius(R).", false, true);
                return;
            }

            if (string.IsNullOrEmpty(radiusr))
            {
                overlayMessage.ShowMessage("Enter minro radius(r).", false, true);
                return;
            }

            double r1;
            try
            {
                // Parse failures are caught per field so the user sees which radius to correct.
                r1 = double.Parse(radiusR);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter major radius(R)", false, true);
                return;
            }

            double r2;
            try
            {
                r2 = double.Parse(radiusr);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter minro radius(r).", false, true);
                return;
            }

            // Computes 2·π²·R·r²; for R=3, r=1 this gives about 59.2176.
            double area = 2 * Math.PI * Math.PI * r2 * r2 * r1;
            // The "0.###" format keeps at most three decimals and drops trailing zeros, so 59.2176
            // shows as 59.218.
            lblResult.Text = area.ToString("0.###");

        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
