/*
 * Copies a raw value, an adjustment and a gain into one of 100 named parameter points held as
 * static members of ModuleUser, choosing the point by an exact string name. UpdateTabel_Point is
 * the only method here. It is static and keeps no state of its own, so every effect lands either
 * in ModuleUser or, for an unknown name, in Module220Global or a message box. The accepted names
 * form two runs of fifty, P1904 through P1953 and P2904 through P2953, and each maps to the
 * ModuleUser member with the same suffix after PC_. A name outside those runs writes nothing and
 * reports an error instead, and Module220Global.AutoProductionCalibration, read at the moment of
 * the call, decides where that report goes.
 */
using System;
using System.Windows.Forms;
using System.Timers;


namespace MineTra
{
    sealed partial class ModuleFormParameter
    {
        #region Subroutine
        /// <summary>
        /// Stores three values on the point whose name matches Name exactly. It returns nothing and
        /// gives no sign of success, so a caller can only tell a miss from the error path in the
        /// default branch. Raw and Adj are signed ints and pass through unchanged. Gain is an
        /// unsigned 16-bit value, so it spans 0 to 65535 and no negative gain can arrive. A caller
        /// narrowing an int with an unchecked cast would turn 70000 into 4464 before it gets here.
        /// </summary>
        static void UpdateTabel_Point(String Name, int Raw, int Adj, UInt16 Gain)
        {
            // C# matches string cases by ordinal, case-sensitive equality, so "p1904", " P1904"
            // and "P1904 " each miss every case. A null Name is legal here and goes to default,
            // since no case is null. Each name appears once, so a call writes at most one point.
            switch (Name)
            {
                // First of the P19xx run, which holds fifty names from P1904 to P1953. Each name
                // writes to the ModuleUser member that carries the same number after PC_. Example:
                // UpdateTabel_Point("P1904", 1200, -35, 512) leaves PC_P1904 with MW_Raw 1200,
                // MW_Adjust -35 and MW_Gain 512, and no other point changes.
                case "P1904":
                    // Raw is copied as given, with no range check or scaling, so any limits on it
                    // have to be kept by the caller.
                    ModuleUser.PC_P1904.MW_Raw = Raw;
                    // Adj goes into MW_Adjust unchanged. Because it is a signed int, a negative
                    // offset such as -35 is stored as it is.
                    ModuleUser.PC_P1904.MW_Adjust = Adj;
                    // The three fields are set as separate assignments in the order raw, adjust,
                    // gain. Any earlier values of the same point are overwritten, not added to.
                    ModuleUser.PC_P1904.MW_Gain = Gain;
                    // Each case ends in break, so one call updates a single point. C# does not let
                    // a non-empty case fall through into the next one.
                    break;
                // Every later case repeats the same three writes and only the point changes. A new
                // point needs a case whose string and PC_ member carry the same number, or the
                // values land on another point.
                case "P1905":
                    ModuleUser.PC_P1905.MW_Raw = Raw;
                    ModuleUser.PC_P1905.MW_Adjust = Adj;
                    ModuleUser.PC_P1905.MW_Gain = Gain;
                    break;
                case "P1906":
                    ModuleUser.PC_P1906.MW_Raw = Raw;
                    ModuleUser.PC_P1906.MW_Adjust = Adj;
                    ModuleUser.PC_P1906.MW_Gain = Gain;
                    break;
                case "P1907":
                    ModuleUser.PC_P1907.MW_Raw = Raw;
                    ModuleUser.PC_P1907.MW_Adjust = Adj;
                    ModuleUser.PC_P1907.MW_Gain = Gain;
                    break;
                case "P1908":
                    ModuleUser.PC_P1908.MW_Raw = Raw;
                    ModuleUser.PC_P1908.MW_Adjust = Adj;
                    ModuleUser.PC_P1908.MW_Gain = Gain;
                    break;
                // The parameters are passed by value, so the method cannot change the caller's
                // variables. It only changes the static point that the name selects.
                case "P1909":
                    ModuleUser.PC_P1909.MW_Raw = Raw;
                    ModuleUser.PC_P1909.MW_Adjust = Adj;
                    ModuleUser.PC_P1909.MW_Gain = Gain;
                    break;
                case "P1910":
                    ModuleUser.PC_P1910.MW_Raw = Raw;
                    ModuleUser.PC_P1910.MW_Adjust = Adj;
                    ModuleUser.PC_P1910.MW_Gain = Gain;
                    break;
                case "P1911":
                    ModuleUser.PC_P1911.MW_Raw = Raw;
                    ModuleUser.PC_P1911.MW_Adjust = Adj;
                    ModuleUser.PC_P1911.MW_Gain = Gain;
                    break;
                case "P1912":
                    ModuleUser.PC_P1912.MW_Raw = Raw;
                    ModuleUser.PC_P1912.MW_Adjust = Adj;
                    ModuleUser.PC_P1912.MW_Gain = Gain;
                    break;
                // Names are compared whole, so "P1913" selects this case and not P1910 or P1930. A
                // longer string such as "P19130" matches nothing and goes to default.
                case "P1913":
                    ModuleUser.PC_P1913.MW_Raw = Raw;
                    ModuleUser.PC_P1913.MW_Adjust = Adj;
                    ModuleUser.PC_P1913.MW_Gain = Gain;
                    break;
                case "P1914":
                    ModuleUser.PC_P1914.MW_Raw = Raw;
                    ModuleUser.PC_P1914.MW_Adjust = Adj;
                    ModuleUser.PC_P1914.MW_Gain = Gain;
                    break;
                case "P1915":
                    ModuleUser.PC_P1915.MW_Raw = Raw;
                    ModuleUser.PC_P1915.MW_Adjust = Adj;
                    ModuleUser.PC_P1915.MW_Gain = Gain;
                    break;
                case "P1916":
                    ModuleUser.PC_P1916.MW_Raw = Raw;
                    ModuleUser.PC_P1916.MW_Adjust = Adj;
                    ModuleUser.PC_P1916.MW_Gain = Gain;
                    break;
                case "P1917":
                    ModuleUser.PC_P1917.MW_Raw = Raw;
                    ModuleUser.PC_P1917.MW_Adjust = Adj;
                    ModuleUser.PC_P1917.MW_Gain = Gain;
                    break;
                case "P1918":
                    ModuleUser.PC_P1918.MW_Raw = Raw;
                    ModuleUser.PC_P1918.MW_Adjust = Adj;
                    ModuleUser.PC_P1918.MW_Gain = Gain;
                    break;
                case "P1919":
                    ModuleUser.PC_P1919.MW_Raw = Raw;
                    ModuleUser.PC_P1919.MW_Adjust = Adj;
                    ModuleUser.PC_P1919.MW_Gain = Gain;
                    break;
                case "P1920":
                    ModuleUser.PC_P1920.MW_Raw = Raw;
                    ModuleUser.PC_P1920.MW_Adjust = Adj;
                    ModuleUser.PC_P1920.MW_Gain = Gain;
                    break;
                // The numbers in this run have no gaps, so any suffix from 1904 to 1953 after P is
                // accepted. For example, "P1921" reaches this case, while "P1903" and "P1954" lie
                // just outside the two ends of the run and go to default.
                case "P1921":
                    ModuleUser.PC_P1921.MW_Raw = Raw;
                    ModuleUser.PC_P1921.MW_Adjust = Adj;
                    ModuleUser.PC_P1921.MW_Gain = Gain;
                    break;
                case "P1922":
                    ModuleUser.PC_P1922.MW_Raw = Raw;
                    ModuleUser.PC_P1922.MW_Adjust = Adj;
                    ModuleUser.PC_P1922.MW_Gain = Gain;
                    break;
                case "P1923":
                    ModuleUser.PC_P1923.MW_Raw = Raw;
                    ModuleUser.PC_P1923.MW_Adjust = Adj;
                    ModuleUser.PC_P1923.MW_Gain = Gain;
                    break;
                case "P1924":
                    ModuleUser.PC_P1924.MW_Raw = Raw;
                    ModuleUser.PC_P1924.MW_Adjust = Adj;
                    ModuleUser.PC_P1924.MW_Gain = Gain;
                    break;
                case "P1925":
                    ModuleUser.PC_P1925.MW_Raw = Raw;
                    ModuleUser.PC_P1925.MW_Adjust = Adj;
                    ModuleUser.PC_P1925.MW_Gain = Gain;
                    break;
                case "P1926":
                    ModuleUser.PC_P1926.MW_Raw = Raw;
                    ModuleUser.PC_P1926.MW_Adjust = Adj;
                    ModuleUser.PC_P1926.MW_Gain = Gain;
                    break;
                case "P1927":
                    ModuleUser.PC_P1927.MW_Raw = Raw;
                    ModuleUser.PC_P1927.MW_Adjust = Adj;
                    ModuleUser.PC_P1927.MW_Gain = Gain;
                    break;
                case "P1928":
                    ModuleUser.PC_P1928.MW_Raw = Raw;
                    ModuleUser.PC_P1928.MW_Adjust = Adj;
                    ModuleUser.PC_P1928.MW_Gain = Gain;
                    break;
                // Case order has no effect here, because C# picks the case by value. Moving a case
                // within the switch would not change which point a name reaches.
                case "P1929":
                    ModuleUser.PC_P1929.MW_Raw = Raw;
                    ModuleUser.PC_P1929.MW_Adjust = Adj;
                    ModuleUser.PC_P1929.MW_Gain = Gain;
                    break;
                case "P1930":
                    ModuleUser.PC_P1930.MW_Raw = Raw;
                    ModuleUser.PC_P1930.MW_Adjust = Adj;
                    ModuleUser.PC_P1930.MW_Gain = Gain;
                    break;
                case "P1931":
                    ModuleUser.PC_P1931.MW_Raw = Raw;
                    ModuleUser.PC_P1931.MW_Adjust = Adj;
                    ModuleUser.PC_P1931.MW_Gain = Gain;
                    break;
                case "P1932":
                    ModuleUser.PC_P1932.MW_Raw = Raw;
                    ModuleUser.PC_P1932.MW_Adjust = Adj;
                    ModuleUser.PC_P1932.MW_Gain = Gain;
                    break;
                case "P1933":
                    ModuleUser.PC_P1933.MW_Raw = Raw;
                    ModuleUser.PC_P1933.MW_Adjust = Adj;
                    ModuleUser.PC_P1933.MW_Gain = Gain;
                    break;
                case "P1934":
                    ModuleUser.PC_P1934.MW_Raw = Raw;
                    ModuleUser.PC_P1934.MW_Adjust = Adj;
                    ModuleUser.PC_P1934.MW_Gain = Gain;
                    break;
                case "P1935":
                    ModuleUser.PC_P1935.MW_Raw = Raw;
                    ModuleUser.PC_P1935.MW_Adjust = Adj;
                    ModuleUser.PC_P1935.MW_Gain = Gain;
                    break;
                case "P1936":
                    ModuleUser.PC_P1936.MW_Raw = Raw;
                    ModuleUser.PC_P1936.MW_Adjust = Adj;
                    ModuleUser.PC_P1936.MW_Gain = Gain;
                    break;
                // The method is static and reads no instance field. It can be called without a
                // ModuleFormParameter object, and every call reaches the same shared ModuleUser
                // points.
                case "P1937":
                    ModuleUser.PC_P1937.MW_Raw = Raw;
                    ModuleUser.PC_P1937.MW_Adjust = Adj;
                    ModuleUser.PC_P1937.MW_Gain = Gain;
                    break;
                case "P1938":
                    ModuleUser.PC_P1938.MW_Raw = Raw;
                    ModuleUser.PC_P1938.MW_Adjust = Adj;
                    ModuleUser.PC_P1938.MW_Gain = Gain;
                    break;
                case "P1939":
                    ModuleUser.PC_P1939.MW_Raw = Raw;
                    ModuleUser.PC_P1939.MW_Adjust = Adj;
                    ModuleUser.PC_P1939.MW_Gain = Gain;
                    break;
                case "P1940":
                    ModuleUser.PC_P1940.MW_Raw = Raw;
                    ModuleUser.PC_P1940.MW_Adjust = Adj;
                    ModuleUser.PC_P1940.MW_Gain = Gain;
                    break;
                case "P1941":
                    ModuleUser.PC_P1941.MW_Raw = Raw;
                    ModuleUser.PC_P1941.MW_Adjust = Adj;
                    ModuleUser.PC_P1941.MW_Gain = Gain;
                    break;
                case "P1942":
                    ModuleUser.PC_P1942.MW_Raw = Raw;
                    ModuleUser.PC_P1942.MW_Adjust = Adj;
                    ModuleUser.PC_P1942.MW_Gain = Gain;
                    break;
                case "P1943":
                    ModuleUser.PC_P1943.MW_Raw = Raw;
                    ModuleUser.PC_P1943.MW_Adjust = Adj;
                    ModuleUser.PC_P1943.MW_Gain = Gain;
                    break;
                case "P1944":
                    ModuleUser.PC_P1944.MW_Raw = Raw;
                    ModuleUser.PC_P1944.MW_Adjust = Adj;
                    ModuleUser.PC_P1944.MW_Gain = Gain;
                    break;
                case "P1945":
                    ModuleUser.PC_P1945.MW_Raw = Raw;
                    ModuleUser.PC_P1945.MW_Adjust = Adj;
                    ModuleUser.PC_P1945.MW_Gain = Gain;
                    break;
                case "P1946":
                    ModuleUser.PC_P1946.MW_Raw = Raw;
                    ModuleUser.PC_P1946.MW_Adjust = Adj;
                    ModuleUser.PC_P1946.MW_Gain = Gain;
                    break;
                case "P1947":
                    ModuleUser.PC_P1947.MW_Raw = Raw;
                    ModuleUser.PC_P1947.MW_Adjust = Adj;
                    ModuleUser.PC_P1947.MW_Gain = Gain;
                    break;
                case "P1948":
                    ModuleUser.PC_P1948.MW_Raw = Raw;
                    ModuleUser.PC_P1948.MW_Adjust = Adj;
                    ModuleUser.PC_P1948.MW_Gain = Gain;
                    break;
                case "P1949":
                    ModuleUser.PC_P1949.MW_Raw = Raw;
                    ModuleUser.PC_P1949.MW_Adjust = Adj;
                    ModuleUser.PC_P1949.MW_Gain = Gain;
                    break;
                case "P1950":
                    ModuleUser.PC_P1950.MW_Raw = Raw;
                    ModuleUser.PC_P1950.MW_Adjust = Adj;
                    ModuleUser.PC_P1950.MW_Gain = Gain;
                    break;
                case "P1951":
                    ModuleUser.PC_P1951.MW_Raw = Raw;
                    ModuleUser.PC_P1951.MW_Adjust = Adj;
                    ModuleUser.PC_P1951.MW_Gain = Gain;
                    break;
                case "P1952":
                    ModuleUser.PC_P1952.MW_Raw = Raw;
                    ModuleUser.PC_P1952.MW_Adjust = Adj;
                    ModuleUser.PC_P1952.MW_Gain = Gain;
                    break;
                // Last name of the first run. Names such as "P1954" through "P1999" have no case
                // and go to default.
                case "P1953":
                    ModuleUser.PC_P1953.MW_Raw = Raw;
                    ModuleUser.PC_P1953.MW_Adjust = Adj;
                    ModuleUser.PC_P1953.MW_Gain = Gain;
                    break;
                // The second run starts here. P2904 to P2953 mirrors the first run with 2 as the
                // leading digit, again fifty names, for a hundred in all. Example: "P2904" writes
                // only PC_P2904 and never PC_P1904, so the leading digit alone decides which half
                // of the table is written.
                case "P2904":
                    ModuleUser.PC_P2904.MW_Raw = Raw;
                    ModuleUser.PC_P2904.MW_Adjust = Adj;
                    ModuleUser.PC_P2904.MW_Gain = Gain;
                    break;
                case "P2905":
                    ModuleUser.PC_P2905.MW_Raw = Raw;
                    ModuleUser.PC_P2905.MW_Adjust = Adj;
                    ModuleUser.PC_P2905.MW_Gain = Gain;
                    break;
                case "P2906":
                    ModuleUser.PC_P2906.MW_Raw = Raw;
                    ModuleUser.PC_P2906.MW_Adjust = Adj;
                    ModuleUser.PC_P2906.MW_Gain = Gain;
                    break;
                case "P2907":
                    ModuleUser.PC_P2907.MW_Raw = Raw;
                    ModuleUser.PC_P2907.MW_Adjust = Adj;
                    ModuleUser.PC_P2907.MW_Gain = Gain;
                    break;
                case "P2908":
                    ModuleUser.PC_P2908.MW_Raw = Raw;
                    ModuleUser.PC_P2908.MW_Adjust = Adj;
                    ModuleUser.PC_P2908.MW_Gain = Gain;
                    break;
                case "P2909":
                    ModuleUser.PC_P2909.MW_Raw = Raw;
                    ModuleUser.PC_P2909.MW_Adjust = Adj;
                    ModuleUser.PC_P2909.MW_Gain = Gain;
                    break;
                case "P2910":
                    ModuleUser.PC_P2910.MW_Raw = Raw;
                    ModuleUser.PC_P2910.MW_Adjust = Adj;
                    ModuleUser.PC_P2910.MW_Gain = Gain;
                    break;
                case "P2911":
                    ModuleUser.PC_P2911.MW_Raw = Raw;
                    ModuleUser.PC_P2911.MW_Adjust = Adj;
                    ModuleUser.PC_P2911.MW_Gain = Gain;
                    break;
                case "P2912":
                    ModuleUser.PC_P2912.MW_Raw = Raw;
                    ModuleUser.PC_P2912.MW_Adjust = Adj;
                    ModuleUser.PC_P2912.MW_Gain = Gain;
                    break;
                // P2913 here and P1913 in the first run are different strings mapped to different
                // ModuleUser members. Storing the same Raw, Adj and Gain on both takes two calls.
                case "P2913":
                    ModuleUser.PC_P2913.MW_Raw = Raw;
                    ModuleUser.PC_P2913.MW_Adjust = Adj;
                    ModuleUser.PC_P2913.MW_Gain = Gain;
                    break;
                case "P2914":
                    ModuleUser.PC_P2914.MW_Raw = Raw;
                    ModuleUser.PC_P2914.MW_Adjust = Adj;
                    ModuleUser.PC_P2914.MW_Gain = Gain;
                    break;
                case "P2915":
                    ModuleUser.PC_P2915.MW_Raw = Raw;
                    ModuleUser.PC_P2915.MW_Adjust = Adj;
                    ModuleUser.PC_P2915.MW_Gain = Gain;
                    break;
                case "P2916":
                    ModuleUser.PC_P2916.MW_Raw = Raw;
                    ModuleUser.PC_P2916.MW_Adjust = Adj;
                    ModuleUser.PC_P2916.MW_Gain = Gain;
                    break;
                case "P2917":
                    ModuleUser.PC_P2917.MW_Raw = Raw;
                    ModuleUser.PC_P2917.MW_Adjust = Adj;
                    ModuleUser.PC_P2917.MW_Gain = Gain;
                    break;
                case "P2918":
                    ModuleUser.PC_P2918.MW_Raw = Raw;
                    ModuleUser.PC_P2918.MW_Adjust = Adj;
                    ModuleUser.PC_P2918.MW_Gain = Gain;
                    break;
                case "P2919":
                    ModuleUser.PC_P2919.MW_Raw = Raw;
                    ModuleUser.PC_P2919.MW_Adjust = Adj;
                    ModuleUser.PC_P2919.MW_Gain = Gain;
                    break;
                case "P2920":
                    ModuleUser.PC_P2920.MW_Raw = Raw;
                    ModuleUser.PC_P2920.MW_Adjust = Adj;
                    ModuleUser.PC_P2920.MW_Gain = Gain;
                    break;
                case "P2921":
                    ModuleUser.PC_P2921.MW_Raw = Raw;
                    ModuleUser.PC_P2921.MW_Adjust = Adj;
                    ModuleUser.PC_P2921.MW_Gain = Gain;
                    break;
                case "P2922":
                    ModuleUser.PC_P2922.MW_Raw = Raw;
                    ModuleUser.PC_P2922.MW_Adjust = Adj;
                    ModuleUser.PC_P2922.MW_Gain = Gain;
                    break;
                case "P2923":
                    ModuleUser.PC_P2923.MW_Raw = Raw;
                    ModuleUser.PC_P2923.MW_Adjust = Adj;
                    ModuleUser.PC_P2923.MW_Gain = Gain;
                    break;
                case "P2924":
                    ModuleUser.PC_P2924.MW_Raw = Raw;
                    ModuleUser.PC_P2924.MW_Adjust = Adj;
                    ModuleUser.PC_P2924.MW_Gain = Gain;
                    break;
                case "P2925":
                    ModuleUser.PC_P2925.MW_Raw = Raw;
                    ModuleUser.PC_P2925.MW_Adjust = Adj;
                    ModuleUser.PC_P2925.MW_Gain = Gain;
                    break;
                case "P2926":
                    ModuleUser.PC_P2926.MW_Raw = Raw;
                    ModuleUser.PC_P2926.MW_Adjust = Adj;
                    ModuleUser.PC_P2926.MW_Gain = Gain;
                    break;
                case "P2927":
                    ModuleUser.PC_P2927.MW_Raw = Raw;
                    ModuleUser.PC_P2927.MW_Adjust = Adj;
                    ModuleUser.PC_P2927.MW_Gain = Gain;
                    break;
                case "P2928":
                    ModuleUser.PC_P2928.MW_Raw = Raw;
                    ModuleUser.PC_P2928.MW_Adjust = Adj;
                    ModuleUser.PC_P2928.MW_Gain = Gain;
                    break;
                case "P2929":
                    ModuleUser.PC_P2929.MW_Raw = Raw;
                    ModuleUser.PC_P2929.MW_Adjust = Adj;
                    ModuleUser.PC_P2929.MW_Gain = Gain;
                    break;
                case "P2930":
                    ModuleUser.PC_P2930.MW_Raw = Raw;
                    ModuleUser.PC_P2930.MW_Adjust = Adj;
                    ModuleUser.PC_P2930.MW_Gain = Gain;
                    break;
                case "P2931":
                    ModuleUser.PC_P2931.MW_Raw = Raw;
                    ModuleUser.PC_P2931.MW_Adjust = Adj;
                    ModuleUser.PC_P2931.MW_Gain = Gain;
                    break;
                case "P2932":
                    ModuleUser.PC_P2932.MW_Raw = Raw;
                    ModuleUser.PC_P2932.MW_Adjust = Adj;
                    ModuleUser.PC_P2932.MW_Gain = Gain;
                    break;
                // No form control is touched in any case. The values only reach the ModuleUser
                // members.
                case "P2933":
                    ModuleUser.PC_P2933.MW_Raw = Raw;
                    ModuleUser.PC_P2933.MW_Adjust = Adj;
                    ModuleUser.PC_P2933.MW_Gain = Gain;
                    break;
                case "P2934":
                    ModuleUser.PC_P2934.MW_Raw = Raw;
                    ModuleUser.PC_P2934.MW_Adjust = Adj;
                    ModuleUser.PC_P2934.MW_Gain = Gain;
                    break;
                case "P2935":
                    ModuleUser.PC_P2935.MW_Raw = Raw;
                    ModuleUser.PC_P2935.MW_Adjust = Adj;
                    ModuleUser.PC_P2935.MW_Gain = Gain;
                    break;
                case "P2936":
                    ModuleUser.PC_P2936.MW_Raw = Raw;
                    ModuleUser.PC_P2936.MW_Adjust = Adj;
                    ModuleUser.PC_P2936.MW_Gain = Gain;
                    break;
                case "P2937":
                    ModuleUser.PC_P2937.MW_Raw = Raw;
                    ModuleUser.PC_P2937.MW_Adjust = Adj;
                    ModuleUser.PC_P2937.MW_Gain = Gain;
                    break;
                case "P2938":
                    ModuleUser.PC_P2938.MW_Raw = Raw;
                    ModuleUser.PC_P2938.MW_Adjust = Adj;
                    ModuleUser.PC_P2938.MW_Gain = Gain;
                    break;
                case "P2939":
                    ModuleUser.PC_P2939.MW_Raw = Raw;
                    ModuleUser.PC_P2939.MW_Adjust = Adj;
                    ModuleUser.PC_P2939.MW_Gain = Gain;
                    break;
                case "P2940":
                    ModuleUser.PC_P2940.MW_Raw = Raw;
                    ModuleUser.PC_P2940.MW_Adjust = Adj;
                    ModuleUser.PC_P2940.MW_Gain = Gain;
                    break;
                // Each write sets a value rather than adding to it. Repeated calls with the same
                // name and values therefore leave the point unchanged after the first call.
                case "P2941":
                    ModuleUser.PC_P2941.MW_Raw = Raw;
                    ModuleUser.PC_P2941.MW_Adjust = Adj;
                    ModuleUser.PC_P2941.MW_Gain = Gain;
                    break;
                case "P2942":
                    ModuleUser.PC_P2942.MW_Raw = Raw;
                    ModuleUser.PC_P2942.MW_Adjust = Adj;
                    ModuleUser.PC_P2942.MW_Gain = Gain;
                    break;
                case "P2943":
                    ModuleUser.PC_P2943.MW_Raw = Raw;
                    ModuleUser.PC_P2943.MW_Adjust = Adj;
                    ModuleUser.PC_P2943.MW_Gain = Gain;
                    break;
                case "P2944":
                    ModuleUser.PC_P2944.MW_Raw = Raw;
                    ModuleUser.PC_P2944.MW_Adjust = Adj;
                    ModuleUser.PC_P2944.MW_Gain = Gain;
                    break;
                case "P2945":
                    ModuleUser.PC_P2945.MW_Raw = Raw;
                    ModuleUser.PC_P2945.MW_Adjust = Adj;
                    ModuleUser.PC_P2945.MW_Gain = Gain;
                    break;
                case "P2946":
                    ModuleUser.PC_P2946.MW_Raw = Raw;
                    ModuleUser.PC_P2946.MW_Adjust = Adj;
                    ModuleUser.PC_P2946.MW_Gain = Gain;
                    break;
                case "P2947":
                    ModuleUser.PC_P2947.MW_Raw = Raw;
                    ModuleUser.PC_P2947.MW_Adjust = Adj;
                    ModuleUser.PC_P2947.MW_Gain = Gain;
                    break;
                case "P2948":
                    ModuleUser.PC_P2948.MW_Raw = Raw;
                    ModuleUser.PC_P2948.MW_Adjust = Adj;
                    ModuleUser.PC_P2948.MW_Gain = Gain;
                    break;
                case "P2949":
                    ModuleUser.PC_P2949.MW_Raw = Raw;
                    ModuleUser.PC_P2949.MW_Adjust = Adj;
                    ModuleUser.PC_P2949.MW_Gain = Gain;
                    break;
                case "P2950":
                    ModuleUser.PC_P2950.MW_Raw = Raw;
                    ModuleUser.PC_P2950.MW_Adjust = Adj;
                    ModuleUser.PC_P2950.MW_Gain = Gain;
                    break;
                case "P2951":
                    ModuleUser.PC_P2951.MW_Raw = Raw;
                    ModuleUser.PC_P2951.MW_Adjust = Adj;
                    ModuleUser.PC_P2951.MW_Gain = Gain;
                    break;
                case "P2952":
                    ModuleUser.PC_P2952.MW_Raw = Raw;
                    ModuleUser.PC_P2952.MW_Adjust = Adj;
                    ModuleUser.PC_P2952.MW_Gain = Gain;
                    break;
                // Last accepted name. Any name after it, such as "P2954", and any name between the
                // two runs, such as "P2000", goes to default.
                case "P2953":
                    ModuleUser.PC_P2953.MW_Raw = Raw;
                    ModuleUser.PC_P2953.MW_Adjust = Adj;
                    ModuleUser.PC_P2953.MW_Gain = Gain;
                    break;
                // Reached by every string not listed above, including null. No field of any point
                // changes on this path, so the values already held by all hundred points stay as
                // they were.
                default:
                    // The flag is read at the time of the call. When it is set, the message is
                    // stored rather than shown, so the call returns at once without waiting for a
                    // user.
                    if (Module220Global.AutoProductionCalibration)
                    {
                        // The assignment replaces any text already in StationErrString, so after
                        // several bad names in a row only the last name's message remains. A null
                        // Name concatenates as an empty string, so the text then holds "("
                        // followed directly by ")".
                        Module220Global.StationErrString = "Internal Error. Missing parameterpoint in UpdateTabel_Point. Requested Paramameter (" + Name + ") is not exist ";
                    }
                    else
                    {
                        // When the flag is not set, the same text is shown in a modal message box.
                        // MessageBox.Show returns only after the user closes the box, so the
                        // caller waits until then, and StationErrString is left untouched.
                        MessageBox.Show("Internal Error. Missing parameterpoint in UpdateTabel_Point. Requested Paramameter (" + Name + ") is not exist ");
                    }
                    // After either report the method returns normally without throwing. The caller
                    // cannot tell from the return alone that the name was rejected.
                    break;
            }
        }
        #endregion
    }
}
