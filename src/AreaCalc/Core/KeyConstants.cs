namespace AreaCalc.Core
{
    /// <summary>
    /// Preference keys of the GPS settings.
    /// </summary>
    public static class KeyConstants
    {
        public const string MAPTYPE = "MapType";
        public const string AREAUNIT = "AreaUnit";
    }
}
