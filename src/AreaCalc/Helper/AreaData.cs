using System.Collections.Generic;

namespace AreaCalc.Helper
{
    /// <summary>
    /// A saved area: its name and the points of its outline in order.
    /// </summary>
    public class AreaData
    {
        public string Areaname { get; set; }

        public List<LatLng> Pins { get; set; } = new List<LatLng>();
    }

    public class LatLng
    {
        public double Lat { get; set; }

        public double Lng { get; set; }
    }
}
