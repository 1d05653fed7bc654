/*
 * Builds a fixed catalogue of 26 sensor definitions and exposes one static getter per sensor. The
 * catalogue covers voltage, resistance and potentiometer inputs, platinum, nickel and copper RTDs,
 * and thirteen thermocouple letters. It lives in the static list AllSensors, which the private
 * constructor fills once when the static instance field is initialised, so it is ready before any
 * getter reads it. Each getter walks the list in insertion order and returns the first entry whose
 * Number equals one SensorNumber220 constant, or null when nothing matches. ThePtX_10_1000 is the
 * exception: it builds a new PtX on every call instead of searching.
 */
using System.Collections.Generic;

namespace MineTra
{
    public class PredefinedSensors220
    {
        /// <summary>
        /// Shared catalogue read by every lookup below. It is public and mutable, so entries added
        /// or removed elsewhere change what the getters return.
        /// </summary>
        public static List<Sensor> AllSensors;

        /// <summary>
        /// Creating this instance is what runs the constructor and fills AllSensors. As a static
        /// field initializer it runs before the first use of any static field of the class, so a
        /// getter never reads the list unassigned. Without it AllSensors stays null and every
        /// foreach below throws NullReferenceException.
        /// </summary>
        private static PredefinedSensors220 instance = new PredefinedSensors220();

