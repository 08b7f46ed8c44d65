/*
 * Converts a speed typed in one unit into every listed speed unit, with meters per second as the
 * base. Each row describes its unit in two parts: factor is meters per distance unit and factor2
 * is seconds per time unit. GetValueList turns the input into meters per second with factor /
 * factor2, then converts back for each row of a new list by dividing by factor and multiplying by
 * factor2. ConvertFromBase and ConvertToBase throw and are not used.
 */
using System;
using System.Collections.ObjectModel;

namespace UnitConverterApp.Helper
{
    public class SpeedConverterList : BaseList
    {

        public override ObservableCollection<UnitData> GetList()
        {

            return UnitData();
        }

        public override ObservableCollection<UnitData> GetValueList(string val, UnitData objData)
        {
            // Evaluated left to right as (value × factor) / factor2. Example: "36" km/h gives 36 ×
            // 1000 / 3600 = 10 meters per second. Every row sets a nonzero factor2, so this never
            // divides by zero.
            double dbTemp = double.Parse(val) * objData.factor/objData.factor2;

            ObservableCollection<UnitData> lst = UnitData();
            for (int i = 0; i < lst.Count; i++)
            {
                UnitData data = lst[i];
                // Evaluated as (dbTemp / factor) × factor2. Example: 10 m/s gives 10 / 1 × 60 =
                // 600 meters per minute, and 10 / 1609.344 × 3600 ≈ 22.37 miles per hour.
                data.BaseValue = dbTemp / data.factor*data.factor2;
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
        /// Builds rows with IDs 1 to 9. Meter/second, where both factors are 1, is the base.
        /// </summary>
        private ObservableCollection<UnitData> UnitData()
        {

            ObservableCollection<UnitData> lst = new ObservableCollection<UnitData>();


            UnitData data = new UnitData();
            data = new UnitData();
            data.ID = 1;
            data.UnitName = "meter/second";
            data.UnitDesc = "meter/second";
            data.factor = 1;
            data.factor2 = 1;
            lst.Add(data);
            data = new UnitData();
            data.ID = 2;
            data.UnitName = "meter/minute";
            data.UnitDesc = "meter/minute";
            data.factor = 1;
            data.factor2 = 60;
            lst.Add(data);
            data = new UnitData();
            data.ID = 3;
            data.UnitName = "meter/hour";
            data.UnitDesc = "meter/hour";
            data.factor = 1;
            // 60*60 is int arithmetic giving 3600, widened to double.
            data.factor2 = 60*60;
            lst.Add(data);


            data = new UnitData();
            data.ID = 4;
            data.UnitName = "kilometer/hour";
            data.UnitDesc = "kilometer/hour";
            data.factor =1000;
            data.factor2 = (1.0 * 60 * 60);
            lst.Add(data);
            data = new UnitData();
            data.ID = 5;
            data.UnitName = "kilometer/second";
            data.UnitDesc = "kilometer/second";
            data.factor =1000;
            data.factor2 = 1;
            lst.Add(data);


            data = new UnitData();
            data.ID = 6;
            data.UnitName = "kilometer/minute";
            data.UnitDesc = "kilometer/minute";
            data.factor = 1000;
            data.factor2 = (1.0 * 60);
            data.BaseValue = 0;
            lst.Add(data);

            data = new UnitData();
            data.ID = 7;
            data.UnitName = "mile/hour";
            data.UnitDesc = "mile/hour";
            // 1000 * 1.609344 = 1609.344 meters per mile, the same value the other mile rows use.
            data.factor = 1000*1.609344;
            data.factor2 = (1.0 * 60 * 60);
            lst.Add(data);
            data = new UnitData();
            data.ID = 8;
            data.UnitName = "mile/second";
            data.UnitDesc = "mile/second";
            data.factor =  1.609344*1000;
            data.factor2 = 1;
            lst.Add(data);


            data = new UnitData();
            data.ID = 9;
            data.UnitName = "mile/minute";
            data.UnitDesc = "mile/minute";
            data.factor =  1.609344*1000;
            data.factor2 = (1.0 * 60);
            lst.Add(data);
           
           

            return lst;



        }


    }
}
