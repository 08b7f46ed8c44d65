/*
 * Collects a latitude and longitude typed by the user, checks that both are present, numeric and
 * in range, then raises the position event; Cancel hides the view and clears both boxes and the
 * message.
 */
namespace AreaCalc.Controls;

public partial class LatLngPoint : ContentView
{
	public event EventHandler<CustomEventArg>? position;

	public LatLngPoint()
	{
		InitializeComponent();
	}

	private void btnCancel_Clicked(object sender, EventArgs e)
	{
		this.IsVisible = false;
		txtLat.Text = "";
		txtLng.Text = "";
		lblMessage.Text = "";
	}

	private void btnOK_Clicked(object sender, EventArgs e)
	{
		string lat = txtLat.Text.Trim();
		string lng = txtLng.Text.Trim();

		
		if (string.IsNullOrEmpty(lat))
		{
			lblMessage.Text = "Enter Latitude";
			return;
		}
		if (string.IsNullOrEmpty(lng))
		{
			lblMessage.Text = "Enter Longitude";
			return;
		}

		double enter_latitude;
		try
		{
			// double.Parse follows the current culture, so the accepted decimal separator depends
			// on device settings; any parse failure shows a message instead.
			enter_latitude = double.Parse(lat);
		}
		catch
		{
			lblMessage.Text = "Invalid Latitude";
			return;
		}

		double enter_longitude;
		try
		{
			enter_longitude = double.Parse(lng);
		}
		catch
		{
			lblMessage.Text = "Invalid Longitude";
			return;
		}
		// Bounds are inclusive: 90 passes, 90.5 is rejected.
		if (enter_latitude < -90 || enter_latitude > 90)
		{
			lblMessage.Text = "Latitude must be between -90 to 90";
			return;
		}

		if (enter_longitude < -180 || enter_longitude > 180)
		{
			lblMessage.Text = "Longitude must be between -180 to 180";
			return;
		}
		
		CustomEventArg args = new CustomEventArg()
		{
			Lat = txtLat.Text,
			Lng = txtLng.Text,
		};

		// Raised only after every check passes; nothing happens if no handler is attached.
		position?.Invoke(sender, args);
	}
}