        /// <summary>
        /// Has no access modifier, so it is private. Each run assigns a fresh list rather than
        /// appending, so any entries added to an earlier list would be discarded.
        /// </summary>
        PredefinedSensors220()
        {
            AllSensors = new List<Sensor>();
            // General-purpose inputs come first. They use OtherStandard, whose OtherType string is
            // a display label and whose limits are PhysicalQuantity values with explicit units
            // rather than temperatures.
            OtherStandard oStd1 = new OtherStandard();
            oStd1.OtherType = "Volt (-10 - 1000 mV)";
            oStd1.Number = SensorNumber220.SENSOR_VOLT_NO;
            oStd1.MaxLimit = new PhysicalQuantity(1000M, "mV");
            oStd1.MinLimit = new PhysicalQuantity(-10M, "mV");
            oStd1.Output = OutputType.Voltage;
            AllSensors.Add(oStd1);

            // Same unit and the same -10 to 1000 mV limits as the plain voltage entry. Only the
            // label and Number tell the two apart, so lookups must go by Number.
            OtherStandard oStd1Hi = new OtherStandard();
            oStd1Hi.OtherType = "Volt Hi (-10 - 1000 mV)";
            oStd1Hi.Number = SensorNumber220.SENSOR_VOLT_HI_NO;
            oStd1Hi.MaxLimit = new PhysicalQuantity(1000M, "mV");
            oStd1Hi.MinLimit = new PhysicalQuantity(-10M, "mV");
            oStd1Hi.Output = OutputType.Voltage;
            AllSensors.Add(oStd1Hi);

            OtherStandard oStd2 = new OtherStandard();
            oStd2.OtherType = "Resistance (0 - 4000 Ω)";
            oStd2.Number = SensorNumber220.SENSOR_RES_NO;
            oStd2.MaxLimit = new PhysicalQuantity(4000M, "Ω");
            oStd2.MinLimit = new PhysicalQuantity(0M, "Ω");
            oStd2.Output = OutputType.Resistance;
            AllSensors.Add(oStd2);

            // Limits here run from 0 to 100 in percent while Output is Resistance; the ohm range
            // appears only in the label text.
            OtherStandard oStd2Pot = new OtherStandard();
            oStd2Pot.OtherType = "Pot    (100 - 4000 Ω)";
            oStd2Pot.Number = SensorNumber220.SENSOR_POT_NO;
            oStd2Pot.MaxLimit = new PhysicalQuantity(100M, "%");
            oStd2Pot.MinLimit = new PhysicalQuantity(0M, "%");
            oStd2Pot.Output = OutputType.Resistance;
            AllSensors.Add(oStd2Pot);

            // Platinum RTDs use the three-argument constructor, passing material, resistance at
            // zero and a coefficient. The two Pt100 entries differ only in that coefficient,
            // 0.00385 versus 0.003916, and in Number.
            RTDStandard oStd3 = new RTDStandard("Pt", 100M, 0.00385M);
            oStd3.Number = SensorNumber220.PT100_385_NO;
            oStd3.MaxLimit = new AbsoluteTemperature(850M, TemperatureUnit.C);
            oStd3.MinLimit = new AbsoluteTemperature(-200M, TemperatureUnit.C);
            AllSensors.Add(oStd3);

            RTDStandard oStd3n = new RTDStandard("Pt", 100M, 0.003916M);
            oStd3n.Number = SensorNumber220.PT100_3916_NO;
            oStd3n.MaxLimit = new AbsoluteTemperature(850M, TemperatureUnit.C);
            oStd3n.MinLimit = new AbsoluteTemperature(-200M, TemperatureUnit.C);
            AllSensors.Add(oStd3n);

            // Pt200 has an upper limit of 1000 °C, while the other platinum entries stop at 850
            // °C.
            RTDStandard oStd4 = new RTDStandard("Pt", 200M, 0.00385M);
            oStd4.Number = SensorNumber220.PT200_385_NO;
            oStd4.MaxLimit = new AbsoluteTemperature(1000M, TemperatureUnit.C);
            oStd4.MinLimit = new AbsoluteTemperature(-200M, TemperatureUnit.C);
            AllSensors.Add(oStd4);

            RTDStandard oStd5 = new RTDStandard("Pt", 500M, 0.00385M);
            oStd5.Number = SensorNumber220.PT500_385_NO;
            oStd5.MaxLimit = new AbsoluteTemperature(850M, TemperatureUnit.C);
            oStd5.MinLimit = new AbsoluteTemperature(-200M, TemperatureUnit.C);
            AllSensors.Add(oStd5);

            RTDStandard oStd6 = new RTDStandard("Pt", 1000M, 0.00385M);
            oStd6.Number = SensorNumber220.PT1000_385_NO;
            oStd6.MaxLimit = new AbsoluteTemperature(850M, TemperatureUnit.C);
            oStd6.MinLimit = new AbsoluteTemperature(-200M, TemperatureUnit.C);
            AllSensors.Add(oStd6);

            // Nickel and copper RTDs use the parameterless constructor and set Material and RZero
            // as properties. No coefficient is supplied, unlike the platinum entries.
            RTDStandard oStd7 = new RTDStandard();
            oStd7.Number = SensorNumber220.NI100_NO;
            oStd7.Material = "Ni";
            oStd7.RZero = 100M;
            oStd7.MaxLimit = new AbsoluteTemperature(250M, TemperatureUnit.C);
            oStd7.MinLimit = new AbsoluteTemperature(-60M, TemperatureUnit.C);
            AllSensors.Add(oStd7);

            RTDStandard oStd8 = new RTDStandard();
            oStd8.Number = SensorNumber220.NI120_NO;
            oStd8.Material = "Ni";
            oStd8.RZero = 120M;
            oStd8.MaxLimit = new AbsoluteTemperature(250M, TemperatureUnit.C);
            oStd8.MinLimit = new AbsoluteTemperature(-60M, TemperatureUnit.C);
            AllSensors.Add(oStd8);

            // Ni1000 gets a narrower range, -50 to 180 °C, than Ni100 and Ni120 at -60 to 250 °C.
            RTDStandard oStd9 = new RTDStandard();
            oStd9.Number = SensorNumber220.NI1000_NO;
            oStd9.Material = "Ni";
            oStd9.RZero = 1000M;
            oStd9.MaxLimit = new AbsoluteTemperature(180M, TemperatureUnit.C);
            oStd9.MinLimit = new AbsoluteTemperature(-50M, TemperatureUnit.C);
            AllSensors.Add(oStd9);

            // Copper is the last RTD added. In list order the four general inputs come first, then
            // the nine RTDs, then the thirteen thermocouples.
            RTDStandard oStd10 = new RTDStandard();
            oStd10.Number = SensorNumber220.CU10_NO;
            oStd10.Material = "Cu";
            oStd10.RZero = 10M;
            oStd10.MaxLimit = new AbsoluteTemperature(200M, TemperatureUnit.C);
            oStd10.MinLimit = new AbsoluteTemperature(-50M, TemperatureUnit.C);
            AllSensors.Add(oStd10);

            // Thermocouples are identified by the single-character TCType and carry Celsius
            // limits. Type B is the only one whose lower limit, 400 °C, is above zero.
            ThermocoupleStandard tcStd1 = new ThermocoupleStandard();
            tcStd1.Number = SensorNumber220.TC_B_NO;
            tcStd1.TCType = 'B';
            tcStd1.MaxLimit = new AbsoluteTemperature(1800M, TemperatureUnit.C);
            tcStd1.MinLimit = new AbsoluteTemperature(400M, TemperatureUnit.C);
            AllSensors.Add(tcStd1);

            // C and D share the widest range in the catalogue, 0 to 2315 °C.
            ThermocoupleStandard tcStd2 = new ThermocoupleStandard();
            tcStd2.Number = SensorNumber220.TC_C_NO;
            tcStd2.TCType = 'C';
            tcStd2.MaxLimit = new AbsoluteTemperature(2315M, TemperatureUnit.C);
            tcStd2.MinLimit = new AbsoluteTemperature(0M, TemperatureUnit.C);
            AllSensors.Add(tcStd2);

            ThermocoupleStandard tcStd3 = new ThermocoupleStandard();
            tcStd3.Number = SensorNumber220.TC_D_NO;
            tcStd3.TCType = 'D';
            tcStd3.MaxLimit = new AbsoluteTemperature(2315M, TemperatureUnit.C);
            tcStd3.MinLimit = new AbsoluteTemperature(0M, TemperatureUnit.C);
            AllSensors.Add(tcStd3);

            ThermocoupleStandard tcStd4 = new ThermocoupleStandard();
            tcStd4.Number = SensorNumber220.TC_E_NO;
            tcStd4.TCType = 'E';
            tcStd4.MaxLimit = new AbsoluteTemperature(1000M, TemperatureUnit.C);
            tcStd4.MinLimit = new AbsoluteTemperature(-200M, TemperatureUnit.C);
            AllSensors.Add(tcStd4);

            ThermocoupleStandard tcStd5 = new ThermocoupleStandard();
            tcStd5.Number = SensorNumber220.TC_J_NO;
            tcStd5.TCType = 'J';
            tcStd5.MaxLimit = new AbsoluteTemperature(1000M, TemperatureUnit.C);
            tcStd5.MinLimit = new AbsoluteTemperature(-200M, TemperatureUnit.C);
            AllSensors.Add(tcStd5);

            ThermocoupleStandard tcStd6 = new ThermocoupleStandard();
            tcStd6.Number = SensorNumber220.TC_K_NO;
            tcStd6.TCType = 'K';
            tcStd6.MaxLimit = new AbsoluteTemperature(1350M, TemperatureUnit.C);
            tcStd6.MinLimit = new AbsoluteTemperature(-200M, TemperatureUnit.C);
            AllSensors.Add(tcStd6);

            ThermocoupleStandard tcStd7 = new ThermocoupleStandard();
            tcStd7.Number = SensorNumber220.TC_L_NO;
            tcStd7.TCType = 'L';
            tcStd7.MaxLimit = new AbsoluteTemperature(900M, TemperatureUnit.C);
            tcStd7.MinLimit = new AbsoluteTemperature(-200M, TemperatureUnit.C);
            AllSensors.Add(tcStd7);

            // N has the lowest lower limit of any temperature entry here, -250 °C.
            ThermocoupleStandard tcStd8 = new ThermocoupleStandard();
            tcStd8.Number = SensorNumber220.TC_N_NO;
            tcStd8.TCType = 'N';
            tcStd8.MaxLimit = new AbsoluteTemperature(1300M, TemperatureUnit.C);
            tcStd8.MinLimit = new AbsoluteTemperature(-250M, TemperatureUnit.C);
            AllSensors.Add(tcStd8);

            // R and S share identical limits of -50 to 1750 °C, so only TCType and Number separate
            // them.
            ThermocoupleStandard tcStd9 = new ThermocoupleStandard();
            tcStd9.Number = SensorNumber220.TC_R_NO;
            tcStd9.TCType = 'R';
            tcStd9.MaxLimit = new AbsoluteTemperature(1750M, TemperatureUnit.C);
            tcStd9.MinLimit = new AbsoluteTemperature(-50M, TemperatureUnit.C);
            AllSensors.Add(tcStd9);

            ThermocoupleStandard tcStd10 = new ThermocoupleStandard();
            tcStd10.Number = SensorNumber220.TC_S_NO;
            tcStd10.TCType = 'S';
            tcStd10.MaxLimit = new AbsoluteTemperature(1750M, TemperatureUnit.C);
            tcStd10.MinLimit = new AbsoluteTemperature(-50M, TemperatureUnit.C);
            AllSensors.Add(tcStd10);

            ThermocoupleStandard tcStd11 = new ThermocoupleStandard();
            tcStd11.Number = SensorNumber220.TC_T_NO;
            tcStd11.TCType = 'T';
            tcStd11.MaxLimit = new AbsoluteTemperature(400M, TemperatureUnit.C);
            tcStd11.MinLimit = new AbsoluteTemperature(-200M, TemperatureUnit.C);
            AllSensors.Add(tcStd11);

            ThermocoupleStandard tcStd12 = new ThermocoupleStandard();
            tcStd12.Number = SensorNumber220.TC_U_NO;
            tcStd12.TCType = 'U';
            tcStd12.MaxLimit = new AbsoluteTemperature(600M, TemperatureUnit.C);
            tcStd12.MinLimit = new AbsoluteTemperature(-200M, TemperatureUnit.C);
            AllSensors.Add(tcStd12);

            // W is the last entry added, bringing the list to 26.
            ThermocoupleStandard tcStd13 = new ThermocoupleStandard();
            tcStd13.Number = SensorNumber220.TC_W_NO;
            tcStd13.TCType = 'W';
            tcStd13.MaxLimit = new AbsoluteTemperature(2000M, TemperatureUnit.C);
            tcStd13.MinLimit = new AbsoluteTemperature(0M, TemperatureUnit.C);
            AllSensors.Add(tcStd13);
        }

