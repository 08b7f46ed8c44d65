/*
 * Map control that draws nothing itself: its public methods turn requests to add, move, delete or
 * clear pins, fit the view or change the map type into events carrying MapTapEventArgs, which a
 * subscriber must handle. It also keeps the pin list and the area text for callers to read.
 */
using AreaCalc.Helper;
using Microsoft.Maui.Controls.Maps;

namespace AreaCalc.Controls;

public class ExtMap : ContentView
{
    public bool isFineTune;
    public string fineTunePoint = "";
    /// <summary>
    /// Starts as "0.00" and GetArea returns it unchanged; nothing in this class updates it.
    /// </summary>
    internal string area = "0.00";
    public ExtMap()
	{
        
    }

    /// <summary>
    /// Tapped handlers run before App.SetPosition records the tapped coordinate.
    /// </summary>
    public void OnTap(Helper.Position coordinate)
    {
        OnTap(new MapTapEventArgs() { Position = coordinate });
        App.SetPosition(coordinate.Latitude, coordinate.Longitude);
    }
    public void Pin_Clicked(object sender, MapTapEventArgs e)
    {
        PinClicked?.Invoke(this, e);
    }


    public event EventHandler<MapTapEventArgs> Tapped;
    protected virtual void OnTap(MapTapEventArgs e)
    {
        Tapped?.Invoke(this, e);
    }

    public event EventHandler<MapTapEventArgs> PinClicked;
    internal event EventHandler<MapTapEventArgs> PinDelete;
    internal event EventHandler<MapTapEventArgs> PinLocationChanged;
    internal event EventHandler<MapTapEventArgs> ClearPins;
    internal event EventHandler<MapTapEventArgs> AddNewPin;
    internal event EventHandler<MapTapEventArgs> FitToScreen;
    internal event EventHandler<MapTapEventArgs> ChangeMapTypeEvent;
    public void Delete(MapTapEventArgs e)
    {
        // A null argument is dropped, so PinDelete handlers never receive null.
        if (e != null)
        {
            PinDelete?.Invoke(this, e);
        }
    }

    public void ChangePinPosition(MapTapEventArgs e)
    {
        PinLocationChanged?.Invoke(this, e);
    }

    public void ClearMarker()
    {
        // ClearPins, FitToScreen and ChangeMapTypeEvent are raised with null arguments, so their
        // handlers must not read e.
        ClearPins?.Invoke(this, null);
    }
    public List<string> GetPins()
    {
        // Created lazily, so GetPins never returns null; the stored list itself is returned, so
        // caller edits change the control's pins.
        if (PinsOnMap == null)
            PinsOnMap = new List<string>();
            return PinsOnMap;
    }
    public void SetPins(List<string> lst)
    {
        PinsOnMap = lst;
    }
    internal List<string> PinsOnMap { get; set; }

    public void SetPin(double lat, double lng)
    {
        MapTapEventArgs obj = new MapTapEventArgs();
        obj.Position = new Position(lat, lng);
        AddNewPin?.Invoke(this, obj);
    }

    public void FitPointsToScreen()
    {
        FitToScreen?.Invoke(this, null);
    }

    public string GetArea()
    {
        return area;
    }

    public void ChangeMapType()
    {
        ChangeMapTypeEvent?.Invoke(this, null);
    }

    public Label lblArea;
}

public class MapTapEventArgs : EventArgs
{
    public Position Position { get; set; }
    public string Tag { get; set; }
    public Position NewPosition { get; set; }
}
