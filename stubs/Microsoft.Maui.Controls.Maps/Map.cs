// Stand-in for Microsoft.Maui.Controls.Maps (a map renderer, not served here). The map draws
// nothing: it is a plain view that holds its pins, outlines, map type and visible region, with
// Click on the map and on a pin for the start to press them as a finger would.
namespace Microsoft.Maui.Controls.Maps;

public enum MapType { Street, Satellite, Hybrid }

public class MapSpan
{
    public MapSpan(Location center, double latitudeDegrees, double longitudeDegrees)
    {
        Center = center;
        LatitudeDegrees = latitudeDegrees;
        LongitudeDegrees = longitudeDegrees;
    }

    public Location Center { get; }
    public double LatitudeDegrees { get; }
    public double LongitudeDegrees { get; }
}

public class MapClickedEventArgs : EventArgs
{
    public MapClickedEventArgs(Location location) { Location = location; }

    public Location Location { get; }
}

public class Pin
{
    public string Label { get; set; } = "";
    public Location Location { get; set; } = new();

    public event EventHandler? MarkerClicked;

    /// <summary>A finger on the pin.</summary>
    public void Click() => MarkerClicked?.Invoke(this, EventArgs.Empty);
}

/// <summary>A closed outline through its points.</summary>
public class Polygon
{
    public IList<Location> Geopath { get; } = new List<Location>();
}

public class Map : View
{
    public static readonly BindableProperty IsZoomEnabledProperty =
        BindableProperty.Create("IsZoomEnabled", typeof(bool), typeof(Map), true);

    public static readonly BindableProperty IsShowingUserProperty =
        BindableProperty.Create("IsShowingUser", typeof(bool), typeof(Map), false);

    public IList<Pin> Pins { get; } = new List<Pin>();
    public IList<Polygon> MapElements { get; } = new List<Polygon>();
    public MapType MapType { get; set; }
    public MapSpan? VisibleRegion { get; private set; }

    public event EventHandler<MapClickedEventArgs>? MapClicked;

    public void MoveToRegion(MapSpan region) => VisibleRegion = region;

    /// <summary>A finger on the map at this place.</summary>
    public void Click(Location location) => MapClicked?.Invoke(this, new MapClickedEventArgs(location));
}
