/*
 * Turns numbers typed into Form1's bank boxes into scroll bar positions and runs the program
 * listing and line-edit tools that write to SerialPort1. Each bank box acts on Enter. It parses
 * the text and, if the bit radio button is checked, converts a bit number to a bank. It maps that
 * value into the scroll bar's index space, sets the bar, calls the matching *_number_disp method
 * and puts focus back on the bar. Escape only returns focus. Every box's Enter and Leave events
 * share TextBox_Colored, which highlights the active box and shows an Enter prompt. The listing
 * tools keep recent entries at the top of their combo boxes, share Form2's label list filled by
 * get_label_from_file, and return early while IsEventProcessing is set.
 */
namespace VB2010_MPC_Monitor
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        // MIO
        private void TextBox_mio_bank_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the typed value; a value out of range is reported and the box is
            // cleared for retyping.
            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Return, false))
            {
                int v;
                try
                {
                    // Non-numeric or empty text throws here. The catch sends focus back to the
                    // scroll bar and leaves its position unchanged.
                    v = Conversions.ToInteger(TextBox_mio_bank.Text);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    VScrollBar_mio.Focus();
                    ProjectData.ClearProjectError();
                    return;
                }

                // In bit mode the bank is the ceiling of v/8: bits 1 to 8 give bank 1, bit 9 gives
                // (9+7)/8 = 2, and bit 0 gives 0.875, floored to 0, which the range check rejects.
                if (RadioButton_mio_bit.Checked)
                    v = checked((int)Math.Round(Conversion.Int((double)(v + 7) / 8d)));

                // Memory I/O banks run from 1 to 1024; 0 is not a valid bank here.
                if (v >= 1 & v <= 1024)
                {
                    VScrollBar_mio.Value = v;
                    mio_number_disp();
                    VScrollBar_mio.Focus();
                }
                else
                {
                    MessageBox.Show("Not Memory I/O port number", "MPC Monitor");
                    TextBox_mio_bank.Text = "";
                }
            }

            // Escape is tested separately from Enter, so it abandons the edit by moving focus
            // without reading the text.
            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Escape, false))
                VScrollBar_mio.Focus();
        }

        private void TextBox_mio_bank_Enter(object sender, EventArgs e)
        {
            TextBox_Colored(sender, true);
        }

        private void TextBox_mio_bank_Leave(object sender, EventArgs e)
        {
            TextBox_Colored(sender, false);
        }

        private void TextBox_ip_bank_KeyDown(object sender, KeyEventArgs e)
        {
            // The input port bank box accepts only three groups of banks, and the switch below
            // folds them into one run of scroll bar indexes.
            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Return, false))
            {
                int v;
                int index = 0;
                try
                {
                    v = Conversions.ToInteger(TextBox_ip_bank.Text);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    VScrollBar_ip.Focus();
                    ProjectData.ClearProjectError();
                    return;
                }

                // Input bit numbers floor-divide by 8 with no rounding up, unlike the memory I/O
                // box. Bit 600 gives bank 75.
                if (RadioButton_ip_bit.Checked)
                    v = checked((int)Math.Round(Conversion.Int((double)v / 8d)));

                // Banks 24 to 47 keep their number. Banks 72 to 95 are shifted down by 24 to
                // indexes 48 to 71, directly after the first group. Bank 120 becomes index 72.
                // Bank 75 therefore lands on index 51.
                switch (v)
                {
                    case 24:
                    case 25:
                    case 26:
                    case 27:
                    case 28:
                    case 29:
                    case 30:
                    case 31:
                    case 32:
                    case 33:
                    case 34:
                    case 35:
                    case 36:
                    case 37:
                    case 38:
                    case 39:
                    case 40:
                    case 41:
                    case 42:
                    case 43:
                    case 44:
                    case 45:
                    case 46:
                    case 47:
                        index = v;
                        break;

                    case 72:
                    case 73:
                    case 74:
                    case 75:
                    case 76:
                    case 77:
                    case 78:
                    case 79:
                    case 80:
                    case 81:
                    case 82:
                    case 83:
                    case 84:
                    case 85:
                    case 86:
                    case 87:
                    case 88:
                    case 89:
                    case 90:
                    case 91:
                    case 92:
                    case 93:
                    case 94:
                    case 95:
                        index = checked(v - 24);
                        break;

                    case 120:
                        index = 72;
                        break;

                    // Zero marks "not an input bank"; no valid input index is 0 because the lowest
                    // group starts at 24.
                    default:
                        index = 0;
                        break;
                }

                if (index != 0)
                {
                    VScrollBar_ip.Value = index;
                    ip_number_disp();
                    VScrollBar_ip.Focus();
                }
                else
                {
                    MessageBox.Show("Not Input port number", "MPC Monitor");
                    TextBox_ip_bank.Text = "";
                }
            }

            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Escape, false))
                VScrollBar_ip.Focus();
        }

        private void TextBox_ip_bank_Enter(object sender, EventArgs e)
        {
            TextBox_Colored(sender, true);
        }

        private void TextBox_ip_bank_Leave(object sender, EventArgs e)
        {
            TextBox_Colored(sender, false);
        }

        private void TextBox_op_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Return, false))
            {
                int v;
                int index = 0;
                try
                {
                    v = Conversions.ToInteger(TextBox_op_bank.Text);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    VScrollBar_op.Focus();
                    ProjectData.ClearProjectError();
                    return;
                }

                // Output bit numbers also floor-divide by 8. Bit 400 gives bank 50, and a negative
                // bit number floors to a negative bank that falls to the default case.
                if (RadioButton_op_bit.Checked)
                    v = checked((int)Math.Round(Conversion.Int((double)v / 8d)));

                // Output banks mirror the input layout in the gaps it leaves. Banks 0 to 23 keep
                // their number, banks 48 to 71 shift down by 24 to 24 to 47, and bank 96 becomes
                // 48. Bank 50 maps to index 26.
                switch (v)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                    case 21:
                    case 22:
                    case 23:
                        index = v;
                        break;

                    case 48:
                    case 49:
                    case 50:
                    case 51:
                    case 52:
                    case 53:
                    case 54:
                    case 55:
                    case 56:
                    case 57:
                    case 58:
                    case 59:
                    case 60:
                    case 61:
                    case 62:
                    case 63:
                    case 64:
                    case 65:
                    case 66:
                    case 67:
                    case 68:
                    case 69:
                    case 70:
                    case 71:
                        index = checked(v - 24);
                        break;

                    case 96:
                        index = 48;
                        break;

                    // Here -1 marks "not an output bank", because 0 is a valid output index and
                    // cannot serve as the marker the way it does for inputs.
                    default:
                        index = -1;
                        break;
                }

                if (index >= 0)
                {
                    VScrollBar_op.Value = index;
                    op_number_disp();
                    VScrollBar_op.Focus();
                }
                else
                {
                    MessageBox.Show("Not Output port number", "MPC Monitor");
                    TextBox_op_bank.Text = "";
                }
            }

            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Escape, false))
                VScrollBar_op.Focus();
        }

        private void TextBox_op_bank_Enter(object sender, EventArgs e)
        {
            TextBox_Colored(sender, true);
        }

        private void TextBox_op_bank_Leave(object sender, EventArgs e)
        {
            TextBox_Colored(sender, false);
        }

        // MBKIO
        private void TextBox_mbkio_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Return, false))
            {
                int v;
                try
                {
                    v = Conversions.ToInteger(TextBox_mbkio_bank.Text);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    VScrollBar_mbkio.Focus();
                    ProjectData.ClearProjectError();
                    return;
                }

                // MBK banks are accepted as typed, 0 to 99, with no bit conversion.
                if (v >= 0 & v <= 99)
                {
                    VScrollBar_mbkio.Value = v;
                    mbkio_number_disp();
                    VScrollBar_mbkio.Focus();
                }
                else
                {
                    MessageBox.Show("Not MBK port number", "MPC Monitor");
                    TextBox_mbkio_bank.Text = "";
                }
            }

            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Escape, false))
                VScrollBar_mbkio.Focus();
        }

        private void TextBox_mbkio_bank_Enter(object sender, EventArgs e)
        {
            TextBox_Colored(sender, true);
        }

        private void TextBox_mbkio_bank_Leave(object sender, EventArgs e)
        {
            TextBox_Colored(sender, false);
        }

        // CUNET
        private void TextBox_cu_out_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Return, false))
            {
                int v;
                try
                {
                    v = Conversions.ToInteger(TextBox_cu_out_bank.Text);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    VScrollBar_cu_out.Focus();
                    ProjectData.ClearProjectError();
                    return;
                }

                // CUnet port numbers are typed with an offset of 2000, which is removed before any
                // bit conversion. Typing 2100 gives bank 100, or in bit mode (2100-2000)/8 = 12.5,
                // floored to bank 12.
                v = checked(v - 2000);

                if (RadioButton_cuop_bit.Checked)
                    v = checked((int)Math.Round(Conversion.Int((double)v / 8d)));

                // Both CUnet boxes accept banks 0 to 511 after the offset and bit conversion.
                if (v >= 0 & v <= 511)
                {
                    VScrollBar_cu_out.Value = v;
                    cunet_out_number_disp();
                    VScrollBar_cu_out.Focus();
                }
                else
                {
                    MessageBox.Show("Not CUnet port number", "MPC Monitor");
                    TextBox_cu_out_bank.Text = "";
                }
            }

            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Escape, false))
                VScrollBar_cu_out.Focus();
        }

        private void TextBox_cu_out_bank_Enter(object sender, EventArgs e)
        {
            TextBox_Colored(sender, true);
        }

        private void TextBox_cu_out_bank_Leave(object sender, EventArgs e)
        {
            TextBox_Colored(sender, false);
        }

        private void TextBox_cu_in_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Return, false))
            {
                int v;
                try
                {
                    v = Conversions.ToInteger(TextBox_cu_in_bank.Text);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    VScrollBar_cu_in.Focus();
                    ProjectData.ClearProjectError();
                    return;
                }

                // Same offset and bit rule as the CUnet output box, applied to the input scroll
                // bar.
                v = checked(v - 2000);

                if (RadioButton_cuip_bit.Checked)
                    v = checked((int)Math.Round(Conversion.Int((double)v / 8d)));

                if (v >= 0 & v <= 511)
                {
                    VScrollBar_cu_in.Value = v;
                    cunet_in_number_disp();
                    VScrollBar_cu_in.Focus();
                }
                else
                {
                    MessageBox.Show("Not CUnet port number", "MPC Monitor");
                    TextBox_cu_in_bank.Text = "";
                }
            }

            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Escape, false))
                VScrollBar_cu_in.Focus();
        }

        private void TextBox_cu_in_bank_Enter(object sender, EventArgs e)
        {
            TextBox_Colored(sender, true);
        }

        private void TextBox_cu_in_bank_Leave(object sender, EventArgs e)
        {
            TextBox_Colored(sender, false);
        }

        // MBK DT
        private void TextBox_mbkdt_adr_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike the other boxes, Enter only validates here; mbkdt_adr_move reparses the same
            // text and does the move.
            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Return, false))
            {
                int v;
                try
                {
                    v = Conversions.ToInteger(TextBox_mbkdt_adr_move.Text);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    VScrollBar_mbkdt.Focus();
                    ProjectData.ClearProjectError();
                    return;
                }

                // The lower bound comes from the scroll bar's own Minimum, while the upper bound
                // is fixed at 8150.
                if (v >= VScrollBar_mbkdt.Minimum & v <= 8150)
                    mbkdt_adr_move();
                else
                {
                    MessageBox.Show("Out of MBK DT Address", "MPC Monitor");
                    TextBox_mbkdt_adr_move.Text = "";
                }
            }

            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Escape, false))
                VScrollBar_mbkdt.Focus();
        }

        /// <summary>
        /// Moves the MBK data view to the typed address and pulls the start back when too few
        /// addresses remain to fill the list. With 20 rows in ListView_mbk the limit is 8150-20 =
        /// 8130, so typing 8140 places the bar at 8131. Call it only after the text has passed the
        /// range check in TextBox_mbkdt_adr_KeyDown, because the parse here has no catch.
        /// </summary>
        private void mbkdt_adr_move()
        {
            int v = Conversions.ToInteger(TextBox_mbkdt_adr_move.Text);
            if (checked(8150 - ListView_mbk.Items.Count) < v)
                v = checked(8150 - ListView_mbk.Items.Count + 1);

            VScrollBar_mbkdt.Value = v;
            mbk_number_disp();
            VScrollBar_mbkdt.Focus();
        }

        private void TextBox_mbkdt_adr_Enter(object sender, EventArgs e)
        {
            TextBox_Colored(sender, true);
        }

        private void TextBox_mbkdt_adr_Leave(object sender, EventArgs e)
        {
            TextBox_Colored(sender, false);
        }

        // ux
        private void TextBox_Colored(object sender, bool mode)
        {
            if (mode)
            {
                NewLateBinding.LateSet(sender, null, "ForeColor", new object[]
                {
                    Color.Red
                }, null, null);
                NewLateBinding.LateSet(sender, null, "SelectionStart", new object[]
                {
                    0
                }, null, null);
                // SelectionLength is read from the sender's TextLength, so the whole current text
                // is selected whatever its length.
                NewLateBinding.LateSet(sender, null, "SelectionLength", new object[]
                {
                    NewLateBinding.LateGet(sender, null, "TextLength", new object[0], null, null, null)
                }, null, null);
                NewLateBinding.LateSet(sender, null, "BorderStyle", new object[]
                {
                    BorderStyle.FixedSingle
                }, null, null);
                ToolStripStatusLabel5.ForeColor = Color.Red;
                ToolStripStatusLabel5.Font = new Font(ToolStripStatusLabel5.Font, FontStyle.Bold);
                if (!english )
                    ToolStripStatusLabel5.Text = " Enterで確定";
                else
                    ToolStripStatusLabel5.Text = " Press Enter to decide";

                // Pumps pending messages so the new colours and status text are painted at once.
                Application.DoEvents();
            }
            else
            {
                // BackColor is reset on leave although entry never changes it.
                NewLateBinding.LateSet(sender, null, "BackColor", new object[]
                {
                    Color.FromKnownColor(KnownColor.Window)
                }, null, null);
                NewLateBinding.LateSet(sender, null, "ForeColor", new object[]
                {
                    Color.FromKnownColor(KnownColor.WindowText)
                }, null, null);
                NewLateBinding.LateSet(sender, null, "BorderStyle", new object[]
                {
                    BorderStyle.Fixed3D
                }, null, null);
                ToolStripStatusLabel5.Text = "";
            }
        }

        private void ListView_vari_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
        }

        private void RadioButton_mbkdt_Lng_CheckedChanged(object sender, EventArgs e)
        {
            mbk_number_disp();
        }

        private void CheckBox_TopMost_CheckedChanged(object sender, EventArgs e)
        {
            // TopMost follows the checkbox only while Button_Start reads "Stop"; in any other
            // state a change to the checkbox is ignored here.
            if (Operators.CompareString(Button_Start.Text, "Stop", false) == 0)
            {
                if (CheckBox_TopMost.Checked)
                    TopMost = true;
                else
                    TopMost = false;
            }
        }

        /// <summary>
        /// Clicking a bit/bank radio button moves focus to the matching box, which also fires its
        /// Enter highlight, so the number can be retyped under the new unit.
        /// </summary>
        private void RadioButton_op_bit_Click(object sender, EventArgs e)
        {
            TextBox_op_bank.Focus();
        }

        private void RadioButton_ip_bit_Click(object sender, EventArgs e)
        {
            TextBox_ip_bank.Focus();
        }

        private void RadioButton_mio_bit_Click(object sender, EventArgs e)
        {
            TextBox_mio_bank.Focus();
        }

        private void RadioButton_cuop_bit_Click(object sender, EventArgs e)
        {
            TextBox_cu_out_bank.Focus();
        }

        private void RadioButton_cuip_bit_Click(object sender, EventArgs e)
        {
            TextBox_cu_in_bank.Focus();
        }

        /// <summary>
        /// Cancelling with the current width as NewWidth keeps every ListView_mbk column at its
        /// present width.
        /// </summary>
        private void ListView_mbk_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            e.NewWidth = ListView_mbk.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        /// <summary>
        /// Hands focus back to the scroll bar after a click in the list, so arrow keys keep
        /// scrolling the MBK data.
        /// </summary>
        private void ListView_mbk_MouseUp(object sender, MouseEventArgs e)
        {
            VScrollBar_mbkdt.Focus();
        }

        /// <summary>
        /// Requests a listing from a start line number or label, taken from text selected in
        /// RichTextBox_print or typed in ComboBox_file_beginstep. The request is sent over
        /// SerialPort1 as "LIST &lt;step&gt; 10", and a successful step moves to the top of the
        /// combo's history and enables Button_file_next.
        /// </summary>
        private void Button_file_list_Click(object sender, EventArgs e)
        {
            if ( IsEventProcessing  )
                return;

            SetEventProcessing();

            // If the drop-down is open, this press only closes it. Pressing Enter in
            // ComboBox_file_beginstep_KeyDown with the list open therefore picks the item first,
            // and a second Enter sends the listing.
            if (ComboBox_file_beginstep.DroppedDown )
            {
                ComboBox_file_beginstep.DroppedDown = false;
                return;
            }

            CheckBox_print.Checked = true;
            Button_file_list.Enabled = false;
            string step;
            if (RichTextBox_print.SelectionLength > 0)
            {
                // A selection that still holds a newline after trimming spans several lines and is
                // refused with a message.
                if (RichTextBox_print.SelectedText.Trim().IndexOf("\n") >= 0)
                {
                    MessageBox.Show("選択範囲が正しくありません", "MPC Monitor");
                    Button_file_list.Enabled = true;
                    RichTextBox_print.Focus();
                    return;
                }
                ComboBox_file_beginstep.Text = RichTextBox_print.SelectedText;
            }

            // With no selection the print area is cleared before the new listing; a selection is
            // kept so it stays visible.
            if ( RichTextBox_print.SelectionLength == 0 )
                RichTextBox_print.Clear();

            step = ComboBox_file_beginstep.Text.Trim();

            // An empty step is refused with a prompt asking for a start line number or label.
            if (Operators.CompareString(step, "", false) == 0)
            {
                MessageBox.Show("開始行番号またはラベルを指定してください", "MPC Monitor");
                Button_file_list.Enabled = true;
                ComboBox_file_beginstep.Focus();
                return;
            }

            if (Operators.CompareString(step, "", false) != 0)
            {
                try
                {
                    step = step.Replace(":", "");
                    int index = step.IndexOf("/*");
                    if (index > 0)
                    {
                        step = step.Substring(0, index);
                    }
                    index = step.IndexOf("'");
                    if (index > 0)
                    {
                        step = step.Substring(0, index);
                    }
                    step = step.Trim();
                    // Only a label beginning with "*" or a numeric line number is sent; anything
                    // else is thrown to the catch, which shows the message with the step and
                    // clears the combo text.
                    if ((Operators.CompareString(Conversions.ToString(step[0]), "*", false) != 0) && !Versioned.IsNumeric(step))
                    {
                        throw new Exception("文番号またはラベルを指定");
                    }
                    SerialPort1.Write("LIST " + step + " 10\r");
                    for (int i = checked(ComboBox_file_beginstep.Items.Count - 1); i >= 0; i = checked(i + -1))
                    {
                        string entry = Conversions.ToString(ComboBox_file_beginstep.Items[i]);
                        if ((Operators.CompareString(entry, step, false) == 0) | (entry.IndexOf("/**") == 0))
                        {
                            ComboBox_file_beginstep.Items.RemoveAt(i);
                        }
                    }
                    // Appending a blank slot and shifting every item down one place frees index 0
                    // for the newest step. The history grows by one entry for each new step.
                    ComboBox_file_beginstep.Items.Add("");
                    for (int i = checked(ComboBox_file_beginstep.Items.Count - 1); i >= 1; i = checked(i + -1))
                    {
                        ComboBox_file_beginstep.Items[i] = ComboBox_file_beginstep.Items[checked(i - 1)];
                    }
                    ComboBox_file_beginstep.Items[0] = step;
                    ComboBox_file_beginstep.Text = step;
                    Button_file_next.Enabled = true;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.Message + "\r\n" + step, "MPC Monitor");
                    ComboBox_file_beginstep.Text = "";
                    ProjectData.ClearProjectError();
                }
            }
            Button_file_list.Enabled = true;
            RichTextBox_print.Focus();
        }

        /// <summary>
        /// Lets the user pick an .F2K program file and fills Form2's label list with its labels. It
        /// returns false only when the dialog is cancelled. On OK, Program_Name and Form2's file
        /// name label are updated. A read error is shown in a message box, and the method still
        /// returns true with whatever labels were read before the error.
        /// </summary>
        public bool get_label_from_file()
        {
            OpenFileDialog1.FileName = Program_Name;
            OpenFileDialog1.Filter = "F2K File|*.F2K";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                Program_Name = OpenFileDialog1.FileName;
                My.MyProject.Forms.Form2.Label_file_name.Text = Program_Name;
                try
                {
                    string line;
                    // The file is decoded as Shift_JIS.
                    StreamReader rd = new StreamReader(Program_Name, Encoding.GetEncoding("shift_jis"));
                    My.MyProject.Forms.Form2.ListView_label_list.Items.Clear();
                    while (rd.Peek() >= 0)
                    {
                        line = rd.ReadLine();
                        // Reading stops at the first line containing END_OF_LOAD, so nothing after
                        // that marker is scanned.
                        if (line.IndexOf("END_OF_LOAD") >= 0)
                            break;

                        line = line.Trim();

                        if (Operators.CompareString(line, "", false) != 0)
                        {
                            // A label is any trimmed line starting with "*"; it is stored without
                            // the asterisk. A line "*LOOP" becomes "LOOP", and the callers put the
                            // "*" back.
                            if (Operators.CompareString(line[0].ToString(), "*", false) == 0)
                            {
                                line = line.Substring(1);
                                My.MyProject.Forms.Form2.ListView_label_list.Items.Add(line);
                            }
                        }
                    }
                    rd.Close();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.Message);
                    ProjectData.ClearProjectError();
                }
            }
            else
                return false;

            return true;
        }


        /// <summary>
        /// Asks for the next part of the listing. RichTextBox_print_remove(100, 10) runs first,
        /// then the last line of the print area is deleted before MPC_Command_EchoCancel("LIST") is
        /// called. Errors are shown with a "LIST" heading, and the button is re-enabled either way.
        /// </summary>
        private void Button_file_next_Click(object sender, EventArgs e)
        {
            if (IsEventProcessing)
                return;

            SetEventProcessing();
            Button_file_next.Enabled = false;
            CheckBox_print.Checked = true;
            RichTextBox_print_remove(100, 10);
            try
            {
                if (RichTextBox_print.TextLength > 1)
                {
                    // The box is made writable only around the deletion and then locked again.
                    RichTextBox_print.ReadOnly = false;
                    RichTextBox_print.SelectionStart = RichTextBox_print.TextLength;
                    // The index of the last line is the count of '\n' before the end of the text.
                    // For "10 A\n20 B\n>" that count is 2, so Lines[2], which is ">", is selected
                    // and removed.
                    string last_line = RichTextBox_print.Lines[RichTextBox_print.Text.Substring(0, RichTextBox_print.SelectionStart).Count(c => c == '\n')];
                    RichTextBox_print.SelectionStart = checked(RichTextBox_print.TextLength - last_line.Length);
                    RichTextBox_print.SelectionLength = last_line.Length;
                    RichTextBox_print.SelectedText = "";
                    RichTextBox_print.ReadOnly = true;
                }
                MPC_Command_EchoCancel( "LIST" );
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("LIST\r\n" + ex.Message, "MPC Monitor");
                ProjectData.ClearProjectError();
            }
            Button_file_next.Enabled = true;
            RichTextBox_print.Focus();
        }

        /// <summary>
        /// F4 is swallowed so it does not toggle the drop-down. Any key other than Up, Down or
        /// Enter closes it, so the arrows can still move through an open list. Enter runs
        /// Button_file_list, whose own drop-down check makes the first Enter only pick an item.
        /// </summary>
        private void ComboBox_file_beginstep_KeyDown(object sender, KeyEventArgs e)
        {
            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.F4, false))
            {
                e.Handled = true;
            }
            if (((Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Up, false) | Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Down, false)) | Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Return, false)))
            {
            }
            else
            {
                ComboBox_file_beginstep.DroppedDown = false;
            }
            if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Return, false))
            {
                Button_file_list.PerformClick();
            }
            else
            {
                if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Escape, false))
                {
                    RichTextBox_print.Focus();
                }
            }
        }

        /// <summary>
        /// Copies one program line from the print area into ComboBox_file_edit to be changed. The
        /// line comes from the trimmed selection if there is one, otherwise from the line holding
        /// the caret, found by counting '\n' before SelectionStart.
        /// </summary>
        private void Button_file_edit_Click(object sender, EventArgs e)
        {

            if ( RichTextBox_print.Lines.Count<string>() <= 0 )
            {
                return;
            }

            string step;
            if (RichTextBox_print.SelectionLength > 0)
            {
                step = RichTextBox_print.SelectedText.Trim();
            }
            else
            {
                step = RichTextBox_print.Lines[RichTextBox_print.Text.Substring(0, RichTextBox_print.SelectionStart).Count(c => c == '\n')];
            }

            step = step.Replace("\t", " ");
            if (checked((int)Math.Round(Conversion.Val(step))) == 0)
            {
                MessageBox.Show("Invalid Statement\r\n" + step, "MPC Monitor");
                return;
            }
            ComboBox_file_edit.Text = step.Trim();
            ComboBox_file_edit.Focus();

        }

        private void RichTextBox_print_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Sends the edited line in ComboBox_file_edit. The line number alone is sent through
        /// MPC_Command first, then the full text. Afterwards command_ans is read: a reply with
        /// several '\r'-separated parts is shown in a message box, and a single-part reply is added
        /// to the history and echoed into the print area.
        /// </summary>
        private void Button_file_enter_Click(object sender, EventArgs e)
        {
            // As with the listing combo, an open drop-down only closes on this press.
            if (ComboBox_file_edit.DroppedDown)
            {
                ComboBox_file_edit.DroppedDown = false;
                return;
            }

            string command = ComboBox_file_edit.Text;
            int line_number = checked((int)Math.Round(Conversion.Val(command)));
            // Val gives 0 when the text has no leading number. Blank text just returns focus to
            // the print area, and any other unnumbered text is refused.
            if (line_number == 0)
            {
                if (Operators.CompareString(command.Trim(), "", false) == 0)
                {
                    RichTextBox_print.Focus();
                    return;
                }
                MessageBox.Show("Invalid Statement", "MPC Monitor");
                return;
            }

            // stop_serial_DataReceived is raised while the two commands are exchanged and lowered
            // on every path past this point.
            stop_serial_DataReceived = true;

            CheckBox_print.Checked = true;
            MPC_Command(line_number.ToString());
            MPC_Command(command);

            string[] reply_parts = command_ans.Split(new char[]
            {
                '\r'
            });
            // The reply parts are joined without their '\r' separators into one message. "E1\rLINE
            // 100\r" is shown as "E1LINE 100".
            if (reply_parts.Count<string>() > 1)
            {
                string reply = "";
                int i = 0;
                int last = checked(reply_parts.Count<string>() - 1);
                while (i <= last)
                {
                    reply += reply_parts[i];
                    i = checked(i + 1);
                }
                MessageBox.Show(reply, "MPC Monitor");
            }
            else
            {
                int i;
                int j;
                // Same history update as the listing combo: drop equal entries walking backwards,
                // append a blank slot, shift everything down one place and put the command at
                // index 0.
                for (i = checked(ComboBox_file_edit.Items.Count - 1); i >= 0; i = checked(i + -1))
                {
                    if (Operators.ConditionalCompareObjectEqual(ComboBox_file_edit.Items[i], command, false))
                    {
                        ComboBox_file_edit.Items.RemoveAt(i);
                    }
                }
                ComboBox_file_edit.Items.Add("");
                j = checked(ComboBox_file_edit.Items.Count - 1);
                while (j >= 1)
                {
                    ComboBox_file_edit.Items[j] = ComboBox_file_edit.Items[checked(j - 1)];
                    j = checked(j + -1);
                }
                ComboBox_file_edit.Items[0] = command;
                ComboBox_file_edit.Text = command;
                RichTextBox_print.SelectionStart = RichTextBox_print.TextLength;
                RichTextBox_print.SelectedText = "\r\n/*** Modified ***/\r\n" + reply_parts[0] + "\r\n";
                RichTextBox_print.Focus();
                stop_serial_DataReceived = false;
            }

            stop_serial_DataReceived = false;
        }

        private void Button_Start_MouseEnter(object sender, EventArgs e)
        {
            // startbutton_mouse_enter tracks whether the pointer is over Button_Start: set on
            // enter, cleared on leave.
            startbutton_mouse_enter = true;
        }

        private void Button_Start_MouseLeave(object sender, EventArgs e)
        {
            startbutton_mouse_enter = false;
        }

        private void MPCED2KToolStripMenuItem_Click(object sender, EventArgs e)
        {
            program_edit();
        }

        private void ComboBox_file_beginstep_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ComboBox_beginstep_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ComboBox_cmd_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Chooses a label from Form2 for the file listing. The label list is loaded from a file
        /// only when it is empty, so labels from an earlier file stay in use until it is cleared.
        /// Cancelling the file dialog returns focus to the start combo.
        /// </summary>
        private void Button_file_label_Click(object sender, EventArgs e)
        {
            if (!(My.MyProject.Forms.Form2.ListView_label_list.Items.Count > 0) && !(get_label_from_file()))
            {
                Button_file_list.Enabled = true;
                ComboBox_file_beginstep.Focus();
                return;
            }

            My.MyProject.Forms.Form2.Label_file_name.Text = Program_Name;
            DialogResult result = My.MyProject.Forms.Form2.ShowDialog(this);
            // OK with a selection lists from that label by writing "*label" into the start combo
            // and pressing Button_file_list.
            if ((result == System.Windows.Forms.DialogResult.OK) && (My.MyProject.Forms.Form2.ListView_label_list.SelectedItems.Count > 0))
            {
                ListViewItem item = My.MyProject.Forms.Form2.ListView_label_list.SelectedItems[0];
                ComboBox_file_beginstep.Text = "*" + item.Text;
                Button_file_list.PerformClick();
            }

            // Retry with a selection runs from the label instead, through "RUN *label" in
            // ComboBox_file_command and Button_file_command_exec.
            if ((result == DialogResult.Retry) && (My.MyProject.Forms.Form2.ListView_label_list.SelectedItems.Count > 0))
            {
                ListViewItem item = My.MyProject.Forms.Form2.ListView_label_list.SelectedItems[0];
                ComboBox_file_command.Text = "RUN *" + item.Text;
                Button_file_command_exec.PerformClick();
            }
        }

        /// <summary>
        /// Same label picker for the task page: the chosen label goes to ComboBox_beginstep,
        /// Button_list is pressed, and focus moves to Button_next. There is no run option here.
        /// </summary>
        private void Button_task_LabelList_Click(object sender, EventArgs e)
        {
            if (!(My.MyProject.Forms.Form2.ListView_label_list.Items.Count > 0) && !(get_label_from_file()))
            {
                ComboBox_beginstep.Focus();
                return;
            }
            My.MyProject.Forms.Form2.Label_file_name.Text = Program_Name;
            DialogResult result = My.MyProject.Forms.Form2.ShowDialog(this);
            if ((result == System.Windows.Forms.DialogResult.OK) && (My.MyProject.Forms.Form2.ListView_label_list.SelectedItems.Count > 0))
            {
                ListViewItem item = My.MyProject.Forms.Form2.ListView_label_list.SelectedItems[0];
                ComboBox_beginstep.Text = "*" + item.Text;
                Button_list.PerformClick();
                Button_next.Focus();
            }
        }

        /// <summary>
        /// The file controls, and Button_file_abort explicitly, are disabled for the duration of
        /// program_edit and re-enabled after it returns.
        /// </summary>
        private void Button_prg_edit_Click(object sender, EventArgs e)
        {
            File_Control_Disable(0);
            Button_file_abort.Enabled = false;
            program_edit();
            File_Control_Enable();
            RichTextBox_print.Focus();

        }
    }
}
