/*
 * Returns the map center through a delegate settable within the assembly, falling back to position
 * (0, 0) when none is set.
 */
using AreaCalc.Helper;

namespace AreaCalc.Controls
{
    public class MapFineExt
    {
        public MapFineExt()
        {

        }

        internal Func<Position>? NativeGetMapCenterLocation { get; set; }

        public Position GetMapCenterLocation()
        {
            if (NativeGetMapCenterLocation != null)
                return NativeGetMapCenterLocation();
            else
                return new Position(0, 0);
        }
    }
}
