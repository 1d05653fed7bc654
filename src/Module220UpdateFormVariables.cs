/*
 * Keeps an edit table and a "sharp" table of panel parameters, with value pairs in columns 1 and 2
 * of rows 1 to 50 and the data pair count text in row 0, column 1. Copying promotes the edit rows
 * into the sharp table, and clearing the edit table restores the form's count from the sharp
 * table.
 */
namespace MineTra
{
    internal sealed class Module220UpdateFormVariables
    {
        /// <summary>
        /// 0x35 gives 53 rows, but these methods only touch rows 0 to 51, and column 0 is never
        /// written here.
        /// </summary>
        public static string[,] EditPanelParameters = new string[0x35, 3];
        public static string[,] SharpPanelParameters = new string[0x35, 3];
        public static void Clear_PanelParameters()
        {
            for (int i = 0; i <= 50; i++)
            {
                EditPanelParameters[i, 1] = "0.00";
                EditPanelParameters[i, 2] = "0.00";
                SharpPanelParameters[i, 1] = "0.00";
                SharpPanelParameters[i, 2] = "0.00";
            }
            Form220Soft.Default.TextBoxNoOfDatapair.Text = "50";
            SharpPanelParameters[0, 1] = Form220Soft.Default.TextBoxNoOfDatapair.Text;
            // Row 51 lies past the copy loop, so these values survive
            // Copy_Edit_to_Sharp_PanelParameters.
            SharpPanelParameters[0x33, 1] = "0.00";
            SharpPanelParameters[0x33, 2] = "4000.00";
            SharpPanelParameters[1, 1] = Form220Soft.Default.TextBoxC220LowerRangeInputValue.Text;
            SharpPanelParameters[50, 1] = Form220Soft.Default.TextBoxC220HigerRangeInputValue.Text;
            SharpPanelParameters[1, 2] = "0.00";
            SharpPanelParameters[50, 2] = "4000.00";
        }

        public static void Copy_Edit_to_Sharp_PanelParameters()
        {
            for (int i = 0; i <= 50; i++)
            {
                SharpPanelParameters[i, 1] = EditPanelParameters[i, 1];
                SharpPanelParameters[i, 2] = EditPanelParameters[i, 2];
            }
            SharpPanelParameters[0, 1] = Form220Soft.Default.TextBoxNoOfDatapair.Text;
        }

        public static void Clear_EditPanelParameters()
        {
            for (int i = 0; i <= 50; i++)
            {
                EditPanelParameters[i, 1] = "0.00";
                EditPanelParameters[i, 2] = "0.00";
            }
            Form220Soft.Default.TextBoxNoOfDatapair.Text = SharpPanelParameters[0, 1];
        }
    }
}
