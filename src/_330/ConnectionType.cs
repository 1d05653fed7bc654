using System;

namespace MineTra._330
{
    /// <summary>
    /// Defines the different types of connections possible
    /// to be defined to a 330 kind transmitter.
    /// </summary>
    [Serializable]
    public enum ConnectionType
    {
        /// <summary>
        /// Values are implicit from 0 in declaration order, so None is 6.
        /// </summary>
        TwoWire,

        ThreeWire,

        ForuWire,

        Tc,

        Vcc,

        Pot,

        None
    }
}
