namespace AreaCalc.Helper
{
    /// <summary>
    /// Colours the pages are given when a menu opens them.
    /// </summary>
    public static class MyColor
    {
        public static readonly Color White = Colors.White;
    }
}
