/*
 * Holds one table of x and y points in a DataTable, together with unit codes, row counts and the
 * limits that bound the table. The two-argument constructor takes the limits, unit number and
 * temperature flag from a Sensor and marks the table as not yet complete. Every other value is set
 * through plain properties with no checks. The class is marked Serializable, so its private
 * fields, including the DataTable, are part of what gets serialized.
 */
using System;


using System.Data;

using System.Windows.Controls;



 

namespace MineTra._330

{
    //------------------------------------------------------------------------------------------

    /// <summary>  

    /// Class can hold a table of x and y values (table points)

    /// </summary> 

    [Serializable]

   public class CustomTabel

   {

       /// <summary>
       /// Stays null until the two-argument constructor or the MyCustomTabel setter assigns it. The
       /// parameterless constructor leaves it null and every Int32 at 0.
       /// </summary>
       private DataTable _mytabel;

       private Int32 _tabelnumber;

       private Int32 _unitnumber;

       private Int32 _unitclass;

       private Int32 _unitRawcode;

       private Int32 _unitRawclass;

       /// <summary>
       /// Row count kept separately from the DataTable. Adding or removing rows in the table does
       /// not update it.
       /// </summary>
       private Int32 _actualrowsinTable;

       /// <summary>
       /// Nothing ties this limit to ActualRows. Any check that ActualRows stays within it has to
       /// be made by the caller.
       /// </summary>
       private Int32 _maxrowsintransmitter;

       private bool  _istemperature;

       private String _unitname = "";

       private bool _tabelcomplete;

        // Limit values and min spann are read from the actual sensor

 

       public CustomTabel()

        {

        }

       

        // Constructor 
       public CustomTabel(DataTable MyStartTabel, Sensor MyNewSensor)

       {

          // Stores the caller's DataTable reference, so later row edits through either reference
          // are seen by both.
          _mytabel           = MyStartTabel;

          // Limits are read from the Sensor once at construction. Later changes to that Sensor do
          // not reach this table.
          _maxupper          = MyNewSensor.MaxUpper;

          _maxlower          = MyNewSensor.MaxLower;

          // The Sensor's Spann value becomes MinSpann.
          _minspann          = MyNewSensor.Spann;

          _unitnumber        = MyNewSensor.SensorNumber;

          _istemperature     = MyNewSensor.Temperature;

          // Starts false. Only the TabelComplete setter sets it afterwards.
          _tabelcomplete     = false;

       }

        
        //Properties
       public DataTable MyCustomTabel

       {

          get { return _mytabel; }

          set

          {

             try

             {

                _mytabel = value;

             }

             catch (Exception)

             {

             }

          }

       }

       private Int32 _maxupper;

       public Int32 MaxUpper

       {

          get { return _maxupper; }

          set { _maxupper = value; }

       }

       private Int32 _maxlower;

       public Int32 MaxLower

       {

          get { return _maxlower; }

          set { _maxlower = value; }

       }

       private Int32 _minspann;

       public Int32 MinSpann

       {

          get { return _minspann; }

          set { _minspann = value; }

       }

       public Int32 TabelNumber

       {

           get { return _tabelnumber; }

           set { _tabelnumber = value; }

       }

       public String UnitName

       {

           get { return _unitname; }

           set { _unitname = value; }

       }

       public Int32 UnitNumber

       {

           get { return _unitnumber; }

           set { _unitnumber = value; }

       }

       public Int32 UnitClass

       {

           get { return _unitclass; }

           set { _unitclass = value; }

       }

       public Int32 UnitRawCode

       {

           get { return _unitRawcode; }

           set { _unitRawcode = value; }

       }

       public Int32 UnitRawClass

       {

           get { return _unitRawclass; }

           set { _unitRawclass = value; }

       }

       /// <summary>
       /// Set by callers only. Reading it does not count the rows of MyCustomTabel.
       /// </summary>
       public Int32 ActualRows

       {

           get { return _actualrowsinTable; }

           set { _actualrowsinTable = value; }

       }

       public Int32 MaxRowsInTransmitter

       {
           get { return _maxrowsintransmitter; }

           set { _maxrowsintransmitter = value; }

       }

       public bool IsTemperature

       {

           get { return _istemperature; }

           set { _istemperature = value; }

       }

       public bool TabelComplete

       {

           get { return _tabelcomplete; }

           set { _tabelcomplete = value; }

       }

       

   }

}
