/*
 * Computes a cone's volume and total surface area from two entry fields when the button is
 * clicked, showing the first input problem in an overlay message instead of a result.
 */
namespace VolumeCalc.AppPages;

public partial class Cone : ContentPage
{
	public Cone()
	{
		InitializeComponent();
	}

    /// <summary>
    /// Radius is checked before height, so only the first empty or unparsable value is reported;
    /// Double.Parse reads numbers in the current culture.
    /// </summary>
    private void btnCalc_Clicked(object sender, EventArgs e)
    {
        try
        {
            string sRadius = txtRadius.Text.Trim();
            string sHeight = txtHeight.Text.Trim();
            if (string.IsNullOrEmpty(sRadius))
            {
                overlayMessage.ShowMessage("Enter radius(r).", false, true);
                return;
            }

            if (string.IsNullOrEmpty(sHeight))
            {
                overlayMessage.ShowMessage("Enter height(h).", false, true);
                return;
            }

            double radius;
            double height;

            try
            {
                radius = Double.Parse(sRadius);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid radius(r).", false, true);
                return;
            }

            try
            {
                height = Double.Parse(sHeight);
            }
            catch
            {
                overlayMessage.ShowMessage("Enter valid height(r).", false, true);
                return;
            }

            // For r=3, h=4: asArea is 12π ≈ 37.699 (the volume, shown in lblResult) and asVolume
            // is 24π ≈ 75.398 (the surface area, shown in lblArea).
            double asArea = Math.PI * radius * radius * height / 3; //V = π ∙ r2 ∙ h / 3
            double asVolume = Math.PI*radius*(radius + Math.Sqrt(height*height + radius*radius)); //S = π ∙ r ∙ (r + Math.sqrt(h ^ 2 + r ^ 2))

            lblResult.Text = asArea.ToString("0.###");
            lblArea.Text = asVolume.ToString("0.###");
        }
        catch
        {
            // Reached by any other exception, such as calling Trim on a null Text.
            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
    }
}
