using System;

namespace MineTra
{
/// <summary>
/// The 201 as Form_201 (the OEM 01/02 window) edits it: the same device data and device work as
/// Transmitter201, with the serial number and CPU number shown in the boxes Transmitter201 calls
/// CalibrationNumber and CalibrationDate.
/// </summary>
[Serializable]
public class Transmitter_201 : Transmitter201
{
  public Transmitter_201(string name) : base(name)
  {
  }

  public string SerialNumber
  {
    get { return CalibrationNumber; }
    set { CalibrationNumber = value; }
  }

  public string CPUno
  {
    get { return CalibrationDate; }
    set { CalibrationDate = value; }
  }
}
}
