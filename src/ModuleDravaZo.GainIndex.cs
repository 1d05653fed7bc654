/*
 * Maps a reading, given as text, and a range number from 1 to 5 to a gain step from 1 to 6, using
 * two sets of band tables. Each method parses the text with Conversion.Val and picks the table for
 * the range. It then finds the closed band holding the value and returns that band's step. As a
 * side effect it writes the class's shared static fields CustomTemp and CustomSpann, which
 * describe where the value sits inside the matched band. A return of 0 means nothing matched, and
 * in that case neither field is written, so they keep whatever an earlier call left in them.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MineTra
{
    internal sealed partial class ModuleDravaZo
    {
        /// <summary>
        /// Returns the gain step for InputHighRange under table set one. Each range has six
        /// adjacent integer bands, and the lowest band gives step 6 and the highest gives step 1.
        /// On a match, CustomTemp is set to the band's upper bound minus the value and CustomSpann
        /// to the band's width (upper minus lower). CustomTemp therefore runs from 0 at the top of
        /// a band to CustomSpann at its bottom.
        /// </summary>
        static int GetGainIndex(string InputHighRange, int Range)
        {
            // 0 is the result for no match: a value outside every band of the range, a value
            // falling between two integer bands, or a range number the switch does not handle.
            int gainIndex = 0; // Fixed 0 in vb.net
            // Every test below calls Conversion.Val again on the same text. Val reads only the
            // leading number, so text such as "400 units" is read as 400, and text with no leading
            // number is read as 0, which lies below every band.
            switch (Range)
            {
                // Bands for range 1 run from 243 to 1123. Worked example: "400" fails the first
                // three tests and lands in 377..530, so CustomTemp = 530 - 400 = 130, CustomSpann
                // = 153 and the step is 3.
                case 1:
                    // G in page 18-19 G2
                    if (243 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 261)
                    {
                        // The cast truncates toward zero. The difference is never negative inside
                        // a band, so this rounds down: for example, 250.6 gives 261 - 250.6 =
                        // 10.4, stored as 10.
                        CustomTemp = (int)(261 - Conversion.Val(InputHighRange));
                        // Equals 261 - 243. Every band in both methods sets CustomSpann to its
                        // upper bound minus its lower bound, so a caller can take CustomTemp /
                        // CustomSpann as a fraction of the band.
                        CustomSpann = 18;
                        // The lowest band of each range gives the largest step, 6. Each higher
                        // band lowers the step by one.
                        gainIndex = 6;
                    }
                    // G 35, G2 10 vb 42
                    else if (262 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 299)
                    {
                        // For example, a value of 262 gives CustomTemp = 37, equal to CustomSpann,
                        // because it sits at the very bottom of this band.
                        CustomTemp = (int)(299 - Conversion.Val(InputHighRange));
                        CustomSpann = 37;
                        gainIndex = 5;
                    }
                    // G 77, G2 9 vb 76
                    else if (300 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 376)
                    {
                        CustomTemp = (int)(376 - Conversion.Val(InputHighRange));
                        CustomSpann = 76;
                        gainIndex = 4;
                    }
                    // G 155, G2 8 vb 153
                    else if (377 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 530)
                    {
                        CustomTemp = (int)(530 - Conversion.Val(InputHighRange));
                        CustomSpann = 153;
                        gainIndex = 3;
                    }
                    // G 302, G2 7 vb 304
                    else if (531 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 835)
                    {
                        CustomTemp = (int)(835 - Conversion.Val(InputHighRange));
                        CustomSpann = 304;
                        gainIndex = 2;
                    }
                    // G 569, G2 6 vb 288
                    else if (836 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 1123)
                    {
                        CustomTemp = (int)(1123 - Conversion.Val(InputHighRange));
                        CustomSpann = 287;
                        // The highest band of every range in both methods ends at 1123. Any value
                        // above 1123 matches nothing and returns 0.
                        gainIndex = 1;
                    }
                    // Reached with gainIndex still 0 when the value fits no Range 1 band. No message is
                    // shown on this path.
                    break;
                // Bands for range 2 run from 268 to 1123. Each lower bound is one above the
                // previous upper bound, so integers chain with no gap. A fractional value such as
                // 286.5 falls between bands and returns 0 with the fields untouched.
                case 2:
                    // G from Pyrofiber in page 18-19 G2
                    if (268 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 286)
                    {
                        // A value of 286 sits at the top of the band, so CustomTemp is 0.
                        CustomTemp = (int)(286 - Conversion.Val(InputHighRange));
                        CustomSpann = 18;
                        gainIndex = 6;
                    }
                    // G 35, G2 11 vb 42
                    else if (287 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 325)
                    {
                        CustomTemp = (int)(325 - Conversion.Val(InputHighRange));
                        CustomSpann = 38;
                        gainIndex = 5;
                    }
                    // G 77, G2 9 vb 76
                    else if (326 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 402)
                    {
                        CustomTemp = (int)(402 - Conversion.Val(InputHighRange));
                        CustomSpann = 76;
                        gainIndex = 4;
                    }
                    // G 155, G2 8 vb 153
                    else if (403 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 557)
                    {
                        CustomTemp = (int)(557 - Conversion.Val(InputHighRange));
                        CustomSpann = 154;
                        gainIndex = 3;
                    }
                    /* G 305, G2 7 vb 304 */
                    else if (558 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 864)
                    {
                        CustomTemp = (int)(864 - Conversion.Val(InputHighRange));
                        CustomSpann = 306;
                        gainIndex = 2;
                    }
                    // G 259, G2 6 vb 288
                    else if (865 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 1123)
                    {
                        CustomTemp = (int)(1123 - Conversion.Val(InputHighRange));
                        CustomSpann = 258;
                        gainIndex = 1;
                    }
                    // Leaving the switch without a match writes neither CustomTemp nor
                    // CustomSpann, so a caller that reads them after a 0 result sees the values
                    // from an earlier call.
                    break;
                // Bands for range 3 run from 293 to 1123. This table's bounds and spans are
                // identical to range 3 in GetGainIndex_2, so the two methods agree for this range.
                case 3: // E 29

                    // G from Pyrofiber in page 18-19 G2
                    if (293 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 311)
                    {
                        // Worked example: "300" gives CustomTemp = 311 - 300 = 11 with CustomSpann
                        // 18 and step 6.
                        CustomTemp = (int)(311 - Conversion.Val(InputHighRange));
                        CustomSpann = 18;
                        gainIndex = 6;
                    }
                    // G 35, G2 11 vb 42
                    else if (312 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 350)
                    {
                        CustomTemp = (int)(350 - Conversion.Val(InputHighRange));
                        CustomSpann = 38;
                        gainIndex = 5;
                    }
                    // G 77, G2 9 vb 76
                    else if (351 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 428)
                    {
                        CustomTemp = (int)(428 - Conversion.Val(InputHighRange));
                        CustomSpann = 77;
                        gainIndex = 4;
                    }
                    // G 155, G2 8 vb 153
                    else if (429 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 584)
                    {
                        CustomTemp = (int)(584 - Conversion.Val(InputHighRange));
                        CustomSpann = 155;
                        gainIndex = 3;
                    }
                    // G 305, G2 7 vb 304
                    else if (585 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 893)
                    {
                        CustomTemp = (int)(893 - Conversion.Val(InputHighRange));
                        CustomSpann = 308;
                        gainIndex = 2;
                    }
                    // G 259, G2 6 vb 288
                    else if (894 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 1123)
                    {
                        CustomTemp = (int)(1123 - Conversion.Val(InputHighRange));
                        CustomSpann = 229;
                        gainIndex = 1;
                    }
                    break;
                // Bands for range 4 run from 318 to 1123. The first band spans 19 rather than 18,
                // because 337 - 318 = 19.
                case 4: //  E 37

                    // G from Pyrofiber in page 18-19 G2 
                    if (318 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 337)
                    {
                        CustomTemp = (int)(337 - Conversion.Val(InputHighRange));
                        CustomSpann = 19;
                        gainIndex = 6;
                    }
                    // G 35, G2 11 vb 42
                    else if (338 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 376)
                    {
                        CustomTemp = (int)(376 - Conversion.Val(InputHighRange));
                        CustomSpann = 38;
                        gainIndex = 5;
                    }
                    // G 77, G2 9 vb 76
                    else if (377 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 455)
                    {
                        // For example, "400" gives CustomTemp = 455 - 400 = 55, CustomSpann 78 and
                        // step 4.
                        CustomTemp = (int)(455 - Conversion.Val(InputHighRange));
                        CustomSpann = 78;
                        gainIndex = 4;
                    }
                    // G 155, G2 8 vb 153
                    else if (456 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 611)
                    {
                        CustomTemp = (int)(611 - Conversion.Val(InputHighRange));
                        CustomSpann = 155;
                        gainIndex = 3;
                    }
                    // G 305, G2 7 vb 304
                    else if (612 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 923)
                    {
                        CustomTemp = (int)(923 - Conversion.Val(InputHighRange));
                        CustomSpann = 311;
                        gainIndex = 2;
                    }
                    /* G 259, G2 6 vb 288 */
                    else if (924 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 1123)
                    {
                        CustomTemp = (int)(1123 - Conversion.Val(InputHighRange));
                        CustomSpann = 199;
                        gainIndex = 1;
                    }
                    break;
                // Bands for range 5 run from 343 to 1123, the highest starting point of the five
                // ranges in this method.
                case 5: //С 29

                    //  329G in vb.net
                    if (343 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 362)
                    {
                        CustomTemp = (int)(362 - Conversion.Val(InputHighRange));
                        CustomSpann = 19;
                        gainIndex = 6;
                    }
                    // 370G in vb.net
                    else if (363 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 402)
                    {
                        CustomTemp = (int)(402 - Conversion.Val(InputHighRange));
                        CustomSpann = 39;
                        gainIndex = 5;
                    }
                    // 450G in vb.net
                    else if (403 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 481)
                    {
                        // For example, "481" gives CustomTemp 0 and step 4, while "482" moves up
                        // to step 3 with CustomTemp 157, its largest value.
                        CustomTemp = (int)(481 - Conversion.Val(InputHighRange));
                        CustomSpann = 78;
                        gainIndex = 4;
                    }
                    // 600G in vb.net
                    else if (482 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 639)
                    {
                        CustomTemp = (int)(639 - Conversion.Val(InputHighRange));
                        CustomSpann = 157;
                        gainIndex = 3;
                    }
                    // 900G in vb.net
                    else if (640 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 953)
                    {
                        CustomTemp = (int)(953 - Conversion.Val(InputHighRange));
                        CustomSpann = 313;
                        gainIndex = 2;
                    }
                    // From 1200G to 1400 (highest standard value of gain) in vb.net
                    else if (953 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 1123)
                    {
                        CustomTemp = (int)(1123 - Conversion.Val(InputHighRange));
                        CustomSpann = 170;
                        gainIndex = 1;
                    }
                    break;
                // Reached for any range other than 1 to 5, including 0 and negative numbers.
                // gainIndex stays 0 and both shared fields are left unchanged.
                default:
                    // Reads a checkbox on the calibration form's default instance, so the message
                    // appears only when that option is ticked. Otherwise the bad range is reported
                    // to the caller only by the 0 return value.
                    if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                    {
                        // MessageBox.Show blocks until the user closes the dialog, so the method
                        // does not return until then.
                        MessageBox.Show("Error in GetGainIndex");
                    }
                    break;
            }
            // Callers get 1 to 6 on a match and 0 otherwise. They cannot tell apart a bad range
            // and an out-of-band value from the return value alone.
            return gainIndex;
        }

        /// <summary>
        /// Works like GetGainIndex and writes the same shared fields under the same rules, but uses
        /// a second set of band tables. Ranges 1, 2, 4 and 5 have different starting points and
        /// band edges; range 3 matches the first method exactly. Both methods return 0 for no
        /// match, so a caller can switch table sets without changing how it reads the result.
        /// </summary>
        static int GetGainIndex_2(string InputHighRange, int Range)
        {
            // As in the first method, 0 is the no-match result and is returned unchanged when no
            // band test passes.
            int gainIndex = 0; // Fixed 0 in vb.net
            switch (Range)
            {
                // Bands for range 1 run from 253 to 1123, ten above the first method's range 1.
                // Worked example: "400" lands in 388..540, giving CustomTemp 140, CustomSpann 152
                // and step 3.
                case 1: // D 17, G 17
                    // G from MICROPAQ TYPE e BASIC NOT OPTIMIZED in Range1
                    if (253 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 271)
                    {
                        // The difference is never negative inside the band, so the int cast rounds
                        // down: 260.9 gives 10.1, stored as 10.
                        CustomTemp = (int)(271 - Conversion.Val(InputHighRange));
                        CustomSpann = 18;
                        gainIndex = 6;
                    }
                    // G 36
                    else if (272 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 310)
                    {
                        CustomTemp = (int)(310 - Conversion.Val(InputHighRange));
                        CustomSpann = 38;
                        gainIndex = 5;
                    }
                    // G 75
                    else if (311 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 387)
                    {
                        CustomTemp = (int)(387 - Conversion.Val(InputHighRange));
                        CustomSpann = 76;
                        gainIndex = 4;
                    }
                    // G 152
                    else if (388 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 540)
                    {
                        CustomTemp = (int)(540 - Conversion.Val(InputHighRange));
                        CustomSpann = 152;
                        gainIndex = 3;
                    }
                    // G 303
                    else if (541 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 846)
                    {
                        CustomTemp = (int)(846 - Conversion.Val(InputHighRange));
                        CustomSpann = 305;
                        gainIndex = 2;
                    }
                    // G 276
                    else if (847 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 1123)
                    {
                        CustomTemp = (int)(1123 - Conversion.Val(InputHighRange));
                        CustomSpann = 276;
                        // Covers 847 to 1123, and CustomSpann 276 matches that width.
                        gainIndex = 1;
                    }
                    break;
                // Bands for range 2 run from 273 to 1123, five above range 2 in the first method.
                case 2: // D 29
                    // G 18
                    if (273 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 291)
                    {
                        CustomTemp = (int)(291 - Conversion.Val(InputHighRange));
                        CustomSpann = 18;
                        gainIndex = 6;
                    }
                    // G 38
                    else if (292 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 330)
                    {
                        CustomTemp = (int)(330 - Conversion.Val(InputHighRange));
                        CustomSpann = 38;
                        gainIndex = 5;
                    }
                    // G 77
                    else if (331 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 408)
                    {
                        // For example, "350" gives CustomTemp = 408 - 350 = 58, CustomSpann 77 and
                        // step 4.
                        CustomTemp = (int)(408 - Conversion.Val(InputHighRange));
                        CustomSpann = 77;
                        gainIndex = 4;
                    }
                    // G 153
                    else if (409 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 562)
                    {
                        CustomTemp = (int)(562 - Conversion.Val(InputHighRange));
                        CustomSpann = 153;
                        gainIndex = 3;
                    }
                    // G 307
                    else if (563 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 870)
                    {
                        CustomTemp = (int)(870 - Conversion.Val(InputHighRange));
                        CustomSpann = 307;
                        gainIndex = 2;
                    }
                    // G 252
                    else if (871 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 1123)
                    {
                        // Values from 871 up to 1123 give step 1, with CustomTemp from 252 at the
                        // bottom of the band down to 0 at 1123.
                        CustomTemp = (int)(1123 - Conversion.Val(InputHighRange));
                        CustomSpann = 252;
                        gainIndex = 1;
                    }
                    break;
                // The bounds and spans here repeat range 3 of GetGainIndex, so for range 3 both
                // methods return the same step and set the same fields.
                case 3: // D 38, E 29
                    // E 29: G 18
                    if (293 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 311)
                    {
                        CustomTemp = (int)(311 - Conversion.Val(InputHighRange));
                        CustomSpann = 18;
                        gainIndex = 6;
                    }
                    //E29: G 38
                    else if (312 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 350)
                    {
                        CustomTemp = (int)(350 - Conversion.Val(InputHighRange));
                        CustomSpann = 38;
                        gainIndex = 5;
                    }
                    // E29: G 77
                    else if (351 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 428)
                    {
                        CustomTemp = (int)(428 - Conversion.Val(InputHighRange));
                        CustomSpann = 77;
                        gainIndex = 4;
                    }
                    // E29: G 155
                    else if (429 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 584)
                    {
                        CustomTemp = (int)(584 - Conversion.Val(InputHighRange));
                        CustomSpann = 155;
                        gainIndex = 3;
                    }
                    // E29: G 308
                    else if (585 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 893)
                    {
                        CustomTemp = (int)(893 - Conversion.Val(InputHighRange));
                        CustomSpann = 308;
                        gainIndex = 2;
                    }
                    // E29: G 229
                    else if (894 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 1123)
                    {
                        CustomTemp = (int)(1123 - Conversion.Val(InputHighRange));
                        CustomSpann = 229;
                        gainIndex = 1;
                    }
                    break;
                // Bands for range 4 run from 313 to 1123, five below range 4 in the first method.
                // The lowest band again spans 19.
                case 4: // D 47, E 37
                    // E 37: G 19
                    if (313 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 332)
                    {
                        CustomTemp = (int)(332 - Conversion.Val(InputHighRange));
                        CustomSpann = 19;
                        gainIndex = 6;
                    }
                    // E 37: G 38
                    else if (333 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 371)
                    {
                        CustomTemp = (int)(371 - Conversion.Val(InputHighRange));
                        CustomSpann = 38;
                        gainIndex = 5;
                    }
                    // E 37: G 77
                    else if (372 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 449)
                    {
                        // For example, "449" sits at the top of this band, so CustomTemp is 0 and
                        // the step is 4.
                        CustomTemp = (int)(449 - Conversion.Val(InputHighRange));
                        CustomSpann = 77;
                        gainIndex = 4;
                    }
                    // E 37: G 156
                    else if (450 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 606)
                    {
                        CustomTemp = (int)(606 - Conversion.Val(InputHighRange));
                        CustomSpann = 156;
                        gainIndex = 3;
                    }
                    // E 37: G 310
                    else if (607 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 917)
                    {
                        CustomTemp = (int)(917 - Conversion.Val(InputHighRange));
                        CustomSpann = 310;
                        gainIndex = 2;
                    }
                    // E 37: G 206
                    else if (918 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 1123)
                    {
                        // Covers 918 to 1123, so CustomSpann is 1123 - 918 = 205.
                        CustomTemp = (int)(1123 - Conversion.Val(InputHighRange));
                        CustomSpann = 205;
                        gainIndex = 1;
                    }
                    break;
                // Bands for range 5 run from 333 to 1123, ten below range 5 in the first method.
                case 5: // E 33
                    // MICROPAQ Range 5 G: 19
                    if (333 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 352)
                    {
                        CustomTemp = (int)(352 - Conversion.Val(InputHighRange));
                        CustomSpann = 19;
                        gainIndex = 6;
                    }
                    // MICROPAQ Range 5 G: 39
                    else if (353 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 391)
                    {
                        CustomTemp = (int)(391 - Conversion.Val(InputHighRange));
                        CustomSpann = 38;
                        gainIndex = 5;
                    }
                    // MICROPAQ Range 5 G: 79
                    else if (392 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 470)
                    {
                        CustomTemp = (int)(470 - Conversion.Val(InputHighRange));
                        CustomSpann = 78;
                        gainIndex = 4;
                    }
                    // MICROPAQ Range 5 G: 160
                    else if (471 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 628)
                    {
                        // For example, "500" gives CustomTemp = 628 - 500 = 128, CustomSpann 157
                        // and step 3.
                        CustomTemp = (int)(628 - Conversion.Val(InputHighRange));
                        CustomSpann = 157;
                        gainIndex = 3;
                    }
                    // MICROPAQ Range 5 G: 315
                    else if (628 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 941)
                    {
                        // Set as upper minus value like every other band: "700" gives 941 - 700 =
                        // 241 with CustomSpann 313 and step 2.
                        CustomTemp = (int)(941 - Conversion.Val(InputHighRange));
                        CustomSpann = 313;
                        gainIndex = 2;
                    }
                    // MICROPAQ Range 5 G: 182
                    else if (942 <= Conversion.Val(InputHighRange) && Conversion.Val(InputHighRange) <= 1123)
                    {
                        // Values from 942 to 1123 give step 1. A value of 942 gives CustomTemp
                        // 181, equal to CustomSpann.
                        CustomTemp = (int)(1123 - Conversion.Val(InputHighRange));
                        CustomSpann = 181;
                        gainIndex = 1;
                    }
                    break;
                // Reached for any range outside 1 to 5. The result stays 0 and the shared fields
                // keep their earlier values.
                default:
                    // Uses the same calibration-form checkbox as the first method, so a single
                    // setting turns the message on or off for both methods.
                    if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                    {
                        // The text matches the first method's message exactly, so the dialog alone
                        // does not show which table set was in use.
                        MessageBox.Show("Error in GetGainIndex");
                    }
                    break;
            }
            // Returns 1 to 6 for a matched band or 0 for a bad range or an out-of-band value.
            // CustomTemp and CustomSpann describe this call only when the result is nonzero.
            return gainIndex;
        }
    }
}
