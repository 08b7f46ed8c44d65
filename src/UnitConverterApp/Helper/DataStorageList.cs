/*
 * Converts a data size typed in one unit into every listed storage unit, using bits as the common
 * base. Each factor is the number of bits in one unit. GetValueList multiplies the input by the
 * source factor to get bits, then divides by each entry's factor in a new list. ConvertFromBase
 * and ConvertToBase throw and are not used.
 */
using System;
using System.Collections.ObjectModel;

namespace UnitConverterApp.Helper
{
    public class DataStorageList:BaseList
    {


        public override ObservableCollection<UnitData> GetList()
        {

            return UnitData();
        }

        public override ObservableCollection<UnitData> GetValueList(string val, UnitData objData)
        {

            // double.Parse throws on null, empty or non-numeric text. Example: "3" kilobytes gives
            // 3 × 8192 = 24576 bits.
            double dbTemp = double.Parse(val) * objData.factor;

            ObservableCollection<UnitData> lst = UnitData();
            for (int i = 0; i < lst.Count; i++)
            {
                UnitData data = lst[i];
                // Example: 24576 bits / 8 gives 3072 bytes, and / 4 gives 6144 nibbles.
                data.BaseValue = dbTemp / data.factor;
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
        /// IDs 1 to 11 run in ascending unit size. Each factor is the number of bits in one unit.
        /// </summary>
        private ObservableCollection<UnitData> UnitData()
        {

            ObservableCollection<UnitData> lst = new ObservableCollection<UnitData>();


            UnitData data = new UnitData();

          

            data = new UnitData();
            data.ID = 1;
            data.UnitName = "bit";
            data.UnitDesc = "bit";
            data.factor = 1;
           
            lst.Add(data);

            data = new UnitData();
            data.ID = 2;
            data.UnitName = "nibble";
            data.UnitDesc = "nibble";
            data.factor = 4;
           
            lst.Add(data);
            data = new UnitData();
            data.ID = 3;
            data.UnitName = "byte";
            data.UnitDesc = "byte";
            data.factor = 8;
            
            lst.Add(data);

            data = new UnitData();
            data.ID = 4;
            data.UnitName = "kilobyte";
            data.UnitDesc = "kilobyte";
            // 2^10 × 8 = 8192 bits. Each larger unit steps up by another 2^10.
            data.factor = Math.Pow(2, 10) * 8;

            lst.Add(data);

            data = new UnitData();
            data.ID = 5;
            data.UnitName = "megabyte";
            data.UnitDesc = "megabyte";
            data.factor = Math.Pow(2, 20) * 8;

            lst.Add(data);

            data = new UnitData();
            data.ID = 6;
            data.UnitName = "gigabyte";
            data.UnitDesc = "gigabyte";
            data.factor = Math.Pow(2, 30) * 8;
            data.BaseValue = 0;
            lst.Add(data);

            data = new UnitData();
            data.ID = 7;
            data.UnitName = "terabyte";
            data.UnitDesc = "terabyte";
            data.factor =Math.Pow(2,40)*8;

            lst.Add(data);

            data = new UnitData();
            data.ID = 8;
            data.UnitName = "petabyte";
            data.UnitDesc = "petabyte";
            data.factor = Math.Pow(2, 50) * 8;

            lst.Add(data);

            data = new UnitData();
            data.ID = 9;
            data.UnitName = "exabyte";
            data.UnitDesc = "exabyte";
            data.factor = Math.Pow(2, 60) * 8;

            lst.Add(data);

            data = new UnitData();
            data.ID = 10;
            data.UnitName = "zebibyte";
            data.UnitDesc = "zebibyte";
            data.factor = Math.Pow(2, 70) * 8;

            lst.Add(data);

            data = new UnitData();
            data.ID = 11;
            data.UnitName = "yobibyte";
            data.UnitDesc = "yobibyte";
            // 2^80 × 8 = 2^83 is held exactly in a double, as every power of two in this range is.
            // Ratios between rows are therefore exact, and only the product with the typed value
            // may round.
            data.factor = Math.Pow(2, 80) * 8;

            lst.Add(data);



            return lst;

        }


    }
}
