using AreaCalc.Controls;

namespace VolumeCalc.AppPages;

public partial class Barrel : ContentPage
{

	public Barrel()
	{
		InitializeComponent();

	}

	private void btnCalc_Clicked(object sender, EventArgs e)
	{
		try
		{
			string st_base = txtBase.Text.Trim();
			string st_width = txtwidth.Text.Trim();
			string st_height = txtHeight.Text.Trim();



			// Blank checks run before any parsing so each empty field gets its own prompt. Only
			// the first blank field is reported.
			if (string.IsNullOrEmpty(st_base))
			{
				//Check for Empty 	
				overlayMessage.ShowMessage("Enter Base/upper radius(r1).", false, true);
				return;

			}

			if (string.IsNullOrEmpty(st_width))
			{
                //Check for Empty 	
                overlayMessage.ShowMessage("Enter middle radius(r2).", false, true);
                return;

			}

			if (string.IsNullOrEmpty(st_height))
			{
                //Check for Empty 	
                overlayMessage.ShowMessage("Enter height(h).", false, true);
                return;

			}

			double basee = 0.0;
			try
			{
				// double.Parse follows the device culture, so the decimal separator depends on
				// locale.
				basee = double.Parse(st_base);
			}
			catch
			{
                overlayMessage.ShowMessage("Enter valid  Base(B1).", false, true);
                return;

			}

			double width = 0.0;
			try
			{
				width = double.Parse(st_width);
			}
			catch
			{
                overlayMessage.ShowMessage("Enter upper base(B2).", false, true);
                return;

			}

			// In the formula below, width (r2) counts twice against basee (r1). For example, h=12,
			// r2=1, r1=1 gives 12π, which is shown as "37.699".
			double height = 0.0;
			try
			{
				height = double.Parse(st_height);
			}
			catch
			{
                overlayMessage.ShowMessage("Enter valid height (h).", false, true);
                return;

			}

			//Perform Calculation
			//V = Pi x h(2R^2 + r^2)/3 
			double result = (Math.PI* height*(2*width * width + basee * basee)) / 3;


			//Show Result
			lblResult.Text = result.ToString("0.###");


		}
		catch
		{

            overlayMessage.ShowMessage("Error! please try again.", false, true);
        }
	}
}
