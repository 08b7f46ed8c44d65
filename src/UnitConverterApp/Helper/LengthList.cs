/*
 * Converts a length typed in one unit into every listed unit, with the meter as the base. Each
 * factor is the number of that unit in one meter. GetValueList divides the input by the source
 * factor to get meters, then multiplies by each entry's factor in a new list. ConvertFromBase and
 * ConvertToBase return 0 and are not called here, so results depend only on factor.
 */
using System;
using System.Collections.ObjectModel;

namespace UnitConverterApp.Helper
{
   public class LengthList : BaseList
    {


     


        public override ObservableCollection<UnitData> GetList()
        {
            
            return UnitData();
        }

        public override ObservableCollection<UnitData> GetValueList(string val, UnitData objData)
        {

            // double.Parse throws on null, empty or non-numeric text. Example: "1500" millimeters
            // gives 1500 / 1000 = 1.5 meters.
            double dbTemp = double.Parse(val) / objData.factor;

            ObservableCollection<UnitData> lst = UnitData();
            for (int i = 0; i < lst.Count; i++)
            {
                UnitData data = lst[i];
                // Example: 1.5 meters × 100 gives 150 centimeters, and × 1.0936132983 gives about
                // 1.6404 yards.
                data.BaseValue =dbTemp*data.factor;
                lst[i] = data;

            }

            return lst;
        }


        /// <summary>
        /// Returns 0 whatever its arguments, and nothing in this class calls it.
        /// </summary>
        protected override double ConvertFromBase(int subid, double val)
        {
            return 0;
        }

        protected override double ConvertToBase(int subid, double val)
        {
            return 0;
        }


        /// <summary>
        /// Builds rows with IDs 1 to 12. Meter, with factor 1, is the base.
        /// </summary>
        private ObservableCollection<UnitData> UnitData()
        {

          ObservableCollection<UnitData> lst = new ObservableCollection<UnitData>();
           

            UnitData data = new UnitData();

            data.ID = 1;
            data.UnitName = "Meter";
            data.UnitDesc = "Meter";
            data.factor = 1;
            data.UnitSymbol = "m";

            lst.Add(data);

            data = new UnitData();
            data.ID = 2;
            data.UnitName = "Kilometer";
            data.UnitDesc = "Kilometer";
            data.factor = 1.0 / 1000.0;
            data.UnitSymbol = "km";
          
            lst.Add(data);
            data = new UnitData();
            data.ID = 3;
            data.UnitName = "Centimeter";
            data.UnitDesc = "Centimeter";
            // 1 * 100 is int arithmetic, widened to double on assignment.
            data.factor = 1 * 100;
            data.UnitSymbol = "cm";

            lst.Add(data);

            data = new UnitData();
            data.ID = 4;
            data.UnitName = "Millimeter";
            data.UnitDesc = "Millimeter";
            data.factor = 1 * 1000;
            data.UnitSymbol = "mm";

            lst.Add(data);

            data = new UnitData();
            data.ID = 5;
            data.UnitName = "Square Kilometer";
            data.UnitDesc = "Square Kilometer";
            data.UnitSymbol = "Km²";
            // Math.Pow(10, -6) makes this row's result one millionth of the meter value: 1.5
            // meters gives 0.0000015.
            data.factor = Math.Pow(10, -6);

            lst.Add(data);


            data = new UnitData();
            data.ID = 6;
            data.UnitName = "Micrometer";
            data.UnitDesc = "Micrometer";
            data.UnitSymbol = "μm";
            data.factor = 1000 * 1000;
            lst.Add(data);


            data = new UnitData();
            data.ID = 7;
            data.UnitName = "Nanometer";
            data.UnitDesc = "Nanometer";
            data.UnitSymbol = "nm";
            // The cast applies to the first 1000, so the whole product is computed in double.
            data.factor =(double) 1000 * 1000*1000;
            lst.Add(data);

          


            data = new UnitData();
            data.ID = 8;
            data.UnitName = "Mile";
            data.UnitDesc = "Mile";
            data.UnitSymbol = "ml";
            data.factor = 0.0006213689;

            lst.Add(data);

            data = new UnitData();
            data.ID = 9;
            data.UnitName = "Yard";
            data.UnitDesc = "Yard";
            data.UnitSymbol = "yard";
            data.factor = 1.0936132983;

            lst.Add(data);

            data = new UnitData();
            data.ID = 10;
            data.UnitName = "Foot";
            data.UnitDesc = "Foot";
            data.UnitSymbol = "foot";
            data.factor = 3.280839895;

            lst.Add(data);

            data = new UnitData();
            data.ID = 11;
            data.UnitName = "Inch";
            data.UnitDesc = "Inch";
            data.UnitSymbol = "inch";
            data.factor = 39.37007874;
            lst.Add(data);

            data = new UnitData();
            data.ID = 12;
            data.UnitName = "Light Year";
            data.UnitDesc = "Light Year";
            data.UnitSymbol = "Light Year";
            // A very small factor gives tiny results: 1.5 meters × 1.057008707e-16 is about
            // 1.59e-16.
            data.factor = 1.057008707e-16;
            lst.Add(data);


            return lst;

        }


    }
}
