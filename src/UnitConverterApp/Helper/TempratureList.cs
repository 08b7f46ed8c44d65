/*
 * Converts temperatures with offset formulas rather than a single scale factor. GetValueList maps
 * the input to Celsius with ConvertToBase, keyed on the source row's ID. It then fills each row's
 * BaseValue with ConvertFromBase for that row's ID, rounded to two decimals. Both switches handle
 * IDs 1 to 4, and any other ID yields 0.
 */
using System;
using System.Collections.ObjectModel;

namespace UnitConverterApp.Helper
{
    public class TempratureList : BaseList
    {
        public override ObservableCollection<UnitData> GetList()
        {
            return UnitData();
        }

        public override ObservableCollection<UnitData> GetValueList(string val, UnitData objData)
        {
            // double.Parse throws on bad text. Example: "212" Fahrenheit (ID 3) gives (212 − 32) /
            // 1.8 = 100 °C.
            double dbTemp = ConvertToBase(objData.ID, double.Parse(val));

            ObservableCollection<UnitData> lst = UnitData();
            for (int i = 0; i < lst.Count; i++)
            {
                UnitData data = lst[i];
                // Math.Round with two digits uses round-half-to-even by default. Example: 100 °C
                // gives 373.15 K, 212 °F and (100 + 273.15) × 1.8 = 671.67 °R.
                data.BaseValue = Math.Round(ConvertFromBase(data.ID, dbTemp), 2);
                lst[i] = data;

            }

                return lst;
        }
       
        protected override double ConvertFromBase(int subid, double val)
        {
            double result = 0;

            // An ID outside 1 to 4 leaves result at 0, which cannot be told apart from a real 0.
            switch (subid)
            {
                case 1:
                    result = val;
                    break;

                case 2:
                    result = val + 273.15;
                    break;
                case 3:
                    result = 1.8 * val + 32 ;
                    break;
                case 4:
                    result = (val + 273.15) * 1.8;
                    break;

            }


            return result;
        }

        protected override double ConvertToBase(int subid, double val)
        {
            double result = 0;

            switch (subid)
            {
                case 1:
                    result = val;
                    break;
                case 2:
                    result = val - 273.15;
                    break;
                case 3:
                    result = (val - 32) / 1.8 ;
                    break;
                case 4:
                    // 491.67 is 273.15 × 1.8, so this undoes case 4 of ConvertFromBase: 671.67 −
                    // 491.67 = 180, and 180 / 1.8 = 100 °C.
                    result = (val - 491.67) / 1.8;
                    break;
              

            }


            return result;
        }

        /// <summary>
        /// The conversion never reads the PlusFactor and factor values set here; only ID matters.
        /// The starting BaseValue of 1 on the Celsius row is overwritten by GetValueList.
        /// </summary>
        private ObservableCollection<UnitData> UnitData()
        {

            ObservableCollection<UnitData> lst = new ObservableCollection<UnitData>();


            UnitData data = new UnitData();

            data.ID = 1;
            data.UnitName = "Celsius";
            data.UnitDesc = "Celsius";
            data.PlusFactor = 0;
            data.factor = 1;
            data.UnitSymbol = "°C";
            data.BaseValue = 1;
            lst.Add(data);

            data = new UnitData();
            data.ID = 2;
            data.UnitName = "Kelvin";
            data.UnitDesc = "Kelvin";
            data.PlusFactor = 273.15;
            data.factor = 1;
            data.UnitSymbol = "K";
            data.BaseValue = 0;

            lst.Add(data);
            data = new UnitData();
            data.ID = 3;
            data.UnitName = "Fahrenheit";
            data.UnitDesc = "Fahrenheit";


            data.factor = 1.8;
            data.PlusFactor =32;
            data.UnitSymbol = "°F";
            data.BaseValue =0 ;
            lst.Add(data);

            data = new UnitData();
            data.ID = 4;
            data.UnitName = "Rankine";
            data.UnitDesc = "Rankine";
            data.factor = 1.8;
            data.PlusFactor = -491.67;
            data.UnitSymbol = "°R";
            data.BaseValue = 0;
            lst.Add(data);
            return lst;

        }



    }
}
