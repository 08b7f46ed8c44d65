/*
 * Supplies the weight units for the converter and turns an entered value into its equivalent in
 * every unit. Kilogram is the base, and each factor gives how many of that unit make one kilogram.
 * GetValueList divides the input by the chosen unit's factor to reach kilograms, then multiplies
 * by each unit's factor; GetList returns the table unchanged. Both rebuild the ten entries through
 * UnitData on each call. The base-conversion overrides throw rather than take part.
 */
using System;
using System.Collections.ObjectModel;

namespace UnitConverterApp.Helper
{
    public class WeightList : BaseList
    {
        public override ObservableCollection<UnitData> GetList()
        {
            return (UnitData());

        }
        /// <summary>
        /// Double.Parse throws on a null or non-numeric val. Example: val "1000" with Gram (factor
        /// 1000) gives 1 kg, so Pound shows 2.2046244202 and Milligram shows 1,000,000.
        /// </summary>
        public override ObservableCollection<UnitData> GetValueList(string val, UnitData objData)
        {
            ObservableCollection<UnitData> listData = UnitData();

            double baseSec = Double.Parse(val) / objData.factor;

            for (int i = 0; i < listData.Count; i++)
            {
                UnitData data = listData[i];
                data.BaseValue = baseSec * data.factor;
                // Writing back through the indexer raises a Replace notification for that slot,
                // and overwrites the BaseValue of 1 that Kilogram starts with.
                listData[i] = data;
            }
            return (listData);

        }

        /// <summary>
        /// Throws for every input; GetValueList does not call it.
        /// </summary>
        protected override double ConvertFromBase(int subid, double val)
        {
            throw new NotSupportedException();
        }

        protected override double ConvertToBase(int subid, double val)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The first entry reuses the object created at declaration, while each later one gets a
        /// new object, so no two list items share an instance.
        /// </summary>
        private ObservableCollection<UnitData> UnitData()
        {
            ObservableCollection<UnitData> listData = new ObservableCollection<UnitData>();
            UnitData objData = new UnitData();

            objData.ID = 1;
            objData.UnitName = "Kilogram";
            objData.UnitDesc = "Kilogram";
            objData.factor = 1;
            objData.UnitSymbol = "kg";
            objData.BaseValue = 1;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 2;
            objData.UnitName = "Gram";
            objData.UnitDesc = "Gram";
            objData.factor = 1000;
            objData.UnitSymbol = "g";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 3;
            objData.UnitName = "Milligram";
            objData.UnitDesc = "Milligram";
            objData.factor = 1000000;
            objData.UnitSymbol = "mg";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 4;
            objData.UnitName = "Metric Ton";
            objData.UnitDesc = "Metric Ton";
            objData.factor = 0.001;
            objData.UnitSymbol = "t";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 5;
            objData.UnitName = "Long Ton";
            objData.UnitDesc = "Long Ton";
            objData.factor = 0.0009842073;
            objData.UnitSymbol = "long ton";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 6;
            objData.UnitName = "Short Ton";
            objData.UnitDesc = "Short Ton";
            objData.factor = 0.0011023122;
            objData.UnitSymbol = "sh ton";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 7;
            objData.UnitName = "Pound";
            objData.UnitDesc = "Pound";
            objData.factor = 2.2046244202;
            objData.UnitSymbol = "lb";
            objData.BaseValue = 0;
            listData.Add(objData);


            objData = new UnitData();
            objData.ID = 8;
            objData.UnitName = "Ounce";
            objData.UnitDesc = "Ounce";
            objData.factor = 35.273990723;
            objData.UnitSymbol = "oz";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 9;
            objData.UnitName = "Carrat";
            objData.UnitDesc = "Carrat";
            // Factor 5000 means 1 Ct entered gives 1/5000 = 0.0002 kg.
            objData.factor = 5000;
            objData.UnitSymbol = "Ct";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 10;
            objData.UnitName = "Atomic Mass Unit";
            objData.UnitDesc = "Atomic Mass Unit";
            // This factor is very large: 1 kg maps to about 6.022e26 u, and 1 u entered maps back
            // to about 1.6605e-27 kg.
            objData.factor = 6.022136652*Math.Pow(10,26);
            objData.UnitSymbol = "u";
            objData.BaseValue = 0;
            listData.Add(objData);

            return (listData);
        }
    }
}
