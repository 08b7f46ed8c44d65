/*
 * Defines the shared shapes for the converter screens. UnitData is one unit row holding its
 * labels, conversion constants and computed result, and BaseList is the contract each unit
 * category implements. GetList returns the rows to choose from. GetValueList takes the typed text
 * and the chosen row and returns a new set of rows with results filled in. ConverterList supplies
 * the fixed menu of categories.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace UnitConverterApp.Helper
{
  public  class UnitData
  {

      /// <summary>
      /// TempratureList's switches and NumberList's decimal and hex branches depend on this ID.
      /// Lists that never set it leave it at 0.
      /// </summary>
      public int ID { get; set; }

      public string UnitName { get; set; }

      public string UnitDesc { get; set; }

      public string UnitSymbol { get; set; }

      /// <summary>
      /// The scale constant. Its direction depends on the list: AngleList, DataStorageList and
      /// PressureList treat it as base units per one unit, while AreaList and LengthList treat it
      /// as units per one base unit.
      /// </summary>
      public double factor { get; set; }

      /// <summary>
      /// Read only by SpeedConverterList, where factor divided by factor2 gives meters per second
      /// for one unit.
      /// </summary>
      public double factor2 { get; set; }

      public double Value { get; set; }


      /// <summary>
      /// TempratureList sets this, but its conversions use the constants in its switches instead.
      /// </summary>
      public double PlusFactor { get; set; }


      /// <summary>
      /// Holds the numeric result that GetValueList writes for this row. Any starting value set by
      /// a list builder is replaced on each conversion.
      /// </summary>
      public double BaseValue { get; set; }

      /// <summary>
      /// Text result used by NumberList, whose outputs are digit strings rather than doubles.
      /// </summary>
      public string BaseValueDisplay { get; set; }

      /// <summary>
      /// The radix that NumberList uses to read and write digits for this row.
      /// </summary>
      public int BaseNum { get; set; }

      /// <summary>
      /// An area in this unit, filled by the app's area unit lists.
      /// </summary>
      public double Area { get; set; }


  }


  public abstract class BaseList
  {

      public abstract ObservableCollection<UnitData> GetList();

      /// <summary>
      /// val is the raw typed text. Implementations parse it and return a newly built collection
      /// with each row's result set.
      /// </summary>
      public abstract ObservableCollection<UnitData> GetValueList(string val,UnitData obj);

     /// <summary>
     /// base to value convert
     /// </summary>
      protected abstract double ConvertFromBase(int subid, double val);

     /// <summary>
     /// value to base convert
     /// </summary>
      protected abstract double ConvertToBase(int subid, double val);
  



  }
  /// <summary>
  /// Builds the category menu in its constructor. IDs run from 1 to 10 in insertion order.
  /// </summary>
  public class ConverterList
  {
      public List<ConverterObj> lst = new List<ConverterObj>();
      public ConverterList()
      {
          lst.Add(new ConverterObj()
          {
              ID = 1,
              Image = "length",
              Name = "Length",
              Desc = ""
          });
          lst.Add(new ConverterObj()
          {
              ID = 2,
              Image = "temperature",
              Name = "Temperature",
              Desc = ""
          });
          lst.Add(new ConverterObj()
          {
              ID = 3,
              Image = "area",
              Name = "Area",
              Desc = ""
          });
          lst.Add(new ConverterObj()
          {
              ID = 4,
              Image = "volume",
              Name = "Volume",
              Desc = ""
          });
          lst.Add(new ConverterObj()
          {
              ID = 5,
              Image = "time",
              Name = "Time",
              Desc = ""
          });
          lst.Add(new ConverterObj()
          {
              ID = 6,
              Image = "weight",
              Name = "Weight",
              Desc = ""
          });
          lst.Add(new ConverterObj()
          {
              ID = 7,
              Image = "number",
              Name = "Number",
              Desc = ""
          });
          lst.Add(new ConverterObj()
          {
              ID = 8,
              Image = "compstorage",
              Name = "Computer Data Storage ",
              Desc = ""
          });

          lst.Add(new ConverterObj()
          {
              ID = 9,
              Image = "angle",
              Name = "Angle",
              Desc = ""
          });

          lst.Add(new ConverterObj()
          {
              ID = 10,
              Image = "speed",
              Name = "Speed",
              Desc = ""
          });
      }
      
  }

  /// <summary>
  /// One menu entry. Desc is empty for every entry that ConverterList creates.
  /// </summary>
  public class ConverterObj
  {
      public int ID { get; set; }
      public string Image { get; set; }
      public string Name { get; set; }
      public string Desc { get; set; }
  }


}
