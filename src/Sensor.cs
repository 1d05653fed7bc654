using System;
using System.Windows;

namespace MineTra
{
    [Serializable]
    public class Sensor
    {
        # region Properties & Fields
        public SensorNumber220 Number;
        public InputType Input;
        public OutputType Output;
        public PhysicalQuantity MaxLimit;
        public PhysicalQuantity MinLimit;
        public virtual string Name
        {
            get
            {
                return Number.ToString();
            }
        }
        /// <summary>
        /// Object.Equals treats two nulls as equal and one null as unequal, then calls lhs.Equals;
        /// with no override here, that compares references.
        /// </summary>
        public static bool operator ==(Sensor lhs, Sensor rhs)
        {
            return Object.Equals(lhs, rhs);
        }
        public static bool operator !=(Sensor lhs, Sensor rhs)
        {
            return !(lhs == rhs);
        }
        /// <summary>
        /// Shows the sensor through Name, so a subclass that overrides Name changes this too.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        # endregion Properties & Fields
    }
}

namespace MineTra
{
    /// <summary>
    /// A resistance thermometer: a temperature input read as a resistance.
    /// </summary>
    [Serializable]
    public class RTDSensor : Sensor
    {
        public string Material = "Pt";
        public decimal RZero = 100M;
        public decimal Alpha;

        public RTDSensor()
        {
            Input = InputType.Temperature;
            Output = OutputType.Resistance;
        }
    }

    /// <summary>
    /// A standard RTD named from its material, R0 and coefficient, e.g. "Pt100 (α=0,00385)", "Ni120".
    /// </summary>
    [Serializable]
    public class RTDStandard : RTDSensor
    {
        public RTDStandard()
        {
        }

        public RTDStandard(string material, decimal r0, decimal alpha)
        {
            Material = material;
            RZero = r0;
            Alpha = alpha;
        }

        public override string Name
        {
            get
            {
                string name = Material + RZero.ToString("0", System.Globalization.CultureInfo.InvariantCulture);
                if (Alpha != 0M)
                    name += " (α=" + Alpha.ToString(System.Globalization.CultureInfo.InvariantCulture).Replace('.', ',') + ")";
                return name;
            }
        }
    }

    /// <summary>
    /// A platinum RTD with a user-chosen R0, named "PtX (X=R0)".
    /// </summary>
    [Serializable]
    public class PtX : RTDStandard
    {
        public PtX() : base("Pt", 100M, 0.00385M)
        {
        }

        public override string Name
        {
            get { return "PtX (X=" + RZero.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + ")"; }
        }
    }

    /// <summary>
    /// A standard thermocouple, named "T/C type " and its letter.
    /// </summary>
    [Serializable]
    public class ThermocoupleStandard : Sensor
    {
        public char TCType;

        public ThermocoupleStandard()
        {
            Input = InputType.Temperature;
            Output = OutputType.Voltage;
        }

        public override string Name
        {
            get { return "T/C type " + TCType; }
        }
    }

    /// <summary>
    /// A voltage, resistance or potentiometer input, named by its OtherType text.
    /// </summary>
    [Serializable]
    public class OtherStandard : Sensor
    {
        public string OtherType = "";

        public OtherStandard()
        {
            Input = InputType.Other;
        }

        public override string Name
        {
            get { return OtherType; }
        }
    }

    /// <summary>
    /// A user-defined sensor: linear between MinOutput/MaxOutput and MinLimit/MaxLimit, or a table of
    /// DataPoints {output in thousandths, value in hundredths of K (temperature) or thousandths}.
    /// </summary>
    [Serializable]
    public class CustomSensor : Sensor
    {
        public object MeasurementUnit;
        public System.Collections.Generic.List<decimal[]> DataPoints = new System.Collections.Generic.List<decimal[]>();
        public bool IsLinear = true;
        public PhysicalQuantity MinOutput = new PhysicalQuantity(0M, "mV");
        public PhysicalQuantity MaxOutput = new PhysicalQuantity(100M, "mV");

        public CustomSensor()
        {
            Input = InputType.Temperature;
            Output = OutputType.Voltage;
            MinLimit = new AbsoluteTemperature(0M, TemperatureUnit.C);
            MaxLimit = new AbsoluteTemperature(100M, TemperatureUnit.C);
        }

        public override string Name
        {
            get { return "Custom Sensor"; }
        }
    }
}
