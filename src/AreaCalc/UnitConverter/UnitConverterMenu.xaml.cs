/*
 * Menu page of conversion categories. Each card's click handler pushes a new page onto the
 * navigation stack, so Back returns here. Most cards open UnitConverterCal with an integer that
 * selects the category. The Number card opens ConvertNumber instead.
 */
namespace AreaCalc.UnitConverter;

public partial class UnitConverterMenu : ContentPage
{
	public UnitConverterMenu()
	{
		// Loads the XAML that creates the cards and attaches the click handlers below, so no
		// handler can run before this call.
		InitializeComponent();
	}


    /// <summary>
    /// The integer passed to UnitConverterCal is read by that page, and the Title set here is shown
    /// in its navigation bar.
    /// </summary>
    private async void CardCtlLength_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new UnitConverterCal(1) { Title = "Length" });
    }

    private async void CardCtlTemp_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new UnitConverterCal(2) { Title = "Unit Converter" });
    }

    private async void CardCtlArea_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new UnitConverterCal(3) { Title = "Area" });
    }

    private async void CardCtlVolume_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new UnitConverterCal(4) { Title = "Unit Converter" });
    }

    private async void CardCtlTime_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new UnitConverterCal(5) { Title = "Time" });
    }

    private async void CardCtlweight_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new UnitConverterCal(6) { Title = "Weight" });
    }

    private async void CardCtlNumber_ClickEvent(object sender, EventArgs e)
    {
        // Needs no category number, so no handler here passes 7 to UnitConverterCal.
        await Navigation.PushAsync(new ConvertNumber() { Title = "Unit Converter" });
    }

    private async void CardCtlComp_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new UnitConverterCal(8) { Title = "Storage" });
    }

    private async void CardCtlAngle_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new UnitConverterCal(9) { Title = "Angle" });
    }

    private async void CardCtlSpeed_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new UnitConverterCal(10) { Title = "Speed" });
    }

    private async void CardCtlPressure_ClickEvent(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new UnitConverterCal(11) { Title = "Pressure" });
    }

}
