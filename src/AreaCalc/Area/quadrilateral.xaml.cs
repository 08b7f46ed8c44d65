/*
 * Computes a quadrilateral's area from its two diagonals as d1·d2/2, which holds when the
 * diagonals are perpendicular, as in a rhombus or kite.
 */
using System;

namespace AreaCalc.Area;
public partial class quadrilateral : ContentPage
{
	public quadrilateral()
	{
		InitializeComponent();
	}
    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        if (string.IsNullOrWhiteSpace(txtA.Text))
        {
            overlayMessage.ShowMessage("Enter diagonal (d1).", false, true);
            return;
        }

        if (string.IsNullOrWhiteSpace(txtB.Text))
        {
            overlayMessage.ShowMessage("Enter diagonal (d2).", false, true);
            return;
        }
        try
        {
            // A parse failure in either value reaches the single catch and leaves lblArea
            // unchanged.
            double d1 = double.Parse(txtA.Text);
            double d2 = double.Parse(txtB.Text);

            // For d1 = 6 and d2 = 4 this gives 12.
            double area = (d1 * d2) / 2;

            lblArea.Text = area.ToString("0.###");
        }
        catch
        {
            overlayMessage.ShowMessage("Error! check the values then try.", false, true);
        }
    }
}
