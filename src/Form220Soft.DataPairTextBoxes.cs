using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace MineTra
{
    public partial class Form220Soft : System.Windows.Forms.Form
    {
        private void UpDateDataPairTextBoxes(int TextBoxNumber, bool Visible, bool CopyLast, bool Read)
        {
            int e = TextBoxNumber;

            switch (e)

            {
                case 1:
                    {
                        if (Visible)
                        {
                            TextBoxNo1_1.Enabled = true;
                            TextBoxNo1_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo1_1.Enabled = false;
                            TextBoxNo1_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo1_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo1_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo1_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo1_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo1_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo1_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 2:
                    {
                        if (Visible)
                        {
                            TextBoxNo2_1.Enabled = true;
                            TextBoxNo2_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo2_1.Enabled = false;
                            TextBoxNo2_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo2_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo2_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo2_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo2_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo2_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo2_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 3:
                    {
                        if (Visible)
                        {
                            TextBoxNo3_1.Enabled = true;
                            TextBoxNo3_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo3_1.Enabled = false;
                            TextBoxNo3_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo3_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo3_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo3_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo3_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo3_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo3_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 4:
                    {
                        if (Visible)
                        {
                            TextBoxNo4_1.Enabled = true;
                            TextBoxNo4_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo4_1.Enabled = false;
                            TextBoxNo4_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo4_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo4_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo4_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo4_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo4_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo4_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 5:
                    {
                        if (Visible)
                        {
                            TextBoxNo5_1.Enabled = true;
                            TextBoxNo5_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo5_1.Enabled = false;
                            TextBoxNo5_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo5_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo5_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo5_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo5_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo5_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo5_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 6:
                    {
                        if (Visible)
                        {
                            TextBoxNo6_1.Enabled = true;
                            TextBoxNo6_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo6_1.Enabled = false;
                            TextBoxNo6_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo6_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo6_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo6_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo6_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo6_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo6_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 7:
                    {
                        if (Visible)
                        {
                            TextBoxNo7_1.Enabled = true;
                            TextBoxNo7_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo7_1.Enabled = false;
                            TextBoxNo7_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo7_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo7_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo7_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo7_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo7_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo7_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 8:
                    {
                        if (Visible)
                        {
                            TextBoxNo8_1.Enabled = true;
                            TextBoxNo8_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo8_1.Enabled = false;
                            TextBoxNo8_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo8_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo8_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo8_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo8_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo8_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo8_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 9:
                    {
                        if (Visible)
                        {
                            TextBoxNo9_1.Enabled = true;
                            TextBoxNo9_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo9_1.Enabled = false;
                            TextBoxNo9_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo9_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo9_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo9_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo9_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo9_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo9_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 10:
                    {
                        if (Visible)
                        {
                            TextBoxNo10_1.Enabled = true;
                            TextBoxNo10_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo10_1.Enabled = false;
                            TextBoxNo10_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo10_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo10_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo10_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo10_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo10_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo10_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 11:
                    {
                        if (Visible)
                        {
                            TextBoxNo11_1.Enabled = true;
                            TextBoxNo11_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo11_1.Enabled = false;
                            TextBoxNo11_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo11_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo11_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo11_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo11_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo11_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo11_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 12:
                    {
                        if (Visible)
                        {
                            TextBoxNo12_1.Enabled = true;
                            TextBoxNo12_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo12_1.Enabled = false;
                            TextBoxNo12_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo12_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo12_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo12_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo12_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo12_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo12_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 13:
                    {
                        if (Visible)
                        {
                            TextBoxNo13_1.Enabled = true;
                            TextBoxNo13_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo13_1.Enabled = false;
                            TextBoxNo13_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo13_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo13_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo13_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo13_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo13_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo13_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 14:
                    {
                        if (Visible)
                        {
                            TextBoxNo14_1.Enabled = true;
                            TextBoxNo14_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo14_1.Enabled = false;
                            TextBoxNo14_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo14_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo14_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo14_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo14_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo14_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo14_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 15:
                    {
                        if (Visible)
                        {
                            TextBoxNo15_1.Enabled = true;
                            TextBoxNo15_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo15_1.Enabled = false;
                            TextBoxNo15_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo15_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo15_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo15_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo15_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo15_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo15_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 16:
                    {
                        if (Visible)
                        {
                            TextBoxNo16_1.Enabled = true;
                            TextBoxNo16_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo16_1.Enabled = false;
                            TextBoxNo16_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo16_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo16_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo16_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo16_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo16_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo16_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 17:
                    {
                        if (Visible)
                        {
                            TextBoxNo17_1.Enabled = true;
                            TextBoxNo17_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo17_1.Enabled = false;
                            TextBoxNo17_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo17_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo17_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo17_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo17_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo17_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo17_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 18:
                    {
                        if (Visible)
                        {
                            TextBoxNo18_1.Enabled = true;
                            TextBoxNo18_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo18_1.Enabled = false;
                            TextBoxNo18_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo18_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo18_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo18_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo18_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo18_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo18_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 19:
                    {
                        if (Visible)
                        {
                            TextBoxNo19_1.Enabled = true;
                            TextBoxNo19_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo19_1.Enabled = false;
                            TextBoxNo19_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo19_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo19_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo19_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo19_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo19_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo19_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 20:
                    {
                        if (Visible)
                        {
                            TextBoxNo20_1.Enabled = true;
                            TextBoxNo20_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo20_1.Enabled = false;
                            TextBoxNo20_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo20_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo20_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo20_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo20_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo20_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo20_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 21:
                    {
                        if (Visible)
                        {
                            TextBoxNo21_1.Enabled = true;
                            TextBoxNo21_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo21_1.Enabled = false;
                            TextBoxNo21_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo21_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo21_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo21_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo21_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo21_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo21_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 22:
                    {
                        if (Visible)
                        {
                            TextBoxNo22_1.Enabled = true;
                            TextBoxNo22_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo22_1.Enabled = false;
                            TextBoxNo22_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo22_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo22_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo22_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo22_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo22_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo22_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 23:
                    {
                        if (Visible)
                        {
                            TextBoxNo23_1.Enabled = true;
                            TextBoxNo23_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo23_1.Enabled = false;
                            TextBoxNo23_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo23_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo23_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo23_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo23_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo23_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo23_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 24:
                    {
                        if (Visible)
                        {
                            TextBoxNo24_1.Enabled = true;
                            TextBoxNo24_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo24_1.Enabled = false;
                            TextBoxNo24_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo24_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo24_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo24_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo24_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo24_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo24_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 25:
                    {
                        if (Visible)
                        {
                            TextBoxNo25_1.Enabled = true;
                            TextBoxNo25_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo25_1.Enabled = false;
                            TextBoxNo25_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo25_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo25_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo25_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo25_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo25_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo25_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 26:
                    {
                        if (Visible)
                        {
                            TextBoxNo26_1.Enabled = true;
                            TextBoxNo26_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo26_1.Enabled = false;
                            TextBoxNo26_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo26_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo26_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo26_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo26_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo26_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo26_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 27:
                    {
                        if (Visible)
                        {
                            TextBoxNo27_1.Enabled = true;
                            TextBoxNo27_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo27_1.Enabled = false;
                            TextBoxNo27_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo27_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo27_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo27_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo27_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo27_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo27_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 28:
                    {
                        if (Visible)
                        {
                            TextBoxNo28_1.Enabled = true;
                            TextBoxNo28_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo28_1.Enabled = false;
                            TextBoxNo28_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo28_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo28_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo28_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo28_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo28_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo28_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 29:
                    {
                        if (Visible)
                        {
                            TextBoxNo29_1.Enabled = true;
                            TextBoxNo29_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo29_1.Enabled = false;
                            TextBoxNo29_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo29_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo29_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo29_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo29_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo29_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo29_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 30:
                    {
                        if (Visible)
                        {
                            TextBoxNo30_1.Enabled = true;
                            TextBoxNo30_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo30_1.Enabled = false;
                            TextBoxNo30_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo30_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo30_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo30_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo30_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo30_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo30_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 31:
                    {
                        if (Visible)
                        {
                            TextBoxNo31_1.Enabled = true;
                            TextBoxNo31_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo31_1.Enabled = false;
                            TextBoxNo31_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo31_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo31_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo31_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo31_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo31_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo31_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 32:
                    {
                        if (Visible)
                        {
                            TextBoxNo32_1.Enabled = true;
                            TextBoxNo32_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo32_1.Enabled = false;
                            TextBoxNo32_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo32_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo32_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo32_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo32_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo32_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo32_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 33:
                    {
                        if (Visible)
                        {
                            TextBoxNo33_1.Enabled = true;
                            TextBoxNo33_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo33_1.Enabled = false;
                            TextBoxNo33_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo33_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo33_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo33_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo33_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo33_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo33_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 34:
                    {
                        if (Visible)
                        {
                            TextBoxNo34_1.Enabled = true;
                            TextBoxNo34_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo34_1.Enabled = false;
                            TextBoxNo34_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo34_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo34_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo34_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo34_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo34_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo34_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 35:
                    {
                        if (Visible)
                        {
                            TextBoxNo35_1.Enabled = true;
                            TextBoxNo35_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo35_1.Enabled = false;
                            TextBoxNo35_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo35_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo35_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo35_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo35_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo35_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo35_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 36:
                    {
                        if (Visible)
                        {
                            TextBoxNo36_1.Enabled = true;
                            TextBoxNo36_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo36_1.Enabled = false;
                            TextBoxNo36_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo36_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo36_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo36_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo36_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo36_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo36_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 37:
                    {
                        if (Visible)
                        {
                            TextBoxNo37_1.Enabled = true;
                            TextBoxNo37_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo37_1.Enabled = false;
                            TextBoxNo37_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo37_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo37_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo37_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo37_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo37_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo37_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 38:
                    {
                        if (Visible)
                        {
                            TextBoxNo38_1.Enabled = true;
                            TextBoxNo38_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo38_1.Enabled = false;
                            TextBoxNo38_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo38_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo38_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo38_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo38_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo38_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo38_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 39:
                    {
                        if (Visible)
                        {
                            TextBoxNo39_1.Enabled = true;
                            TextBoxNo39_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo39_1.Enabled = false;
                            TextBoxNo39_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo39_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo39_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo39_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo39_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo39_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo39_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 40:
                    {
                        if (Visible)
                        {
                            TextBoxNo40_1.Enabled = true;
                            TextBoxNo40_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo40_1.Enabled = false;
                            TextBoxNo40_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo40_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo40_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo40_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo40_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo40_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo40_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 41:
                    {
                        if (Visible)
                        {
                            TextBoxNo41_1.Enabled = true;
                            TextBoxNo41_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo41_1.Enabled = false;
                            TextBoxNo41_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo41_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo41_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo41_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo41_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo41_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo41_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 42:
                    {
                        if (Visible)
                        {
                            TextBoxNo42_1.Enabled = true;
                            TextBoxNo42_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo42_1.Enabled = false;
                            TextBoxNo42_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo42_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo42_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo42_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo42_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo42_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo42_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 43:
                    {
                        if (Visible)
                        {
                            TextBoxNo43_1.Enabled = true;
                            TextBoxNo43_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo43_1.Enabled = false;
                            TextBoxNo43_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo43_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo43_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo43_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo43_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo43_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo43_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 44:
                    {
                        if (Visible)
                        {
                            TextBoxNo44_1.Enabled = true;
                            TextBoxNo44_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo44_1.Enabled = false;
                            TextBoxNo44_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo44_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo44_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo44_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo44_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo44_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo44_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 45:
                    {
                        if (Visible)
                        {
                            TextBoxNo45_1.Enabled = true;
                            TextBoxNo45_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo45_1.Enabled = false;
                            TextBoxNo45_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo45_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo45_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo45_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo45_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo45_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo45_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 46:
                    {
                        if (Visible)
                        {
                            TextBoxNo46_1.Enabled = true;
                            TextBoxNo46_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo46_1.Enabled = false;
                            TextBoxNo46_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo46_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo46_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo46_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo46_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo46_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo46_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 47:
                    {
                        if (Visible)
                        {
                            TextBoxNo47_1.Enabled = true;
                            TextBoxNo47_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo47_1.Enabled = false;
                            TextBoxNo47_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo47_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo47_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo47_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo47_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo47_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo47_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 48:
                    {
                        if (Visible)
                        {
                            TextBoxNo48_1.Enabled = true;
                            TextBoxNo48_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo48_1.Enabled = false;
                            TextBoxNo48_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo48_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo48_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo48_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo48_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo48_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo48_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 49:
                    {
                        if (Visible)
                        {
                            TextBoxNo49_1.Enabled = true;
                            TextBoxNo49_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo49_1.Enabled = false;
                            TextBoxNo49_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo49_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo49_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo49_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo49_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo49_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo49_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }

                case 50:
                    {
                        if (Visible)
                        {
                            TextBoxNo50_1.Enabled = true;
                            TextBoxNo50_2.Enabled = true;
                        }
                        else
                        {
                            TextBoxNo50_1.Enabled = false;
                            TextBoxNo50_2.Enabled = false;
                        }

                        ;
                        if (Read)
                        {
                            TextBoxNo50_1.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1];
                            TextBoxNo50_2.Text = Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2];
                        }
                        else
                        {
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 1] = TextBoxNo50_1.Text;
                            Module220UpdateFormVariables.SharpPanelParameters[TextBoxNumber, 2] = TextBoxNo50_2.Text;
                        }

                        ;
                        if (CopyLast)
                        {
                            TextBoxNo50_1.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 1];
                            TextBoxNo50_2.Text = Module220UpdateFormVariables.EditPanelParameters[TextBoxNumber, 2];
                        }

                        ;
                        break;
                    }
            }

            ;
        }
    }
}
