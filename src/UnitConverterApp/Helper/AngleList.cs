/*
 * Converts an angle typed in one unit into every listed angle unit. GetValueList parses the text
 * and multiplies it by the chosen unit's factor to get degrees. It then builds a new unit list and
 * divides that degree value by each entry's factor, storing the result in BaseValue. Each factor
 * is the number of degrees in one unit, so the Degree row, with factor 1, is the reference point;
 * ConvertFromBase and ConvertToBase throw and are not called here.
 */
using System;
using System.Collections.ObjectModel;

namespace UnitConverterApp.Helper
{
 public class AngleList : BaseList
 {

     public override ObservableCollection<UnitData> GetList()
     {
         return UnitData();
     }



     public override ObservableCollection<UnitData> GetValueList(string val, UnitData objData)
     {
         // double.Parse uses the current culture and throws on null, empty or non-numeric text, so
         // the caller must pass a valid number. Example: "2" with quadrant selected gives 2 × 90 =
         // 180 degrees.
         double dbTemp = double.Parse(val) * objData.factor;

         // A new list is built on every call, so results never touch the objects that GetList
         // handed out.
         ObservableCollection<UnitData> lst = UnitData();
         for (int i = 0; i < lst.Count; i++)
         {
             UnitData data = lst[i];
             // Example: 180 degrees into revolution gives 180 / 360 = 0.5, and into minute gives
             // 180 / (1/60) = 10800.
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
     /// Each factor is the number of degrees in one of that unit. The collection keeps insertion
     /// order.
     /// </summary>
     private ObservableCollection<UnitData> UnitData()
     {
         ObservableCollection<UnitData> lst = new ObservableCollection<UnitData>();

         UnitData data = new UnitData();

         data.UnitName = "Degree";
         data.UnitDesc = "Degree";
         data.factor = 1;
         data.BaseValue = 0;

         lst.Add(data);

         data = new UnitData();
         data.UnitName = "radian ";
         data.UnitDesc = "radian ";
         data.factor = 57.29577951308232;

         lst.Add(data);


         data = new UnitData();
         data.UnitName = "grad";
         data.UnitDesc = "grad";
         data.factor = 0.9;

         lst.Add(data);


         data = new UnitData();
         data.UnitName = "minute";
         data.UnitDesc = "minute";
         data.factor = 1.0 / 60;

         lst.Add(data);


         data = new UnitData();
         data.UnitName = "second";
         data.UnitDesc = "second";
         data.factor = 1.0 / 3600;

         lst.Add(data);

         data = new UnitData();
         data.UnitName = "gon";
         data.UnitDesc = "gon";
         data.factor = 0.9;

         lst.Add(data);


         data = new UnitData();
         data.UnitName = "mil";
         data.UnitDesc = "mil";
         // 360.0 / 6400.0 is double division, so one mil is 0.05625 degrees.
         data.factor = 360.0 / 6400.0;

         lst.Add(data);


         data = new UnitData();
         data.UnitName = "revolution";
         data.UnitDesc = "revolution";
         data.factor = 360;

         lst.Add(data);


         data = new UnitData();
         data.UnitName = "quadrant";
         data.UnitDesc = "quadrant";
         data.factor = 90;

         lst.Add(data);


         data = new UnitData();
         data.UnitName = "octant";
         data.UnitDesc = "octant";
         data.factor = 45;

         lst.Add(data);


         data = new UnitData();
         data.UnitName = "sextant";
         data.UnitDesc = "sextant";
         // 360 / 6 is integer division giving exactly 60, which is then widened to double.
         data.factor = 360 / 6;

         lst.Add(data);


         return lst;
     }

 }
}
