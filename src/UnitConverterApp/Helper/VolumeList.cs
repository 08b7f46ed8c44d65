/*
 * Supplies the volume units for the converter and turns an entered value into its equivalent in
 * every unit. Here factor means how many of a unit make one liter, the opposite sense from the
 * time table. GetValueList divides the input by the chosen unit's factor to get liters, then
 * multiplies by each unit's factor. UnitData rebuilds the 23 entries on every call, so GetList and
 * GetValueList never share objects between calls. The base-conversion overrides return 0 and are
 * not called by this path.
 */
using System;
using System.Collections.ObjectModel;

namespace UnitConverterApp.Helper
{
    public class VolumeList : BaseList
    {
        public override ObservableCollection<UnitData> GetList()
        {
            return (UnitData());

        }
        /// <summary>
        /// Double.Parse throws on a null or non-numeric val and reads the text in the current
        /// culture. Example: val "500" with Milliliter (factor 1000) gives 0.5 L, so Liter shows
        /// 0.5, Cubic Centimeter (1000) shows 500 and Cubic Meter (0.001) shows 0.0005.
        /// </summary>
        public override ObservableCollection<UnitData> GetValueList(string val, UnitData objData)
        {
            ObservableCollection<UnitData> listData = UnitData();

            // Despite the name, baseSec holds liters. Dividing by a very small factor gives a very
            // large result: 1 Cubic Mile (factor about 2.399e-13) becomes about 4.168e12 liters.
            double baseSec = Double.Parse(val)/objData.factor;
            

            for (int i=0; i<listData.Count; i++)
            {
                UnitData data = listData[i];
                data.BaseValue = baseSec*data.factor;
                // Replacing the item through the indexer raises the collection's Replace
                // notification for that slot, and overwrites any BaseValue set in UnitData.
                listData[i] = data;
            }
            return (listData);

        }

        /// <summary>
        /// Returns 0 whatever subid and val are; the factor table in GetValueList does the
        /// conversion instead.
        /// </summary>
        protected override double ConvertFromBase(int subid, double val)
        {
            return 0;
        }

        /// <summary>
        /// Like ConvertFromBase, yields 0 for every input.
        /// </summary>
        protected override double ConvertToBase(int subid, double val)
        {
            return 0;
        }

