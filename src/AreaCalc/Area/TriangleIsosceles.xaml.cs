/*
 * Code-behind for a page that reads two sides of an isosceles triangle, a as each equal leg and b
 * as the base, and fills labels with its area, perimeter, altitudes, medians and angles. Empty or
 * unparsable input shows an overlay message before any label is written.
 */
namespace AreaCalc.Area;

public partial class TriangleIsosceles : ContentPage
{
    public TriangleIsosceles()
    {
        InitializeComponent();
    }

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            // Xbase holds leg a and Xheight holds base b.
            var Xbase = txtBase.Text.Trim();
            var Xheight = txtHeight.Text.Trim();

            if (String.IsNullOrEmpty(Xbase))
            {
                overlayMessage.ShowMessage("Enter Side(a).", false, true);
                return;
            }

            if (String.IsNullOrEmpty(Xheight))
            {
                overlayMessage.ShowMessage("Enter Side(b).", false, true);
                return;
            }

            double s1;
            try
            {
                s1 = double.Parse(Xbase);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                return;
            }

            double s2;
            try
            {
                s2 = double.Parse(Xheight);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid side(b).", false, true);
                return;
            }

            // With a=5 and b=6 the root is sqrt(100-36)=8, so the area is 6*8/4=12. If b exceeds
            // 2a, the root is NaN rather than an exception.
            var area = (s2 * Math.Sqrt((4 * (s1 * s1)) - (s2 * s2))) / 4;
            lblArea.Text = area.ToString("0.###");
            lblPrem.Text = ((2 * s1) + s2).ToString("0.###");
            lblAlt.Text = ((s2 * Math.Sqrt((4 * (s1 * s1)) - (s2 * s2))) / (2 * s1)).ToString("0.###");
            lblAlt2.Text = (Math.Sqrt((4 * (s1 * s1)) - (s2 * s2)) / 2).ToString("0.###");
            lblmedian.Text = (Math.Sqrt((s1 * s1) + 2 * (s2 * s2)) / 2).ToString("0.###");
            lblmedian2.Text = (Math.Sqrt((4 * (s1 * s1)) - (s2 * s2)) / 2).ToString("0.###");

            // Acos(b/2a) is the base angle, so angleC is the apex angle: a=5, b=6 gives 53.13 and
            // 73.74 degrees.
            var angleC = 180 - (2 * Math.Acos(s2 / 2 / s1) * 180) / Math.PI;
            lblAngleA.Text = ((180 - angleC) / 2).ToString("0.##");
            lblAngleC.Text = ((180 - angleC) / 2).ToString("0.##");
            lblAngleB.Text = (angleC).ToString("0.##");
        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }


    }
}
