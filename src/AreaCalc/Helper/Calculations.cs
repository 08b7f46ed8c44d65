using System.Collections.Generic;
using System.Globalization;

namespace AreaCalc.Helper
{
    public class Calculations
    {
        /// <summary>
        /// Mean radius of the earth in metres.
        /// </summary>
        public const double EarthRadius = 6371008.8;

        /// <summary>
        /// The area in square metres of the closed outline through the points, each "lat,lng" in
        /// degrees in the invariant culture, on a spherical earth. Fewer than three points enclose
        /// nothing and give 0. The text is in the current culture, as double.Parse reads it back.
        /// </summary>
        public string GetArea(List<string> points)
        {
            if (points == null || points.Count < 3)
                return 0d.ToString();

            double sum = 0;
            for (int i = 0; i < points.Count; i++)
            {
                string[] a = points[i].Split(',');
                string[] b = points[(i + 1) % points.Count].Split(',');
                double latA = ToRadians(double.Parse(a[0], CultureInfo.InvariantCulture));
                double latB = ToRadians(double.Parse(b[0], CultureInfo.InvariantCulture));
                double lngA = ToRadians(double.Parse(a[1], CultureInfo.InvariantCulture));
                double lngB = ToRadians(double.Parse(b[1], CultureInfo.InvariantCulture));

                // Each edge adds the signed area of the strip between it and the equator.
                sum += (lngB - lngA) * (2 + Math.Sin(latA) + Math.Sin(latB));
            }

            return Math.Abs(sum * EarthRadius * EarthRadius / 2).ToString();
        }

        static double ToRadians(double degrees) => degrees * Math.PI / 180;
    }
}