        /// <summary>
        /// Every factor is units per liter, so Liter is 1 and units larger than a liter have
        /// factors below 1. Cubic Meter is the only entry that starts with BaseValue 1.0; all
        /// others start at 0.
        /// </summary>
        private ObservableCollection<UnitData> UnitData()
        {
            ObservableCollection<UnitData> listData = new ObservableCollection<UnitData>();
            UnitData objData = new UnitData();

            objData = new UnitData();
            objData.ID = 1;
            objData.UnitName = "Liter";
            objData.UnitDesc = "Liter";
            objData.factor = 1;
            objData.UnitSymbol = "L";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 2;
            objData.UnitName = "Milliliter";
            objData.UnitDesc = "Milliliter";
            objData.factor = 1000;
            objData.UnitSymbol = "mL";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 3;
            objData.UnitName = "Cubic Meter";
            objData.UnitDesc = "Cubic Meter";
            objData.factor = 0.001;
            objData.UnitSymbol = "m³";
            objData.BaseValue = 1.0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 4;
            objData.UnitName = "Cubic Kilometer";
            objData.UnitDesc = "Cubic Kilometer";
            objData.factor = Math.Pow(10,-12);
            objData.UnitSymbol = "km³";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 5;
            objData.UnitName = "Cubic Centimeter";
            objData.UnitDesc = "Cubic Centimeter";
            // Cubic Centimeter shares factor 1000 with Milliliter, so both always show the same
            // value.
            objData.factor = 1000;
            objData.UnitSymbol = "cm³";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 6;
            objData.UnitName = "Cubic Millimeter";
            objData.UnitDesc = "Cubic Millimeter";
            objData.factor = 1000000;
            objData.UnitSymbol = "mm³";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 7;
            objData.UnitName = "US Gallon";
            objData.UnitDesc = "US Gallon";
            // The US and Imperial entries hold their per-liter ratios as plain decimals. For
            // example, 1 L gives about 0.264 US gallons, and 1 US gallon entered gives
            // 1/0.2641721769, about 3.785 L.
            objData.factor = 0.2641721769;    
            objData.UnitSymbol = "US Gal";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 8;
            objData.UnitName = "US Quart";
            objData.UnitDesc = "US Quart";
            objData.factor = 1.0566887074;
            objData.UnitSymbol = "US Qt";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 9;
            objData.UnitName = "US Pint";
            objData.UnitDesc = "US Pint";
            objData.factor = 2.1133774149;
            objData.UnitSymbol = "US Pnt";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 10;
            objData.UnitName = "US Cup";
            objData.UnitDesc = "US Cup";
            objData.factor = 4.2267548297;
            objData.UnitSymbol = "US Cup";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 11;
            objData.UnitName = "US Fluid Ounce";
            objData.UnitDesc = "US Fluid Ounce";
            objData.factor = 33.814038638;
            objData.UnitSymbol = "US fl oz";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 12;
            objData.UnitName = "US Table Spoon";
            objData.UnitDesc = "US Table Spoon";
            objData.factor = 67.628077276;
            // This symbol also appears on the US Tea Spoon entry, and the Imperial Table Spoon and
            // Tea Spoon share one too. The symbol alone therefore does not identify a unit; the ID
            // does.
            objData.UnitSymbol = "US uts";
            objData.BaseValue = 0;
            listData.Add(objData);


            objData = new UnitData();
            objData.ID = 13;
            objData.UnitName = "US Tea Spoon";
            objData.UnitDesc = "US Tea Spoon";
            objData.factor = 202.88423183;
            objData.UnitSymbol = "US uts";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 14;
            objData.UnitName = "Imperial Gallon";
            objData.UnitDesc = "Imperial Gallon";
            objData.factor = 0.2199692483;
            objData.UnitSymbol = "Imp gal";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 15;
            objData.UnitName = "Imperial Quart";
            objData.UnitDesc = "Imperial Quart";
            objData.factor = 0.8798769932;
            objData.UnitSymbol = "Imp qt";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 16;
            objData.UnitName = "Imperial Pint";
            objData.UnitDesc = "Imperial Pint";
            objData.factor = 1.7597539864;
            objData.UnitSymbol = "Imp pt";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 17;
            objData.UnitName = "Imperial Fluid Ounce";
            objData.UnitDesc = "Imperial Fluid Ounce";
            objData.factor = 35.195079728;
            objData.UnitSymbol = "Imp fl oz";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 18;
            objData.UnitName = "Imperial Table Spoon";
            objData.UnitDesc = "Imperial Table Spoon";
            objData.factor = 56.312127565;
            objData.UnitSymbol = "Imp uts";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 19;
            objData.UnitName = "Imperial Tea Spoon";
            objData.UnitDesc = "Imperial Tea Spoon";
            objData.factor = 168.93638269;
            objData.UnitSymbol = "Imp uts";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 20;
            objData.UnitName = "Cubic Mile";
            objData.UnitDesc = "Cubic Mile";
            // The factor is a mantissa times 10^-13, about 2.399e-13 cubic miles per liter.
            objData.factor = 2.399128636*Math.Pow(10,-13);
            objData.UnitSymbol = "mi³";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 21;
            objData.UnitName = "Cubic Yard";
            objData.UnitDesc = "Cubic Yard";
            objData.factor = 0.0013079506;
            objData.UnitSymbol = "yd³";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 22;
            objData.UnitName = "Cubic Foot";
            objData.UnitDesc = "Cubic Foot";
            objData.factor = 0.0353146667;
            objData.UnitSymbol = "ft³";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 23;
            objData.UnitName = "Cubic Inch";
            objData.UnitDesc = "Cubic Inch";
            objData.factor = 61.023744095;
            objData.UnitSymbol = "in³";
            objData.BaseValue = 0;
            listData.Add(objData);

            // Returns the freshly built collection; callers get separate objects on each call and
            // can change them without affecting later calls.
            return (listData);
        }
    }
}
