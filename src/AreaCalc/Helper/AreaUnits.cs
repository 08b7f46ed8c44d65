using System.Collections.Generic;
using UnitConverterApp.Helper;

namespace AreaCalc.Helper
{
    /// <summary>
    /// The area units of the converter's area list, in its order, which settings store by index.
    /// The first is the square metre.
    /// </summary>
    public static class AreaUnits
    {
        public static List<UnitData> GetList()
        {
            return new AreaList().GetList().ToList();
        }

        /// <summary>
        /// An area in square metres in every unit.
        /// </summary>
        public static List<UnitData> GetAreaList(double squareMetres)
        {
            return GetAreaList(squareMetres, 0);
        }

        /// <summary>
        /// An area given in the unit at unitIndex of GetList, in every unit.
        /// </summary>
        public static List<UnitData> GetAreaList(double value, int unitIndex)
        {
            var list = new AreaList();
            var rows = list.GetValueList(value.ToString("R"), list.GetList()[unitIndex]);
            foreach (UnitData row in rows)
            {
                row.Area = row.BaseValue;
            }
            return rows.ToList();
        }
    }
}
