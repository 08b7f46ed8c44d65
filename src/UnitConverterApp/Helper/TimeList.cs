/*
 * Supplies the time units for the converter and turns an entered value into its equivalent in
 * every unit. Each unit's factor is how many seconds one of that unit holds. GetList and
 * GetValueList both rebuild the table through UnitData, so every call hands back new objects.
 * GetValueList multiplies the input by the chosen unit's factor to get seconds, then divides by
 * each unit's factor. The two base-conversion overrides throw and take no part in this path.
 */
using System;
using System.Collections.ObjectModel;

namespace UnitConverterApp.Helper
{
    public class TimeList : BaseList
    {
        public override ObservableCollection<UnitData> GetList()
        {
            return(UnitData());
            
        }
        /// <summary>
        /// Double.Parse throws FormatException for text that is not a number in the current
        /// culture, and ArgumentNullException for a null val. Example: val "2" with Hour (factor
        /// 3600) gives 7200 seconds, so Minute (60) gets 120 and Millisecond (0.001) gets
        /// 7,200,000.
        /// </summary>
        public override ObservableCollection<UnitData> GetValueList(string val, UnitData objData)
        {
            ObservableCollection<UnitData> listData = UnitData();

            double baseSec = Double.Parse(val) * objData.factor;

            for (int i = 0; i < listData.Count; i++)
            {
                UnitData data = listData[i];
                data.BaseValue = baseSec / data.factor;
                // Writing the item back through the indexer makes the collection raise a Replace
                // notification for that position.
                listData[i] = data;
            }
            return (listData);

        }

        /// <summary>
        /// Throws for any input; conversion in this class runs through the factor table in
        /// GetValueList instead.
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
        /// Entries are added in ID order 1 to 9, which is not size order. Each factor is seconds
        /// per unit, so a picosecond is 1e-12 and a week is 604800, and 1 week entered shows
        /// 6.048e17 ps. Only Hour sets BaseValue, to 0.
        /// </summary>
        private ObservableCollection<UnitData> UnitData()
        {
            ObservableCollection<UnitData> listData = new ObservableCollection<UnitData>();
            UnitData objData = new UnitData();

            objData = new UnitData();
            objData.ID = 1;
            objData.UnitName = "Second";
            objData.UnitDesc = "Second";
            objData.UnitSymbol = "s";
            objData.factor = 1;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 2;
            objData.UnitName = "Millisecond";
            objData.UnitDesc = "Millisecond";
            objData.UnitSymbol = "ms";
            objData.factor = Math.Pow(10, -3);
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 3;
            objData.UnitName = "Microsecond";
            objData.UnitDesc = "Microsecond";
            objData.UnitSymbol = "μs";
            objData.factor = Math.Pow(10, -6);
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 4;
            objData.UnitName = "Nanosecond";
            objData.UnitDesc = "Nanosecond";
            objData.UnitSymbol = "ns";
            objData.factor = Math.Pow(10, -9);
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 5;
            objData.UnitName = "Picosecond";
            objData.UnitDesc = "Picosecond";
            objData.UnitSymbol = "ps";
            objData.factor = Math.Pow(10, -12);
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 6;
            objData.UnitName = "Hour";
            objData.UnitDesc = "Hour";
            objData.factor = 3600;
            objData.UnitSymbol = "Hr";
            objData.BaseValue = 0;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 7;
            objData.UnitName = "Minute";
            objData.UnitDesc = "Minute";
            objData.UnitSymbol = "m";
            objData.factor = 60;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 8;
            objData.UnitName = "Day";
            objData.UnitDesc = "Day";
            objData.UnitSymbol = "d";
            objData.factor = 86400;
            listData.Add(objData);

            objData = new UnitData();
            objData.ID = 9;
            objData.UnitName = "Week";
            objData.UnitDesc = "Week";
            objData.factor = 604800;
            objData.UnitSymbol = "Wk";
            listData.Add(objData);

            return (listData);
        }
    }
}
