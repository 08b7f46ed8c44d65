/*
 * Converts a pressure typed in one unit into every listed pressure unit, with the pascal as the
 * base. Each factor is the number of pascals in one unit. GetValueList multiplies the input by the
 * source factor to get pascals, then divides by each entry's factor in a new list. ConvertFromBase
 * and ConvertToBase throw and are not used.
 */
using System;
using System.Collections.ObjectModel;

namespace UnitConverterApp.Helper
{
    public class PressureList : BaseList
    {

     public override ObservableCollection<UnitData> GetList()
     {

            return UnitData();
     }



    public override ObservableCollection<UnitData> GetValueList(string val, UnitData objData)
    {
        // double.Parse throws on null, empty or non-numeric text. Example: "2" standard
        // atmospheres gives 2 × 101325 = 202650 pascals.
        double dbTemp = double.Parse(val) * objData.factor;

        ObservableCollection<UnitData> lst = UnitData();
        for (int i = 0; i < lst.Count; i++)
        {
            UnitData data = lst[i];
            // Example: 202650 / 1000 gives 202.65 kilopascals, and 202650 / 6894.7572931783 gives
            // about 29.39 psi.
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
    /// No row sets ID, so every ID stays 0. Conversion here depends only on factor.
    /// </summary>
    private ObservableCollection<UnitData> UnitData()
    {

        ObservableCollection<UnitData> lst = new ObservableCollection<UnitData>();


        UnitData data = new UnitData();

        data.UnitName = "pascal [Pa]";
        data.UnitDesc = "pascal [Pa]";
         // The pascal row's factor of 1 makes it the base unit.
         data.factor = 1;
        data.BaseValue = 0;

        lst.Add(data);

        data = new UnitData();
        data.UnitName = "kilopascal";
        data.UnitDesc = "kilopascal";
         data.factor = 1000;
       
        lst.Add(data);

        data = new UnitData();
        data.UnitName = "psi [psi]";
        data.UnitDesc = "psi [psi]";
         data.factor = 6894.7572931783;
      

        lst.Add(data);

        data = new UnitData();
        data.UnitName = "ksi [ksi] ";
        data.UnitDesc = "ksi [ksi] ";
        // This factor is 1000 times the psi factor.
        data.factor = 6.8947572931783E+6;

       

        lst.Add(data);

        data = new UnitData();
        data.UnitName = "Standard atmosphere [atm]";
        data.UnitDesc = "Standard atmosphere [atm]";
        data.factor = 101325;
       

        lst.Add(data);

        data = new UnitData();
        data.UnitName = "exapascal [EPa]";
        data.UnitDesc = "exapascal [EPa]";
        // Very large factors give tiny results: 202650 / 1E+18 is about 2.03e-13 exapascals.
        data.factor = 1E+18;
       
        lst.Add(data);

        data = new UnitData();
        data.UnitName = "petapascal [PPa]";
        data.UnitDesc = "petapascal [PPa]";
        data.factor = 1E+15;
       
        lst.Add(data);

        data = new UnitData();
        data.UnitName = "terapascal [TPa]";
        data.UnitDesc = "terapascal [TPa]";
        data.factor = 1E+12;
        
        lst.Add(data);

        data = new UnitData();
        data.UnitName = "gigapascal [GPa]";
        data.UnitDesc = "gigapascal [GPa]";
        data.factor =1E+9;
       

        lst.Add(data);
        data = new UnitData();
        data.UnitName = "megapascal [MPa]";
        data.UnitDesc = "megapascal [MPa]";
        data.factor = 1E+6;
       

        lst.Add(data);
        data = new UnitData();
        data.UnitName = "hectopascal [hPa] ";
        data.UnitDesc = "hectopascal [hPa] ";
        data.factor = 100;
        lst.Add(data);
        data = new UnitData();
        data.UnitName = "dekapascal [daPa] ";
        data.UnitDesc = "dekapascal [daPa] ";
        data.factor = 10;
       
        lst.Add(data);


        data = new UnitData();
        data.UnitName = "decipascal [dPa] ";
        data.UnitDesc = "decipascal [dPa] ";
        // 1.0 / 10.0 forces double division. The int expression 1 / 10 would be 0, and dividing by
        // a zero factor would give infinity.
        data.factor = 1.0/10.0;
      


        lst.Add(data);


        data = new UnitData();
        data.UnitName = "centipascal  [cPa] ";
        data.UnitDesc = "centipascal  [cPa] ";
        data.factor = 1.0/100.0;
      

        lst.Add(data);

        data = new UnitData();
        data.UnitName = "millipascal[mPa]";
        data.UnitDesc = "millipascal[mPa]";
        // 1.0 / 1000 is double division, giving 0.001.
        data.factor = 1.0/1000;
       

        lst.Add(data);
        data = new UnitData();
        data.UnitName = "micropascal [µPa]";
        data.UnitDesc = "micropascal [µPa]";
        data.factor =1E-6;
       
        lst.Add(data);
        data = new UnitData();
        data.UnitName = "nanopascal [nPa] ";
        data.UnitDesc = "nanopascal [nPa] ";
        // Very small factors give large results: 202650 / 1E-9 is 2.0265e14 nanopascals.
        data.factor =1E-9;
      

        lst.Add(data);


        return lst;
    }

    }
}
