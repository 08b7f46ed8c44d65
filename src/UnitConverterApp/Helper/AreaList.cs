/*
 * Converts an area typed in one unit into every listed area unit. Each factor is the number of
 * that unit in one square meter, the opposite direction from AngleList. So GetValueList divides
 * the input by the source factor to get square meters, then multiplies that by each entry's factor
 * in a new list. ConvertFromBase and ConvertToBase throw and are not used by this path.
 */
using System;
using System.Collections.ObjectModel;

namespace UnitConverterApp.Helper
{
    public class AreaList : BaseList
    {


        public override ObservableCollection<UnitData> GetList()
        {

            return UnitData();
        }

        public override ObservableCollection<UnitData> GetValueList(string val, UnitData objData)
        {

            // double.Parse throws on null, empty or non-numeric text. Example: "5" hectares gives
            // 5 / 0.0001 = 50000 square meters.
            double dbTemp = double.Parse(val) / objData.factor;

            // A new list on every call keeps results separate from the list that GetList returned.
            ObservableCollection<UnitData> lst = UnitData();
            for (int i = 0; i < lst.Count; i++)
            {
                UnitData data = lst[i];
                // Example: 50000 square meters × 10000 gives 500000000 square centimeters, and ×
                // 10.7639 gives about 538195 square feet.
                data.BaseValue = dbTemp * data.factor;
                lst[i] = data;

            }

            return lst;
        }


        protected override double ConvertFromBase(int subid, double val)
        {
            throw new NotSupportedException();
        }

        protected override double ConvertToBase(int subid, double val)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Square Meter, with factor 1, is the base unit. Every other factor is the number of that
        /// unit in one square meter.
        /// </summary>
        private  ObservableCollection<UnitData> UnitData()
        {

            ObservableCollection<UnitData> lst = new ObservableCollection<UnitData>();


            UnitData data = new UnitData();

            data.UnitName = "Square Meter";
            data.UnitDesc = "Square Meter";
            data.factor = 1;
            data.UnitSymbol = "m²";
            data.BaseValue = 0;

            lst.Add(data);

            data = new UnitData();
            data.UnitName = "Square Kilometer";
            data.UnitDesc = "Square Kilometer";
            data.UnitSymbol = "Km²";
            // Math.Pow(10, -6) makes one square meter equal to 0.000001 of this unit.
            data.factor = Math.Pow(10, -6);

            lst.Add(data);
            data = new UnitData();
            data.UnitName = "Square mile";
            data.UnitDesc = "Square mile";
            data.UnitSymbol = "mi²";
            data.factor = 3.861 * Math.Pow(10, -7);

            lst.Add(data);

            data = new UnitData();
            data.UnitName = "Square yard";
            data.UnitDesc = "Square yard";
            data.UnitSymbol = "yd²";
            data.factor = 1.19599;

            lst.Add(data);

            data = new UnitData();
            data.UnitName = "Square foot";
            data.UnitDesc = "Square foot";
            data.UnitSymbol = "ft²";
            data.factor = 10.7639;

            lst.Add(data);

            data = new UnitData();
            data.UnitName = "Square Inch";
            data.UnitDesc = "Square Inch";
            data.UnitSymbol = "inch²";
            data.factor = 1550.0031;

            lst.Add(data);

            data = new UnitData();
            data.UnitName = "Hectare";
            data.UnitDesc = "Hectare";
            data.UnitSymbol = "ha";
            data.factor = Math.Pow(10, -4);

            lst.Add(data);

            data = new UnitData();
            data.UnitName = "Arce";
            data.UnitDesc = "Arce";
            data.UnitSymbol = "a";
            data.factor = 0.0002471054;

            lst.Add(data);

            data = new UnitData();
            data.UnitName = "Square Centimeter";
            data.UnitDesc = "Square Centimeter";
            // 100 * 100 and 1000 * 1000 fit in int arithmetic. The micrometer row below uses
            // doubles because 10^12 exceeds the int range.
            data.factor = 100 * 100;
            data.UnitSymbol = "cm²";
            lst.Add(data);

            data = new UnitData();
            data.UnitName = "Square Millimeter";
            data.UnitDesc = "Square Millimeter";
            data.factor = 1000 * 1000;
            data.UnitSymbol = "mm²";
            lst.Add(data);


            data = new UnitData();
            data.UnitName = "Square Micrometer";
            data.UnitDesc = "Square Micrometer";
            // Written with double literals, because the int product 1000000 * 1000000 would
            // overflow.
            data.factor = 1000000.0 * 1000000.0;
            data.UnitSymbol = "μm²";
            lst.Add(data);


            return lst;

        }


    }

}