        /// <summary>
        /// Linear scan over the list, with at most 26 comparisons for the catalogue as built. If
        /// two entries shared this Number, the earlier one would win. The cast throws
        /// InvalidCastException if the matching object is not an OtherStandard.
        /// </summary>
        public static OtherStandard TheSENSOR_VOLT()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.SENSOR_VOLT_NO)
                    return (OtherStandard)s;
            }
            // A miss yields null rather than an exception, so callers must check the result before
            // use.
            return null;
        }

        /// <summary>
        /// Keyed on SENSOR_VOLT_HI_NO. Label aside, this entry matches the plain voltage one, so
        /// this number is the only thing that selects it.
        /// </summary>
        public static OtherStandard TheSENSOR_VOLT_HI()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.SENSOR_VOLT_HI_NO)
                    return (OtherStandard)s;
            }
            return null;
        }

        /// <summary>
        /// Returns the 0 to 4000 Ω resistance entry, the only general input whose limits are in
        /// ohms.
        /// </summary>
        public static OtherStandard TheSENSOR_RES()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.SENSOR_RES_NO)
                    return (OtherStandard)s;
            }
            return null;
        }

        /// <summary>
        /// Returns the potentiometer entry, whose limits are in percent.
        /// </summary>
        public static OtherStandard TheSENSOR_POT()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.SENSOR_POT_NO)
                    return (OtherStandard)s;
            }
            return null;
        }

        /// <summary>
        /// The RTD getters cast to RTDSensor although the entries are created as RTDStandard. The
        /// cast succeeds only if the stored object is an RTDSensor; otherwise it throws instead of
        /// returning null.
        /// </summary>
        public static RTDSensor ThePt100_385()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.PT100_385_NO)
                    return (RTDSensor)s;
            }
            return null;
        }

        /// <summary>
        /// Keyed on the 0.003916 entry. Both Pt100 objects share RZero and limits, so calling the
        /// wrong getter silently yields the other coefficient.
        /// </summary>
        public static RTDSensor ThePt100_3916()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.PT100_3916_NO)
                    return (RTDSensor)s;
            }
            return null;
        }

        /// <summary>
        /// Returns the Pt200 entry, the platinum sensor with the 1000 °C ceiling.
        /// </summary>
        public static RTDSensor ThePt200_385()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.PT200_385_NO)
                    return (RTDSensor)s;
            }
            return null;
        }

        /// <summary>
        /// Same scan, keyed on the Pt500 entry.
        /// </summary>
        public static RTDSensor ThePt500_385()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.PT500_385_NO)
                    return (RTDSensor)s;
            }
            return null;
        }

        /// <summary>
        /// Same scan, keyed on the Pt1000 entry.
        /// </summary>
        public static RTDSensor ThePt1000_385()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.PT1000_385_NO)
                    return (RTDSensor)s;
            }
            return null;
        }

        /// <summary>
        /// Returns the Ni100 object set up by property assignment, with limits of -60 to 250 °C.
        /// </summary>
        public static RTDSensor TheNi100()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.NI100_NO)
                    return (RTDSensor)s;
            }
            return null;
        }

        /// <summary>
        /// Returns the Ni120 entry, which shares its limits with Ni100 and differs in RZero and
        /// Number.
        /// </summary>
        public static RTDSensor TheNi120()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.NI120_NO)
                    return (RTDSensor)s;
            }
            return null;
        }

        /// <summary>
        /// Returns Ni1000, the nickel entry with the narrower -50 to 180 °C range.
        /// </summary>
        public static RTDSensor TheNi1000()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.NI1000_NO)
                    return (RTDSensor)s;
            }
            return null;
        }

        /// <summary>
        /// Returns the Cu10 entry, whose RZero is 10.
        /// </summary>
        public static RTDSensor TheCu10()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.CU10_NO)
                    return (RTDSensor)s;
            }
            return null;
        }

        /// <summary>
        /// Does not search AllSensors. It constructs a new PtX on each call with Number set to
        /// PtX_10_1000_NO and RZero set to 25. Callers may therefore change the result without
        /// affecting the catalogue or each other, and two calls never return the same object.
        /// </summary>
        public static PtX ThePtX_10_1000()
        {
            PtX customerDefined = new PtX();
            customerDefined.Number = SensorNumber220.PtX_10_1000_NO;
            customerDefined.RZero = 25M;
            return customerDefined;
        }

        /// <summary>
        /// Matched the same way as the other RTD getters. If nothing in AllSensors carries
        /// RTD_ULIN_NO, the result is null.
        /// </summary>
        public static RTDSensor TheRTDUlin()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.RTD_ULIN_NO)
                    return (RTDSensor)s;
            }
            return null;
        }
        /// <summary>
        /// Thermocoupl getters return the base Sensor with no cast, so they cannot throw on a type
        /// mismatch. Callers that need ThermocoupleStandard members must cast the result
        /// themselves.
        /// </summary>
        public static Sensor TheTC_B()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_B_NO)
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Returns the type C entry, limits 0 to 2315 °C.
        /// </summary>
        public static Sensor TheTC_C()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_C_NO)
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Returns the type D entry, whose limits equal type C's.
        /// </summary>
        public static Sensor TheTC_D()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_D_NO)
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Returns the type E entry, limits -200 to 1000 °C.
        /// </summary>
        public static Sensor TheTC_E()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_E_NO)
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Returns the type J entry, which has the same limits as E.
        /// </summary>
        public static Sensor TheTC_J()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_J_NO)
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Returns the type K entry, limits -200 to 1350 °C.
        /// </summary>
        public static Sensor TheTC_K()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_K_NO)
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Returns the type L entry, capped at 900 °C.
        /// </summary>
        public static Sensor TheTC_L()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_L_NO)
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Returns the type N entry, limits -250 to 1300 °C.
        /// </summary>
        public static Sensor TheTC_N()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_N_NO)
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Returns the type R entry.
        /// </summary>
        public static Sensor TheTC_R()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_R_NO)
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Returns the type S entry, whose limits equal R's.
        /// </summary>
        public static Sensor TheTC_S()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_S_NO)
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Returns the type T entry, the thermocouple with the lowest ceiling, 400 °C.
        /// </summary>
        public static Sensor TheTC_T()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_T_NO)
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Returns the type U entry, limits -200 to 600 °C.
        /// </summary>
        public static Sensor TheTC_U()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_U_NO)
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Returns the type W entry, limits 0 to 2000 °C.
        /// </summary>
        public static Sensor TheTC_W()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_W_NO)
                    return s;
            }
            return null;
        }

        /// <summary>
        /// Same scan keyed on TC_ULIN_NO. If no entry in AllSensors carries that number when this
        /// is called, the result is null.
        /// </summary>
        public static Sensor TheTC_Ulin()
        {
            foreach (Sensor s in AllSensors)
            {
                if (s.Number == SensorNumber220.TC_ULIN_NO)
                    return s;
            }
            return null;
        }
    }
}
