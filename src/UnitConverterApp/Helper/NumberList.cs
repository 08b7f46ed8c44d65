/*
 * Converts a whole number between positional notations. GetValueList uses ConvertToBaseLocal to
 * turn the typed digits into an int, based on the chosen row's ID and BaseNum. It then re-renders
 * that int for every row with ConvertFromBaseLocal and stores the text in BaseValueDisplay.
 * Decimal (ID 1) and hexadecimal (ID 4) use .NET parsing and formatting. The other rows treat the
 * text as digits in their radix, read and written one decimal digit at a time. This class never
 * reads the factor values.
 */
using System;
using System.Collections.ObjectModel;
using System.Numerics;

namespace UnitConverterApp.Helper
{
    public class NumberList : BaseList
    {


        public override ObservableCollection<UnitData> GetList()
        {

            return UnitData();
        }

        public override ObservableCollection<UnitData> GetValueList(string val, UnitData objData)
        {
            // For rows other than IDs 1, 2, 4 and 5, objData.BaseNum supplies the radix. IDs 2 and
            // 5 always use radix 2.
            double dbTemp = ConvertToBaseLocal(objData.ID,val, objData.BaseNum);

            ObservableCollection<UnitData> lst = UnitData();
            for (int i = 0; i < lst.Count; i++)
            {
                UnitData data = lst[i];
               
                // dbTemp is an int widened to double, so Convert.ToInt32 gets back the same value.
                data.BaseValueDisplay = ConvertFromBaseLocal(data.ID,Convert.ToInt32(dbTemp),data.BaseNum);
                lst[i] = data;

            }

            return lst;
        }


        /// <summary>
        /// Returns 0 and is not called. The conversion runs through the Local methods instead.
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
        /// Returns the int value of valInput read in the notation picked by subid and baseNumber.
        /// </summary>
        private int ConvertToBaseLocal(int subid, string valInput, int baseNumber)
        {
           
            // Hex text cannot go through BigInteger.Parse, so ID 4 parses later instead. The digits
            // are read as one decimal number, so the 31 binary digits of a large int fit.
            BigInteger val = subid == 4 ? 0 : BigInteger.Parse(valInput);
            int decValue = 0;

            int baseValue = 0;

            if (subid == 1)
            {
                // The explicit BigInteger-to-int cast throws OverflowException when the decimal
                // text is outside the int range.
                return (int)val;
            }

            if(subid== 4)
            {
                // HexNumber accepts hex digits without a prefix, and the result is read as two's
                // complement, so "FFFFFFFF" becomes -1.
                return  int.Parse(valInput, System.Globalization.NumberStyles.HexNumber);
               
            }

          //  for 2 and 5
            if (subid == 2 || subid == 5)
            {
                // Strips decimal digits from the right and weights each by a power of 2. Example:
                // "1011" gives 1×1 + 1×2 + 0×4 + 1×8 = 11. A digit of 2 or more is still
                // multiplied in. Zero or negative input skips the loop and returns 0.
                while (val > 0)
                {
                    int tempD = (int)(val % 10);
                    val = val / 10;
                    decValue += tempD * Convert.ToInt32(Math.Pow(2, baseValue));
                    baseValue++;
                }
            }
            else
            {
                // Same walk with baseNumber as the radix. Example: "17" in octal gives 7×1 + 1×8 =
                // 15.
                while (val > 0)
                {
                    int tempD = (int)(val % 10);
                    val = val / 10;
                    decValue += tempD * Convert.ToInt32(Math.Pow(baseNumber, baseValue));
                    baseValue++;
                }
                
            }



            return decValue;
         


        }

    

        /// <summary>
        /// Renders val as text in the notation picked by subid and baseNumber.
        /// </summary>
        private string ConvertFromBaseLocal(int subid, int val, int baseNumber)
        {

            if (subid == 1)
            {
                return val.ToString();
            }

            if (subid == 4)
            {
                // Format "X" gives uppercase hex without a prefix: 255 becomes "FF", and -1
                // becomes "FFFFFFFF".
                return val.ToString("X");
            }

            BigInteger decValue = 0;
            int baseValue = 0;
         
            {
                // Repeated division by baseNumber collects remainders, which are placed as decimal
                // digits. Example: 11 in base 2 gives remainders 1, 1, 0, 1 at 10^0 to 10^3, so
                // "1011". Zero or negative val skips the loop and yields "0".
                while (val > 0)
                {
                    int remTemp = val % baseNumber;
                    val = val / baseNumber;
                    // Digits are kept as a BigInteger, so the 31 binary digits of a large int fit.
                    decValue += remTemp * BigInteger.Pow(10, baseValue);
                    baseValue++;
                }
            }
         



            return decValue.ToString();



        }

        /// <summary>
        /// Builds rows with IDs 1 to 9, where BaseNum is each row's radix. IDs 2 and 5 are both
        /// base 2.
        /// </summary>
        private ObservableCollection<UnitData> UnitData()
        {

            ObservableCollection<UnitData> lst = new ObservableCollection<UnitData>();


            UnitData data = new UnitData();

        
            data = new UnitData();
            data.ID = 1;
            data.UnitName = "Decimal";
            data.UnitDesc = "Decimal";

            data.UnitSymbol = "";
            data.factor = 2;
            data.BaseNum = 10;

            lst.Add(data);

            data = new UnitData();
            data.ID = 2;
            data.UnitName = "binary";
            data.UnitDesc = "binary";
            data.UnitSymbol = "";
            data.BaseNum = 2;
            data.factor = Math.Pow(10,-3);
           
            lst.Add(data);
            data = new UnitData();
            data.ID = 3;
            data.UnitName = "octal";
            data.UnitDesc = "octal";
           
            data.UnitSymbol = "";
            data.BaseNum = 8;
            data.factor =Math.Pow(10,-6);
       
            lst.Add(data);

            data = new UnitData();
            data.ID = 4;
            data.UnitName = "hexadecimal";
            data.UnitDesc = "hexadecimal";
            data.BaseNum = 16;
            data.UnitSymbol = "";
            data.factor =Math.Pow(10,-9);
            lst.Add(data);

            data = new UnitData();
            data.ID = 5;
            data.UnitName = "base-2";
            data.UnitDesc = "base-2";
            data.UnitSymbol = "";
            data.BaseNum = 2;
            data.factor =Math.Pow(10,-12);

            lst.Add(data);

            data = new UnitData();
            data.ID = 6;
            data.UnitName = "base-3";
            data.UnitDesc = "base-3";
            data.BaseNum = 3;
            data.factor =60*60;
            data.UnitSymbol = "Hr";
            data.BaseValue = 0;
            lst.Add(data);

            data = new UnitData();
            data.ID = 7;
            data.UnitName = "base-4";
            data.UnitDesc = "base-4";
            data.BaseNum = 4;
            data.UnitSymbol = "";
            data.factor =60;

            lst.Add(data);

            data = new UnitData();
            data.ID = 8;
            data.UnitName = "base-5";
            data.UnitDesc = "base-5";
            data.BaseNum = 5;
            data.UnitSymbol = "";
            data.factor =24*60*60;

            lst.Add(data);

            data = new UnitData();
            data.ID = 9;
            data.UnitName = "base-6";
            data.UnitDesc = "base-6";
            data.BaseNum = 6;
            data.factor =7* 24 * 60 * 60;
            data.UnitSymbol = "";
            lst.Add(data);

            return lst;

        }


    }
}
