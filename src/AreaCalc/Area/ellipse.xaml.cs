/*
 * Reads two semi-axis values, checks and parses each in turn, then shows the ellipse's area and
 * approximate perimeter; the first problem found is reported through overlayMessage instead.
 */
using AreaCalc.Controls;

namespace AreaCalc.Area;

public partial class ellipse : ContentPage
{
    /// <summary>
    /// Constructor
    /// </summary>
    public ellipse()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Handles the Click event of the compute button, where it will perform the computations.
    /// </summary>
    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            // Trimming makes whitespace-only input count as empty below.
            string strA = txtA.Text.Trim();
            string strB = txtB.Text.Trim();

            if (string.IsNullOrEmpty(strA))
            {
                overlayMessage.ShowMessage("Enter radius (a).", false, true);
                return;
            }

            if (string.IsNullOrEmpty(strB))
            {
                overlayMessage.ShowMessage("Enter radius (b).", false, true);
                return;
            }

            double? a = null;
            double? b = null;

            // Each value is parsed separately so the message names the failing field.
            try
            {
                a = double.Parse(strA);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid radius (a).", false, true);
                return;
            }

            try
            {
                b = double.Parse(strB);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid radius (b).", false, true);
                return;
            }

            // For a=3, b=1 the area is 3π, shown as 9.425.
            double area = Math.PI * (double)a * (double)b;
            lblArea.Text = area.ToString("0.###");

            // h is -3 times the squared ratio (a-b)/(a+b), so Math.Sqrt(h + 4) gives Ramanujan's
            // √(4-3·ratio²); a=3, b=1 gives h = -0.75.
            double h = -((3 * Math.Pow((double)a - (double)b, 2)) /
                            (Math.Pow((double)a + (double)b, 2)));

            // Despite its name this is Ramanujan's perimeter approximation; a=3, b=1 gives about
            // 13.364.
            double circleRadius = Math.PI * ((double)a + (double)b) *
                    (1 + ((3 * Math.Pow((double)a - (double)b, 2)) /
                    ((Math.Pow((double)a + (double)b, 2)) * (((Math.Sqrt(h + 4)) + 10)))));

            lblPeri.Text = circleRadius.ToString("0.###");
        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
