/*
 * A map page where the user marks points and reads the area they enclose, in a chosen unit. ExtMap
 * keeps the points as a list of "lat,lng" strings and raises events. The handlers here edit that
 * list in place and call DrawArea, which rebuilds the pins and outline on the MAUI map and
 * recomputes the area. A point is known everywhere by its 1-based position in the list, passed as
 * a string Tag through the pin popup, fine tuning and deletion. Popups are ContentViews shown and
 * hidden through IsVisible, and settings are stored in Preferences as picker indices.
 */
using System.Globalization;
using AreaCalc.Controls;
using AreaCalc.Core;
using AreaCalc.Helper;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Graphics;
using UnitConverterApp.Helper;

namespace AreaCalc;

public partial class HomeMap : ContentPage
{
    #region Variables
    Microsoft.Maui.Controls.Maps.Map mapMaui;
    ExtMap map;
    Label lblArea;
    StackLayout tblMainBar;
    StackLayout tblFineTune;
    Picker pickPoint;
    ContentView cntPopup;
    Image imgMarker;
    Label lblMarkerLabel;
    TapGestureRecognizer FineTune;
    TapGestureRecognizer lblDelete;
    ContentView cntSavePopup;
    Label lblHeader;
    Entry txtAreaName;
    Label lblSaveMessage;
    Button btnCancel;
    Button btnSaveArea;
    ContentView cntAreaPopup;
    ListView listviewArea;
    ContentView cntSearchPlace;
    SearchBar SearchContent;
    ListView listviewPlace;
    ContentView cntInfo;
    ContentView cntHelp;
    ContentView cntDeletePoints;
    ListView ItemsListView;
    ContentView cntSettings;
    Picker pickerMapType;
    Picker pickerAreaUnit;
    PopupProgressBarCtl overlayProgress;
    PopupMessageCtl overlayMessage;
    /// <summary>
    /// Popup for typing a latitude and longitude; its position event adds the point.
    /// </summary>
    LatLngPoint lstLngPopup;

    /// <summary>
    /// Map types in the order Settings stores them by index.
    /// </summary>
    readonly List<string> lstMapType = new List<string> { "Street", "Satellite", "Hybrid" };
    /// <summary>
    /// Reads the map's centre through the delegate the constructor gives it, which fine tuning uses
    /// as a point's new place.
    /// </summary>
    readonly MapFineExt mapFineExt = new MapFineExt();
    /// <summary>
    /// The places to search, read once from the app's resources.
    /// </summary>
    static readonly List<PlaceObj> lstPlaces = LoadPlaces();
    #endregion

    #region Constructor
    /// <summary>
    /// Opens a saved area, or with null a new one centred on the current location.
    /// </summary>
    public HomeMap(AreaData areaData)
    {
        InitializeComponent();
        // Hidden until locating the phone fails.
        cntInfo.IsVisible = false;

        // The map stand-in for ExtMap's platform side: taps come from mapMaui, and ExtMap's
        // requests are carried out on it.
        mapMaui.MapClicked += (s, e) => map.OnTap(new Position(e.Location.Latitude, e.Location.Longitude));
        // These handlers are attached before any pin is set below, so whatever ExtMap raises while
        // a saved area loads reaches them.
        map.Tapped += Map_Tapped;
        map.AddNewPin += Map_AddNewPin;
        map.PinDelete += Map_PinDelete;
        map.PinLocationChanged += Map_PinLocationChanged;
        map.ClearPins += Map_ClearPins;
        map.FitToScreen += Map_FitToScreen;
        map.ChangeMapTypeEvent += Map_ChangeMapTypeEvent;
        map.PinClicked += Map_PinClicked;
        // ShowArea writes through map.lblArea, so this must be set before the first DrawArea.
        map.lblArea = lblArea;
        mapFineExt.NativeGetMapCenterLocation = () =>
            new Position(mapMaui.VisibleRegion.Center.Latitude, mapMaui.VisibleRegion.Center.Longitude);

        // The pickers get their items here so that the settings popup can later select by stored
        // index.
        pickerMapType.ItemsSource = lstMapType;
        pickerAreaUnit.ItemsSource = AreaUnits.GetList();
        pickerAreaUnit.ItemDisplayBinding = new Binding("UnitName");
        // Called after the handlers are attached, so any event it raises reaches
        // Map_ChangeMapTypeEvent.
        map.ChangeMapType();

        if (areaData != null)
        {
            foreach (LatLng objLatLng in areaData.Pins)
            {
                map.SetPin(objLatLng.Lat, objLatLng.Lng);
            }
            map.FitPointsToScreen();
        }
        else
        {
            ShowCurrentLocation();
        }
    }
    #endregion

