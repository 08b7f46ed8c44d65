/*
 * Computes a regular octagon's area from side length a when the calculate button is clicked,
 * reporting problems through overlayMessage and writing the result to lblArea.
 */
using AreaCalc.Area;
using System;

namespace AreaCalc.Area;
public partial class octagon : ContentPage
{
    public octagon()
    {
        InitializeComponent();
    }

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            // Trimming first makes whitespace-only input count as empty.
            string side = txtA.Text.Trim();

            if (string.IsNullOrEmpty(side))
            {
                overlayMessage.ShowMessage("Enter sied (a).", false, true);
                return;
            }


            double sidedclc;
            try
            {
                sidedclc = double.Parse(side);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid side(a).", false, true);
                return;
            }

            // Uses 2(1+√2)a²; for a = 2 this is 8(1+√2), shown as 19.314.
            double area = 2.0 * (1.0 + Math.Sqrt(2.0)) * sidedclc * sidedclc;

            lblArea.Text = area.ToString("0.###");
        }
        catch
        {
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }

    }
}
