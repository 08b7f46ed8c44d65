/*
 * Computes the volume and total surface area of a pyramid with a rectangular base when the
 * calculate button is clicked. Length, width and height are trimmed, checked for emptiness, then
 * parsed in that order, and the first failing field shows an overlay message and stops the
 * calculation.
 */
using AreaCalc.Controls;

namespace VolumeCalc.AppPages;

public partial class pyramidRect : ContentPage
{
    public pyramidRect()
    {
        InitializeComponent();
    }

    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            string valA = txtBase.Text.Trim();
            string valB = txtwidth.Text.Trim();
            string valH = txtHeight.Text.Trim();

            if (string.IsNullOrEmpty(valA))
            {
                overlayMessage.ShowMessage("Enter length(a).", false, true);
                return;
            }
            if (string.IsNullOrEmpty(valB))
            {
                overlayMessage.ShowMessage("Enter width(b).", false, true);
                return;
            }
            if (string.IsNullOrEmpty(valH))
            {
                overlayMessage.ShowMessage("Enter height(h).", false, true);
                return;
            }

            double a, b, h;

            try
            {
                // A parse failure gets a message naming its field, while other exceptions reach
                // the outer catch's generic message.
                a = double.Parse(valA);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid length (a).", false, true);
                return;
            }
            try
            {
                b = double.Parse(valB);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid width (b).", false, true);
                return;
            }
            try
            {
                h = double.Parse(valH);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid height (h).", false, true);
                return;
            }

            // perform calculation
            double V = a * b * h / 3;
            // The base a*b is added to two pairs of triangular faces, and each pair's area is its
            // base edge times its slant height. For a=4, b=6, h=4 that gives 24 + 4*5 + 6*4.472 =
            // 70.833, and V=32.
            double A = (a * b) + (a * Math.Sqrt(Math.Pow((b / 2), 2) + h * h) +
              b * Math.Sqrt(Math.Pow((a / 2), 2) + h * h));

            // display result
            lblResult.Text = V.ToString("0.###");
            // "0.###" drops trailing zeros, so 32 shows as "32".
            lblArea.Text = A.ToString("0.###");
        }
        catch
        {

            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
