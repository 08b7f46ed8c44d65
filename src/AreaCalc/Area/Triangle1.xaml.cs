/*
 * Computes a triangle's area, perimeter and angles from three side lengths when the calculate
 * button is pressed. The handler trims each entry and parses it as a double. It shows an overlay
 * message and stops at the first side that is empty or unparsable. Otherwise it applies Heron's
 * formula and the law of cosines and writes the results into labels.
 */
namespace AreaCalc.Area;

/// <summary>
/// Triangle1 Area
/// </summary>

public partial class Triangle1 : ContentPage
{
    public Triangle1()
    {
        InitializeComponent();
    }

    // Calculate Button press logic
    private void btnCalc_Clicked(object? sender, EventArgs e)
    {
        try
        {
            // get user input from entries
            string valA = txtA.Text.Trim();
            string valB = txtB.Text.Trim();
            string valC = txtC.Text.Trim();

            // Sides are checked in the order a, b, c, so only the first missing side is reported.
            if (string.IsNullOrEmpty(valA))
            {
                overlayMessage.ShowMessage("Enter sied (a).", msgtype: false, failed: true);
                return;
            }

            if (string.IsNullOrEmpty(valB))
            {
                overlayMessage.ShowMessage("Enter sied (b).", msgtype: false, failed: true);
                return;
            }

            if (string.IsNullOrEmpty(valC))
            {
                overlayMessage.ShowMessage("Enter sied (c).", msgtype: false, failed: true); ;
                return;
            }

            double valAD;
            try
            {
                // A parse failure here is caught and reported as an invalid side (a) rather than
                // reaching the outer handler.
                valAD = double.Parse(valA);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid side(a).", msgtype: false, failed: true); ;
                return;
            }
            double valBD;
            try
            {
                valBD = double.Parse(valB);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid side(b).", msgtype: false, failed: true);
                return;
            }

            double valCD;
            try
            {
                valCD = double.Parse(valC);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid side(c).", msgtype: false, failed: true); ;
                return;
            }

            // s is the semi-perimeter; for sides 3, 4, 5 it is 6, and the area is sqrt(6*3*2*1) =
            // 6.
            double s = (valAD + valBD + valCD) / 2;

            // calculate the area
            var area = (double)Math.Sqrt(s * (s - valAD) * (s - valBD) * (s - valCD));

            // The format "0.###" keeps at most three decimals and drops trailing zeros, so an area
            // of 6 shows as "6".
            lblArea.Text = area.ToString("0.###");
            lblPrem.Text = (valAD + valBD + valCD).ToString("0.###");
            // Each angle is the acos of a law-of-cosines ratio converted to degrees; for sides 3,
            // 4, 5 this ratio is 0, so lblAngleA shows 90.
            lblAngleA.Text = ((Math.Acos((valAD * valAD + valBD * valBD - valCD * valCD) / (2.0 * valAD * valBD))) * 180 / Math.PI).ToString("0.##");
            lblAngleB.Text = ((Math.Acos((valCD * valCD + valBD * valBD - valAD * valAD) / (2.0 * valCD * valBD))) * 180 / Math.PI).ToString("0.##");
            lblAngleC.Text = ((Math.Acos((valCD * valCD + valAD * valAD - valBD * valBD) / (2.0 * valCD * valAD))) * 180 / Math.PI).ToString("0.##");
        }
        catch
        {
            // Any other exception, such as a null entry text making Trim throw, ends here with a
            // generic message.
            overlayMessage.ShowMessage("Error! please try again.", msgtype: false, failed: true);
        }

    }
}
