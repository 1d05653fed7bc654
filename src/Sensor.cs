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
