/*
 * Shows the stored areas in a list, reloading them from SavedData every time the page appears.
 * Tapping a row opens HomeMap for that area. The delete icon stores its row's AreaData in
 * DeletedAreaObj and shows a confirmation control, and that control's delete event removes the
 * area by name and reloads the list. The report icon turns the area's pins into "lat,lng" strings,
 * gets the area from Calculations and opens a Report page.
 */
using AreaCalc.Controls;
using AreaCalc.Helper;
using Microsoft.Maui.Controls.Xaml;
using System.Collections.ObjectModel;
using System.Globalization;
#pragma warning disable 
namespace AreaCalc.GPS;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MyFiles : ContentPage
{
    #region Variables
    /// <summary>
    /// Replaced by each reload rather than changed in place, so ItemsSource is reassigned every
    /// time.
    /// </summary>
    ObservableCollection<AreaData> lstArea = new ObservableCollection<AreaData>();
    /// <summary>
    /// Set by the delete icon before confirmation is shown and read when the confirm event fires.
    /// </summary>
    AreaData DeletedAreaObj;
    #endregion

    #region Constructor
    public MyFiles()
	{
		InitializeComponent();
	}
    #endregion

    #region Private & Protected methods
    protected override void OnAppearing()
    {
        Title = "Saved Area";
        SavedData objSavedData = new SavedData();
        lstArea = objSavedData.GetSavedArea();
        lstMyArea.ItemsSource = lstArea;

        if (lstArea.Count <= 0)
        {
            overlayMessage.ShowMessage("You do not have any saved area.", false, false);
        }
    }

    async void lstMyArea_ItemTapped(object sender, ItemTappedEventArgs e)
    {
        overlayProgress.IsVisible = true;
        // Clears the row's selection highlight before navigating.
        lstMyArea.SelectedItem = null;
        AreaData objAreaData = e.Item as AreaData;

        await Navigation.PushAsync(new HomeMap(objAreaData) { Title = "GPS Area" }); ;
        // The progress overlay stays up until the push completes.
        overlayProgress.IsVisible = false;
    }
    #endregion

    #region Events
    void DeleteAreaConfirmCtl_DeleteButtonEvent(object sender, EventArgs e)
    {
        try
        {
            SavedData objSavedData = new SavedData();
            // Deletes by area name, then rebuilds the whole list from storage instead of removing
            // one item.
            objSavedData.DeleteFileName(DeletedAreaObj.Areaname);
            lstArea = objSavedData.GetSavedArea();
            lstMyArea.ItemsSource = lstArea;
        }
        catch
        {
            // Any failure, including no row having been chosen, ends here.
            overlayMessage.ShowMessage("Unable to delete.", false, true);
        }
    }

    void TapGestureDeleteArea_Tapped(object sender, EventArgs e)
    {
        // The button's BindingContext is the row's AreaData; it is deleted once confirmed.
        DeletedAreaObj = (sender as ImageButton).BindingContext as AreaData;
        DeleteAreaConfirmCtl.Show();
    }

    async void TapGestureReport_Tapped(object sender, EventArgs e)
    {
        AreaData objArea = (sender as ImageButton).BindingContext as AreaData;
        List<string> lstLatLang = new List<string>();

        foreach (LatLng objLatLng in objArea.Pins)
        {
            // Each point becomes "lat,lng" with the invariant culture, so a comma decimal separator
            // adds no extra commas to the pair.
            lstLatLang.Add(string.Format(CultureInfo.InvariantCulture, "{0},{1}", objLatLng.Lat, objLatLng.Lng));
        }

        Calculations objCalc = new Calculations();
        // The area comes back as a string and is parsed to a double for Report.
        string strTotalArea = objCalc.GetArea(lstLatLang);
        double dblTotalArea = double.Parse(strTotalArea);
        await Navigation.PushAsync(new Report(lstLatLang, dblTotalArea) { Title = "Report" });
    }
    #endregion
}