    #region Map
    /// <summary>
    /// Centres the map on the phone's location; when that can't be had, tells how to allow it and
    /// centres on the last position tapped.
    /// </summary>
    async void ShowCurrentLocation()
    {
        // Defaults: the stored position if any, otherwise the app's built-in coordinates.
        double lat = Preferences.Default.Get("Latitude", App.Latitude);
        double lng = Preferences.Default.Get("Longitude", App.Longitude);
        try
        {
            // A null result makes the next line throw, which lands in the catch like a refused
            // permission.
            Location location = await Geolocation.Default.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Medium));
            lat = location.Latitude;
            lng = location.Longitude;
        }
        catch
        {
            cntInfo.IsVisible = true;
        }
        // A span of 0.01 degrees each way, a street-level view.
        mapMaui.MoveToRegion(new MapSpan(new Location(lat, lng), 0.01, 0.01));
    }

    /// <summary>
    /// A setting as GPS/Settings reads it: the stored index, or the first entry.
    /// </summary>
    static int GetSetting(string key)
    {
        int n = 0;
        if (Preferences.Default.ContainsKey(key))
        {
            // The stored value is boxed, turned to text and parsed back, so a missing key and a
            // stored 0 both give 0, the first entry of the matching list.
            n = int.Parse(Preferences.Default.Get(key, 0).ToString());
        }
        return n;
    }

    /// <summary>
    /// A point as ExtMap's pin list holds it: "lat,lng", in the invariant culture.
    /// </summary>
    static string ToPoint(double lat, double lng)
    {
        // The invariant culture keeps the decimal point a dot, so the comma only separates the two
        // numbers: ToPoint(12.5, 77.25) gives "12.5,77.25", even where commas are decimal marks.
        return string.Format(CultureInfo.InvariantCulture, "{0},{1}", lat, lng);
    }

    static Location ToLocation(string latLng)
    {
        // Reverses ToPoint; only the first two fields are read.
        string[] parts = latLng.Split(',');
        return new Location(double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Draws the numbered pins and the closed outline of the points, and shows the area.
    /// </summary>
    void DrawArea()
    {
        List<string> lstPoints = map.GetPins();
        // Pins and outline are rebuilt from the whole list on every change, so labels always match
        // current positions after a delete.
        mapMaui.Pins.Clear();
        mapMaui.MapElements.Clear();
        var outline = new Polygon();
        for (int i = 0; i < lstPoints.Count; i++)
        {
            var pin = new Pin { Label = (i + 1).ToString(), Location = ToLocation(lstPoints[i]) };
            // The label is the 1-based number, which the other handlers turn back into a list
            // index by subtracting one.
            pin.MarkerClicked += (s, e) => map.Pin_Clicked(s, new MapTapEventArgs { Tag = pin.Label });
            mapMaui.Pins.Add(pin);
            outline.Geopath.Add(pin.Location);
        }
        // The outline is drawn only once there are at least two points; it closes back to the
        // first.
        if (lstPoints.Count > 1)
        {
            mapMaui.MapElements.Add(outline);
        }

        map.area = new Calculations().GetArea(lstPoints);
        ShowArea();
    }

    /// <summary>
    /// The area in the preferred unit.
    /// </summary>
    void ShowArea()
    {
        // The area in base units is expanded into every unit, and the stored unit index picks one;
        // "0.##" shows at most two decimals, e.g. 1234.567 as "1234.57".
        UnitData unit = AreaUnits.GetAreaList(double.Parse(map.GetArea()))[GetSetting(KeyConstants.AREAUNIT)];
        map.lblArea.Text = unit.Area.ToString("0.##") + " " + unit.UnitName;
    }

    void Map_Tapped(object sender, MapTapEventArgs e)
    {
        // While fine tuning, the map is moved under its centre, not given new points.
        if (map.isFineTune)
            return;
        // The tap becomes a point through ExtMap rather than being added here directly.
        map.SetPin(e.Position.Latitude, e.Position.Longitude);
    }

    void Map_AddNewPin(object sender, MapTapEventArgs e)
    {
        map.GetPins().Add(ToPoint(e.Position.Latitude, e.Position.Longitude));
        DrawArea();
    }

    void Map_PinDelete(object sender, MapTapEventArgs e)
    {
        // Tag "3" removes index 2; every later point moves down one number on the redraw.
        map.GetPins().RemoveAt(int.Parse(e.Tag) - 1);
        DrawArea();
    }

    void Map_PinLocationChanged(object sender, MapTapEventArgs e)
    {
        map.GetPins()[int.Parse(e.Tag) - 1] = ToPoint(e.NewPosition.Latitude, e.NewPosition.Longitude);
        DrawArea();
    }

    void Map_ClearPins(object sender, MapTapEventArgs e)
    {
        map.GetPins().Clear();
        DrawArea();
    }

    /// <summary>
    /// Moves the map so that every point shows.
    /// </summary>
    void Map_FitToScreen(object sender, MapTapEventArgs e)
    {
        // Bounding box of the points: centred on its middle, padded by 20%, and never smaller than
        // 0.005 degrees, so a single point still gives a usable zoom. Latitudes 10.00 to 10.01
        // give a span of 0.012.
        List<Location> points = map.GetPins().Select(ToLocation).ToList();
        if (points.Count == 0)
            return;
        double north = points.Max(p => p.Latitude), south = points.Min(p => p.Latitude);
        double east = points.Max(p => p.Longitude), west = points.Min(p => p.Longitude);
        mapMaui.MoveToRegion(new MapSpan(new Location((north + south) / 2, (east + west) / 2),
            Math.Max((north - south) * 1.2, 0.005), Math.Max((east - west) * 1.2, 0.005)));
    }

    void Map_ChangeMapTypeEvent(object sender, MapTapEventArgs e)
    {
        // The index maps straight onto MapType, whose order is Street, Satellite, Hybrid like
        // lstMapType.
        mapMaui.MapType = (MapType)GetSetting(KeyConstants.MAPTYPE);
    }

    void Map_PinClicked(object sender, MapTapEventArgs e)
    {
        // The number shown here is what Fine tune and Delete read back from the popup.
        lblMarkerLabel.Text = e.Tag;
        cntPopup.IsEnabled = true;
        cntPopup.IsVisible = true;
    }
    #endregion

    #region Point popup
    void HidePopup()
    {
        cntPopup.IsVisible = false;
        cntPopup.IsEnabled = false;
    }

    void FineTune_Tapped(object sender, TappedEventArgs e)
    {
        HidePopup();
        // StartFineTune fills the picker first; setting the index after that fires
        // pickPoint_SelectedIndexChanged, which centres the map on the point.
        StartFineTune();
        pickPoint.SelectedIndex = int.Parse(lblMarkerLabel.Text) - 1;
    }

    void lblDelete_Tapped(object sender, TappedEventArgs e)
    {
        HidePopup();
        // Goes through ExtMap so the deletion comes back as a PinDelete event.
        map.Delete(new MapTapEventArgs { Tag = lblMarkerLabel.Text });
    }

    void lblCancel_Tapped(object sender, TappedEventArgs e)
    {
        HidePopup();
    }
    #endregion

    #region Fine tune
    void StartFineTune()
    {
        // Turns off adding points by tapping until imgDone_Tapped clears it.
        map.isFineTune = true;
        // Picker items are the numbers 1 to n, so a selected index is also the list index.
        pickPoint.ItemsSource = Enumerable.Range(1, map.GetPins().Count).Select(n => n.ToString()).ToList();
        tblMainBar.IsVisible = false;
        tblFineTune.IsVisible = true;
    }

    void imgShowFineTune_Tapped(object sender, TappedEventArgs e)
    {
        StartFineTune();
    }

    /// <summary>
    /// Centres the map on the chosen point, to be moved by moving the map.
    /// </summary>
    void pickPoint_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Reached with -1 when imgDone_Tapped resets the picker; nothing is moved then.
        if (pickPoint.SelectedIndex < 0)
            return;
        map.fineTunePoint = pickPoint.SelectedItem.ToString();
        MapSpan region = mapMaui.VisibleRegion;
        // Keeps the current zoom; before the map has a region it falls back to 0.01 degrees.
        mapMaui.MoveToRegion(new MapSpan(ToLocation(map.GetPins()[pickPoint.SelectedIndex]),
            region?.LatitudeDegrees ?? 0.01, region?.LongitudeDegrees ?? 0.01));
    }

    /// <summary>
    /// Moves the chosen point to the map's centre and brings the main bar back.
    /// </summary>
    void imgDone_Tapped(object sender, TappedEventArgs e)
    {
        if (pickPoint.SelectedIndex >= 0)
        {
            // Nothing is moved when the user closed fine tuning without picking a point.
            map.ChangePinPosition(new MapTapEventArgs { Tag = map.fineTunePoint, NewPosition = mapFineExt.GetMapCenterLocation() });
        }
        map.isFineTune = false;
        map.fineTunePoint = "";
        // Fires pickPoint_SelectedIndexChanged, which returns at once on -1.
        pickPoint.SelectedIndex = -1;
        tblFineTune.IsVisible = false;
        tblMainBar.IsVisible = true;
    }
    #endregion

    #region Add point
    void imgAddPoint_Tapped(object sender, TappedEventArgs e)
    {
        lstLngPopup.IsVisible = true;
    }

    void lstLngPopup_position(object sender, CustomEventArg e)
    {
        lstLngPopup.IsVisible = false;
        // Typed coordinates take the same path as a map tap.
        map.SetPin(double.Parse(e.Lat.Trim()), double.Parse(e.Lng.Trim()));
    }
    #endregion

    #region Delete points
    void imgClear_Tapped(object sender, TappedEventArgs e)
    {
        // One row per point, numbered like the pins, none selected at first.
        ItemsListView.ItemsSource = Enumerable.Range(1, map.GetPins().Count)
            .Select(n => new PointObj { PointName = n.ToString() }).ToList();
        cntDeletePoints.IsVisible = true;
    }

    void btnDeletePoints_Clicked(object sender, EventArgs e)
    {
        // The Switch in each row is bound two-way to IsSelected, so the list holds the user's
        // toggles.
        var lstSelected = ((List<PointObj>)ItemsListView.ItemsSource).Where(p => p.IsSelected).ToList();
        if (lstSelected.Count == 0)
        {
            overlayMessage.ShowMessage("Select at least one point", false, true);
            return;
        }
        if (lstSelected.Count == map.GetPins().Count)
        {
            // Removing all points is done with a single clear instead of one delete per point.
            map.ClearMarker();
        }
        else
        {
            // The last first, so that the numbers of those still to go don't change.
            foreach (PointObj objPoint in lstSelected.AsEnumerable().Reverse())
            {
                map.Delete(new MapTapEventArgs { Tag = objPoint.PointName });
            }
        }
        cntDeletePoints.IsVisible = false;
    }

    void btnDeletePointClose_Clicked(object sender, EventArgs e)
    {
        cntDeletePoints.IsVisible = false;
    }
    #endregion

    #region Area in all units
    void imgShowArea_Tapped(object sender, TappedEventArgs e)
    {
        // The area in every unit, not only the preferred one.
        listviewArea.ItemsSource = AreaUnits.GetAreaList(double.Parse(map.GetArea()));
        cntAreaPopup.IsVisible = true;
    }

    void btnCancelArea_Clicked(object sender, EventArgs e)
    {
        cntAreaPopup.IsVisible = false;
    }
    #endregion

    #region Search place
    /// <summary>
    /// The countries with their centres, from Resources/Raw/places.csv (name,latitude,longitude).
    /// </summary>
    static List<PlaceObj> LoadPlaces()
    {
        var lst = new List<PlaceObj>();
        // Runs once, from the static field initializer; a missing resource or a line without three
        // comma fields throws there.
        using (var reader = new StreamReader(typeof(HomeMap).Assembly.GetManifestResourceStream("AreaCalc.Resources.Raw.places.csv")))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] parts = line.Split(',');
                double lat = double.Parse(parts[1], CultureInfo.InvariantCulture);
                double lng = double.Parse(parts[2], CultureInfo.InvariantCulture);
                // Remark shows the coordinates as text in the current culture.
                lst.Add(new PlaceObj { Name = parts[0], Remark = string.Format("{0}, {1}", lat, lng), Latitude = lat, Longitude = lng });
            }
        }
        return lst;
    }

    void ImageButtonSearch_Clicked(object sender, EventArgs e)
    {
        SearchContent.Text = "";
        // The full list, since the search text was just cleared.
        listviewPlace.ItemsSource = lstPlaces;
        cntSearchPlace.IsVisible = true;
    }

    /// <summary>
    /// Lists the places whose name holds the typed text, in any case.
    /// </summary>
    void SearchContent_TextChanged(object sender, TextChangedEventArgs e)
    {
        string text = (SearchContent.Text ?? "").Trim();
        // Empty text matches every name, since every string contains "".
        listviewPlace.ItemsSource = lstPlaces.Where(p => p.Name.Contains(text, StringComparison.OrdinalIgnoreCase)).ToList();
    }

    void CountryList_ItemTapped(object sender, ItemTappedEventArgs e)
    {
        var place = (PlaceObj)e.Item;
        // Clears the highlight left on the tapped row.
        listviewPlace.SelectedItem = null;
        cntSearchPlace.IsVisible = false;
        // A 10-degree span, wide enough for a country.
        mapMaui.MoveToRegion(new MapSpan(new Location(place.Latitude, place.Longitude), 10, 10));
    }

    void btnCancelSearch_Clicked(object sender, EventArgs e)
    {
        cntSearchPlace.IsVisible = false;
    }
    #endregion

    #region Save
    void imgSave_Tapped(object sender, TappedEventArgs e)
    {
        // Fewer than three points enclose no area.
        if (map.GetPins().Count < 3)
        {
            overlayMessage.ShowMessage("Add at least three points to save an area.", false, true);
            return;
        }
        txtAreaName.Text = "";
        lblSaveMessage.Text = "";
        cntSavePopup.IsVisible = true;
    }

    void btnSaveArea_Clicked(object sender, EventArgs e)
    {
        string name = (txtAreaName.Text ?? "").Trim();
        if (string.IsNullOrEmpty(name))
        {
            lblSaveMessage.Text = "Enter area name";
            return;
        }
        try
        {
            var objAreaData = new AreaData { Areaname = name };
            foreach (string point in map.GetPins())
            {
                Location location = ToLocation(point);
                // The stored "lat,lng" strings are turned back into numbers for the saved record.
                objAreaData.Pins.Add(new LatLng { Lat = location.Latitude, Lng = location.Longitude });
            }
            new SavedData().SaveArea(objAreaData);
        }
        catch
        {
            // Any failure while building or saving keeps the popup open with this message.
            lblSaveMessage.Text = "Unable to save! Please try again";
            return;
        }
        cntSavePopup.IsVisible = false;
        overlayMessage.ShowMessage("Area saved", false, false);
    }

    void btnCancel_Clicked(object sender, EventArgs e)
    {
        cntSavePopup.IsVisible = false;
    }
    #endregion

    #region Report, help, permissions and settings
    async void imgShowReport_Tapped(object sender, TappedEventArgs e)
    {
        // The report gets its own copy of the point list, so later edits here don't change it.
        await Navigation.PushAsync(new Report(new List<string>(map.GetPins()), double.Parse(map.GetArea())) { Title = "Report" });
    }

    void MnuHelp_Clicked(object sender, EventArgs e)
    {
        cntHelp.IsVisible = true;
    }

    void btnCloseHelp_Clicked(object sender, EventArgs e)
    {
        cntHelp.IsVisible = false;
    }

    void btnInfoClose_Clicked(object sender, EventArgs e)
    {
        cntInfo.IsVisible = false;
    }

    void MnuSettings_Clicked(object sender, EventArgs e)
    {
        pickerMapType.SelectedIndex = GetSetting(KeyConstants.MAPTYPE);
        pickerAreaUnit.SelectedIndex = GetSetting(KeyConstants.AREAUNIT);
        cntSettings.IsVisible = true;
    }

    /// <summary>
    /// Stores the settings as GPS/Settings does, then shows the map and the area in them.
    /// </summary>
    void btnSaveSettings_Clicked(object sender, EventArgs e)
    {
        if (pickerMapType.SelectedIndex < 0)
        {
            overlayMessage.ShowMessage("Select map type", false, true);
            return;
        }
        // The map type is stored before the area unit is checked, so an unchosen unit leaves the
        // new type saved but not yet applied.
        Preferences.Default.Set(KeyConstants.MAPTYPE, pickerMapType.SelectedIndex);

        if (pickerAreaUnit.SelectedIndex < 0)
        {
            overlayMessage.ShowMessage("Select Area unit", false, true);
            return;
        }
        Preferences.Default.Set(KeyConstants.AREAUNIT, pickerAreaUnit.SelectedIndex);

        // Applies both settings at once: the map type from Preferences and the area in the new
        // unit.
        map.ChangeMapType();
        ShowArea();
        cntSettings.IsVisible = false;
    }
    #endregion

    #region Unit Area Template

    /// <summary>
    /// Builds each row of the list of the area in all units.
    /// </summary>
    private sealed class AreaItemTemplate
    {
        public AreaItemTemplate()
        {

        }

        /// <summary>
        /// The elements around the list, from its template up to the page, as the layout hands
        /// them on.
        /// </summary>
        internal object[] parentValues;

        internal HomeMap root;

        internal object LoadDataTemplate()
        {
            var grid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            // A fixed 125-wide column for the unit name, the rest for the value.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(125d) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var label = new Label
            {
                Margin = new Thickness(2d),
                TextColor = Colors.Black
            };
            label.SetBinding(Label.TextProperty, "UnitName");
            Grid.SetColumn(label, 0);
            grid.Children.Add(label);

            var label2 = new Label
            {
                Margin = new Thickness(2d),
                TextColor = Colors.Red
            };
            label2.SetBinding(Label.TextProperty, "Area");
            Grid.SetColumn(label2, 1);
            grid.Children.Add(label2);

            return new ViewCell { View = grid };
        }

    }
    #endregion


    #region Remark Template

    /// <summary>
    /// Builds each row of the place search list: the name above its coordinates.
    /// </summary>
    private sealed class PlaceItemTemplate
    {
        public PlaceItemTemplate()
        {

        }

        /// <summary>
        /// The elements around the list, from its template up to the page, as the layout hands
        /// them on.
        /// </summary>
        internal object[] parentValues;

        internal HomeMap root;

        internal object LoadDataTemplate()
        {
            var stackLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical
            };

            var label = new Label
            {
                Margin = new Thickness(2d),
                TextColor = Colors.Black
            };
            label.SetBinding(Label.TextProperty, "Name");
            stackLayout.Children.Add(label);

            var label2 = new Label
            {
                Margin = new Thickness(2d),
                TextColor = Colors.Red
            };
            label2.SetBinding(Label.TextProperty, "Remark");
            // Smaller text for the coordinates line.
            label2.FontSize = Device.GetNamedSize(NamedSize.Small, label2.GetType());
            stackLayout.Children.Add(label2);

            return new ViewCell { View = stackLayout };
        }
    }
    #endregion


    #region Point Navigation Template

    /// <summary>
    /// Builds each row of the delete-points list: a switch and the point's number.
    /// </summary>
    private sealed class PointItemTemplate
    {
        public PointItemTemplate()
        {

        }

        /// <summary>
        /// The elements around the list, from its template up to the page, as the layout hands
        /// them on.
        /// </summary>
        internal object[] parentValues;

        internal HomeMap root;

        internal object LoadDataTemplate()
        {
            var grid = new Grid
            {
                Padding = new Thickness(0),
                Margin = new Thickness(0),
                ColumnSpacing = 0d,
                RowSpacing = 0d,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var @switch = new Switch();
            // Two-way, so toggling the switch writes IsSelected on the PointObj that
            // btnDeletePoints_Clicked reads.
            @switch.SetBinding(Switch.IsToggledProperty, "IsSelected", BindingMode.TwoWay);
            Grid.SetColumn(@switch, 0);
            grid.Children.Add(@switch);

            var label = new Label
            {
                Margin = new Thickness(5, 0, 0, 0),
                LineBreakMode = LineBreakMode.NoWrap,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Colors.Green
            };
            label.SetBinding(Label.TextProperty, "PointName");
            Grid.SetColumn(label, 1);
            grid.Children.Add(label);

            return new ViewCell { View = grid };
        }
    }
    #endregion
}

/// <summary>
/// One row of the delete list; PointName is the point's 1-based number as text, the same as its pin
/// label.
/// </summary>
public class PointObj
{
    public bool IsSelected { get; set; }

    public string PointName { get; set; }
}

/// <summary>
/// One searchable place; Remark is its coordinates as display text, and Latitude and Longitude are
/// where the map moves.
/// </summary>
public class PlaceObj
{
    public string Name { get; set; }

    public string Remark { get; set; }

    public double Latitude { get; set; }

    public double Longitude { get; set; }
}
