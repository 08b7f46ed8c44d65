/*
 * Lets the user choose a map type and an area unit, and keeps each choice as a list index in
 * device preferences. The constructor fills both pickers, OnAppearing restores the saved indices
 * every time the page shows, and the save button writes them back and reports the outcome through
 * the overlay message.
 */
using AreaCalc.Core;
using AreaCalc.Helper;

namespace AreaCalc.GPS;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Settings : ContentPage
{
    /// <summary>
    /// Saved map-type values are positions in this list, so reordering its entries changes what
    /// stored settings mean.
    /// </summary>
    List<string> lstMapType = new List<string>();


    public Settings()
    {
        InitializeComponent();

        lstMapType.Add("Street");
        lstMapType.Add("Satellite");
        lstMapType.Add("Hybrid");

        pickerMapType.ItemsSource = lstMapType;
        pickerAreaUnit.ItemsSource = AreaUnits.GetList();
        // The picker shows each unit's UnitName, while SelectedIndex stays the position in
        // AreaUnits.GetList().
        pickerAreaUnit.ItemDisplayBinding = new Binding("UnitName");
    }

    protected override void OnAppearing()
    {
        try
        {
            // Resetting to 0 first means a missing key shows the first entry; any exception below
            // is swallowed silently.
            pickerMapType.SelectedIndex = 0;
            if (Preferences.Default.ContainsKey(KeyConstants.MAPTYPE))
            {
                int n = int.Parse(Preferences.Default.Get(KeyConstants.MAPTYPE, 0).ToString());
                pickerMapType.SelectedIndex = n;
            }

            pickerAreaUnit.SelectedIndex = 0;
            if (Preferences.Default.ContainsKey(KeyConstants.AREAUNIT))
            {
                int n = int.Parse(Preferences.Default.Get(KeyConstants.AREAUNIT, 0).ToString());
                pickerAreaUnit.SelectedIndex = n;
            }
        }
        catch
        {

        }
    }

    private void btnSaveSettings_Clicked(object sender, EventArgs e)
    {
        try
        {
            if (pickerMapType.SelectedIndex < 0)
            {
                overlayMessage.ShowMessage("Select map type", false, true);
                return;
            }
            // The map type is stored before the area unit is checked, so an unselected unit still
            // leaves the new map type saved.
            Preferences.Default.Set(KeyConstants.MAPTYPE, pickerMapType.SelectedIndex);

            if (pickerAreaUnit.SelectedIndex < 0)
            {
                overlayMessage.ShowMessage("Select Area unit", false, true);
                return;
            }
            Preferences.Default.Set(KeyConstants.AREAUNIT, pickerAreaUnit.SelectedIndex);

            overlayMessage.ShowMessage("Settings saved", true, false);
        }
        catch
        {
            overlayMessage.ShowMessage("Unable to save! Please try again", false, true);
            return;
        }
    }
}
