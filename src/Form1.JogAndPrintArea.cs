/*
 * Handles the jog, stop and teach buttons for the controller's axes, and the context actions of
 * the print area (the RichTextBox_print log). Most jog and stop handlers share one pattern. They
 * return early while IsEventProcessing is set, call SetEventProcessing, refuse to run when no PG
 * is chosen, and disable the pressed button around the MPC_Command calls. The print-area handlers
 * copy text, fill the edit and command boxes, and write breakpoint and control strings straight to
 * SerialPort1. mon_list sends MON and reads the replies itself with ReadTo while
 * stop_serial_DataReceived is raised, then lowers it again.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Linq;

namespace VB2010_MPC_Monitor
{
    public partial class Form1
    {
        /// <summary>
        /// Jogs the U axis in the negative direction. It sends a query first and sends the ACCEL
        /// and RMVS commands only if that query answers exactly "0".
        /// </summary>
        private void Button_UCCW_Click(object sender, EventArgs e)
        {
            string CmdLine = "";
            string ret = "";

            if (IsEventProcessing)
            {
                return;
            }
            
            // イベント処理を開始することを宣言
            SetEventProcessing();

            // Both sides are always evaluated because of the non-short-circuit &. Example: step
            // number "0" with an empty or non-numeric PG combo shows the message and returns; a
            // step number of "5" passes whatever the PG combo holds.
            if (TextBox_setp_num.Text == "0" & !Information.IsNumeric(ComboBox_pgsel.Text))
            {
                if (!english)
                {
                    MessageBox.Show("PGが指定されていません", "MPC Monitor");
                }
                else
                {
                    MessageBox.Show("PG was not specified.", "MPC Monitor");
                }
                return;
            }

            // The button is disabled before any command is sent. Because exceptions are caught
            // below, the re-enable call after the try block also runs after a failure.
            JogButton_EnableDisable(false, (Button)sender);
            try
            {
                CmdLine = "PR RR(U_A)";
                ret = MPC_Command(CmdLine);
                // Any reply other than "0" skips the motion commands without a message. An
                // exception from MPC_Command lands in the catch with CmdLine still holding the
                // failing command.
                if (ret == "0")
                {
                    // The feed text is appended untrimmed, while the distance below is trimmed.
                    CmdLine = "ACCEL U_A " + ComboBox_JogFeed.Text;
                    MPC_Command(CmdLine);
                    // The leading minus makes the distance negative. Example: a distance of " 5 "
                    // becomes "RMVS U_A -5".
                    CmdLine = "RMVS U_A -" + ComboBox_JogDistan.Text.Trim();
                    MPC_Command(CmdLine);
                }
            }
            catch (Exception ex)
            {
                // The message names the last command that was built, which shows which of the
                // three steps failed.
                MessageBox.Show(ex.Message + "\r\n" + CmdLine, "MPC Monitor");
            }
            JogButton_EnableDisable(true, (Button)sender);
        }

        /// <summary>
        /// Same sequence as the U handler but on Z_A and without a sign, so a distance of "10"
        /// sends "RMVS Z_A 10".
        /// </summary>
        private void Button_JogZCW_Click(object sender, EventArgs e)
        {
            string CmdLine = "";
            string ret = "";

            if (IsEventProcessing)
            {
                return;
            }

            // イベント処理を開始することを宣言
            SetEventProcessing();

            if (TextBox_setp_num.Text == "0" & !Information.IsNumeric(ComboBox_pgsel.Text))
            {
                if (!english)
                {
                    MessageBox.Show("PGが指定されていません", "MPC Monitor");
                }
                else
                {
                    MessageBox.Show("PG was not specified.", "MPC Monitor");
                }
                return;
            }

            JogButton_EnableDisable(false, (Button)sender);
            try
            {
                CmdLine = "PR RR(Z_A)";
                ret = MPC_Command(CmdLine);
                if (ret == "0")
                {
                    CmdLine = "ACCEL Z_A " + ComboBox_JogFeed.Text;
                    MPC_Command(CmdLine);
                    CmdLine = "RMVS Z_A " + ComboBox_JogDistan.Text.Trim();
                    MPC_Command(CmdLine);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + CmdLine, "MPC Monitor");
            }
            JogButton_EnableDisable(true, (Button)sender);
        }

        /// <summary>
        /// Negative Z jog: a distance of "10" sends "RMVS Z_A -10" after the same "0" check on the
        /// query reply.
        /// </summary>
        private void Button_JogZCCW_Click(object sender, EventArgs e)
        {
            string CmdLine = "";
            string ret = "";

            if (IsEventProcessing)
            {
                return;
            }

            // イベント処理を開始することを宣言
            SetEventProcessing();

            if (TextBox_setp_num.Text == "0" & !Information.IsNumeric(ComboBox_pgsel.Text))
            {
                if (!english)
                {
                    MessageBox.Show("PGが指定されていません", "MPC Monitor");
                }
                else
                {
                    MessageBox.Show("PG was not specified.", "MPC Monitor");
                }
                return;
            }

            JogButton_EnableDisable(false, (Button)sender);
            try
            {
                CmdLine = "PR RR(Z_A)";
                ret = MPC_Command(CmdLine);
                if (ret == "0")
                {
                    CmdLine = "ACCEL Z_A " + ComboBox_JogFeed.Text;
                    MPC_Command(CmdLine);
                    CmdLine = "RMVS Z_A -" + ComboBox_JogDistan.Text.Trim();
                    MPC_Command(CmdLine);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + CmdLine, "MPC Monitor");
            }
            JogButton_EnableDisable(true, (Button)sender);
        }

        /// <summary>
        /// enable true re-enables the button and gives it focus back after a 25 ms pause. enable false
        /// disables it and then pauses 25 ms. The calls are paired around each jog or stop command.
        /// </summary>
        private void JogButton_EnableDisable(bool enable, Button button)
        {
            if (enable == true)
            {
                System.Threading.Thread.Sleep(25);
                button.Enabled = true;
                button.Focus();
            }
            else
            {
                button.Enabled = false;
                System.Threading.Thread.Sleep(25);
            }
        }

        /// <summary>
        /// Opens Dialog2 modally. On OK it stores the position as the point number typed there, for
        /// example "3" sends "SETP 3 P(0)". Cancel sends nothing.
        /// </summary>
        private void Button_JogTeach_Click(object sender, EventArgs e)
        {
            try
            {
                if (My.MyProject.Forms.Dialog2.ShowDialog(this) == global::System.Windows.Forms.DialogResult.OK)
                {
                    string CmdLine = "SETP " + My.MyProject.Forms.Dialog2.TextBox1.Text + " P(0)";
                    MPC_Command(CmdLine);
                    System.Threading.Thread.Sleep(50);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " at Menu Option", "MPC Monitor");
            }
        }

        /// <summary>
        /// Copies the point-0 labels into the point-entry boxes and sets the step number to "0".
        /// That value is the one the jog and stop handlers test in their PG check.
        /// </summary>
        private void Button_pnt0Set_Click(object sender, EventArgs e)
        {
            TextBox_setp_num.Text = Conversions.ToString(0);
            TextBox_setp_x.Text = Label_pnt0X.Text;
            TextBox_setp_y.Text = Label_pnt0Y.Text;
            TextBox_setp_u.Text = Label_pnt0U.Text;
            TextBox_setp_z.Text = Label_pnt0Z.Text;
            TextBox_setp_x.Focus();
        }

        /// <summary>
        /// Sends an immediate stop for the X axis, guarded exactly like the jog handlers, including
        /// the PG check.
        /// </summary>
        private void Button_JogXSTP_Click(object sender, EventArgs e)
        {
            string CmdLine = "";

            if (IsEventProcessing)
            {
                return;
            }

            // イベント処理を開始することを宣言
            SetEventProcessing();

            if (TextBox_setp_num.Text == "0" & !Information.IsNumeric(ComboBox_pgsel.Text))
            {
                if (!english)
                {
                    MessageBox.Show("PGが指定されていません", "MPC Monitor");
                }
                else
                {
                    MessageBox.Show("PG was not specified.", "MPC Monitor");
                }
                return;
            }

            JogButton_EnableDisable(false, (Button)sender);
            try
            {
                CmdLine = "STOP X_A STP_I";
                MPC_Command(CmdLine);
                // The 50 ms pause runs before the button's own 25 ms re-enable delay, so the
                // button stays disabled for at least 100 ms in total.
                System.Threading.Thread.Sleep(50);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + CmdLine, "MPC Monitor");
            }
            JogButton_EnableDisable(true, (Button)sender);
        }

        /// <summary>
        /// Stops the Y axis the same way as the X handler.
        /// </summary>
        private void Button_JogYSTP_Click(object sender, EventArgs e)
        {
            string CmdLine = "";

            if (IsEventProcessing)
            {
                return;
            }

            // イベント処理を開始することを宣言
            SetEventProcessing();

            if (TextBox_setp_num.Text == "0" & !Information.IsNumeric(ComboBox_pgsel.Text))
            {
                if (!english)
                {
                    MessageBox.Show("PGが指定されていません", "MPC Monitor");
                }
                else
                {
                    MessageBox.Show("PG was not specified.", "MPC Monitor");
                }
                return;
            }

            JogButton_EnableDisable(false, (Button)sender);
            try
            {
                CmdLine = "STOP Y_A STP_I";
                MPC_Command(CmdLine);
                System.Threading.Thread.Sleep(50);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + CmdLine, "MPC Monitor");
            }
            JogButton_EnableDisable(true, (Button)sender);
        }

        /// <summary>
        /// Stops the U axis the same way as the X handler.
        /// </summary>
        private void Button_JogUSTP_Click(object sender, EventArgs e)
        {
            string CmdLine = "";

            if (IsEventProcessing)
            {
                return;
            }

            // イベント処理を開始することを宣言
            SetEventProcessing();

            if (TextBox_setp_num.Text == "0" & !Information.IsNumeric(ComboBox_pgsel.Text))
            {
                if (!english)
                {
                    MessageBox.Show("PGが指定されていません", "MPC Monitor");
                }
                else
                {
                    MessageBox.Show("PG was not specified.", "MPC Monitor");
                }
                return;
            }

            JogButton_EnableDisable(false, (Button)sender);
            try
            {
                CmdLine = "STOP U_A STP_I";
                MPC_Command(CmdLine);
                System.Threading.Thread.Sleep(50);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + CmdLine, "MPC Monitor");
            }
            JogButton_EnableDisable(true, (Button)sender);
        }

        /// <summary>
        /// Stops the Z axis the same way as the X handler.
        /// </summary>
        private void Button_JogZSTP_Click(object sender, EventArgs e)
        {
            string CmdLine = "";

            if (IsEventProcessing)
            {
                return;
            }

            // イベント処理を開始することを宣言
            SetEventProcessing();

            if (TextBox_setp_num.Text == "0" & !Information.IsNumeric(ComboBox_pgsel.Text))
            {
                if (!english)
                {
                    MessageBox.Show("PGが指定されていません", "MPC Monitor");
                }
                else
                {
                    MessageBox.Show("PG was not specified.", "MPC Monitor");
                }
                return;
            }

            JogButton_EnableDisable(false, (Button)sender);
            try
            {
                CmdLine = "STOP Z_A STP_I";
                MPC_Command(CmdLine);
                System.Threading.Thread.Sleep(50);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + CmdLine, "MPC Monitor");
            }
            JogButton_EnableDisable(true, (Button)sender);
        }

        /// <summary>
        /// Turns the point list, its scrollbar, the move group, the new-point button and the digit
        /// panel on or off together, following the checkbox.
        /// </summary>
        private void CheckBox_PlistEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_PlistEnable.Checked)
            {
                ListView_pnt.Enabled = true;
                VScrollBar_pnt.Enabled = true;
                GroupBox_pmove.Enabled = true;
                Button_newp.Enabled = true;
                Panel_PlistDigit.Enabled = true;
            }
            else
            {
                ListView_pnt.Enabled = false;
                VScrollBar_pnt.Enabled = false;
                GroupBox_pmove.Enabled = false;
                Button_newp.Enabled = false;
                Panel_PlistDigit.Enabled = false;
            }
        }

        private void RichTextBox_print_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void ComboBox_file_edit_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation before sending code 1, in the language chosen by english. The
        /// default button is the second one (No), so pressing Enter cancels.
        /// </summary>
        private void Button_0x01_Click(object sender, EventArgs e)
        {
            if (!english)
            {
                if (MessageBox.Show("MPCに停止コード(&H1)を送信します。\r\n動作中のプログラムは停止します。\r\n実行しますか。", "MPC Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == global::System.Windows.Forms.DialogResult.No)
                {
                    RichTextBox_print.Focus();
                    return;
                }
            }
            else if (MessageBox.Show("Send stop code(&H1) to the MPC.\r\nThe running program stops.", "MPC Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == global::System.Windows.Forms.DialogResult.No)
            {
                RichTextBox_print.Focus();
                return;
            }

            // Only reached on Yes. It forces printing on, clears BKP_Mode and writes the single
            // character with code 1 to the port.
            CheckBox_print.Checked = true;
            BKP_Mode = false;
            SerialPort1.Write(((char)0x01).ToString());
            RichTextBox_print.Focus();
        }

        /// <summary>
        /// Writes a bare carriage return and turns printing on so the reply is shown.
        /// </summary>
        private void Button_0x0D_Click(object sender, EventArgs e)
        {
            CheckBox_print.Checked = true;
            SerialPort1.Write(((char)13).ToString());
            RichTextBox_print.Focus();
        }

        /// <summary>
        /// Writes "Q" and the carriage return as two separate writes.
        /// </summary>
        private void Button_Q_Click(object sender, EventArgs e)
        {
            CheckBox_print.Checked = true;
            SerialPort1.Write("Q");
            SerialPort1.Write(((char)13).ToString());
            RichTextBox_print.Focus();
        }

        private void RichTextBox_print_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-click opens ContextMenuStrip1 at the mouse position only when Ctrl is not
            // held. The keyboard handler below uses Ctrl to choose the other menu.
            if ((e.Button == MouseButtons.Right) && ((Control.ModifierKeys & Keys.Control) != Keys.Control))
            {
                ContextMenuStrip1.Show(RichTextBox_print, new System.Drawing.Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Copies the selection, then collapses it back to its start so the caret stays where the
        /// selection began.
        /// </summary>
        private void MethodCopy(object sender, EventArgs e)
        {
            int spos = RichTextBox_print.SelectionStart;

            RichTextBox_print.Copy();
            RichTextBox_print.SelectionLength = 0;
            RichTextBox_print.SelectionStart = spos;
        }

        /// <summary>
        /// Selects all text to copy it, then restores the caret to the saved start with no
        /// selection.
        /// </summary>
        private void MethodAllCopy(object sender, EventArgs e)
        {
            int spos = RichTextBox_print.SelectionStart;

            RichTextBox_print.SelectAll();
            RichTextBox_print.Copy();
            RichTextBox_print.SelectionLength = 0;
            RichTextBox_print.SelectionStart = spos;
        }

        private void MethodClear(object sender, EventArgs e)
        {
            RichTextBox_print.Clear();
        }

        private void MethodPrint(object sender, EventArgs e)
        {
            // The selection is trimmed before the check, so a selection of only spaces counts as
            // empty.
            MethodPrint_Sub(RichTextBox_print.SelectedText.Trim());
        }
        private void MethodPrint_Sub(string st)
        {
            // An empty string shows a message and nothing is executed.
            if (st == "")
            {
                if (!english)
                {
                    MessageBox.Show("文字列を選択してください ", "MPC Monitor");
                }
                else
                {
                    MessageBox.Show("Select a character string. ", "MPC Monitor");
                }
                return;
            }

            // Example: st "A1" gives "PR  A1 : PRX A1", with two spaces after PR.
            ComboBox_file_command.Text = "PR  " + st + " : PRX " + st;
            // DoEvents lets the combo take the new text before PerformClick fires the execute
            // button's Click handler.
            System.Windows.Forms.Application.DoEvents();
            Button_file_command_exec.PerformClick();
        }

        private void MethodEdit(object sender, EventArgs e)
        {
            int spos = RichTextBox_print.SelectionStart;

            // Returns when there are no lines. Otherwise the caret's line index is the count of
            // '\n' before SelectionStart. Example: text "ab\ncd" with the caret at 4 gives
            // "ab\nc", one newline, so Lines[1] = "cd".
            if (RichTextBox_print.Lines.Count<string>() <= 0)
            {
                return;
            }

            // 位置で行を取得
            string wstLine = RichTextBox_print.Lines[RichTextBox_print.Text.Substring(0, RichTextBox_print.SelectionStart).Count(c => c == '\n')];
            // Tabs become single spaces before the line is placed in the edit combo.
            wstLine = wstLine.Replace("\t", " ");
            // Clears any selection and puts the caret back at its saved position.
            RichTextBox_print.SelectionLength = 0;
            RichTextBox_print.SelectionStart = spos;
            ComboBox_file_edit.Text = wstLine;
            // Moves focus to the edit combo so the copied line can be changed straight away.
            ComboBox_file_edit.Focus();
        }

        /// <summary>
        /// Sets a breakpoint at the number that starts the caret's line, then lists the
        /// breakpoints. The line is found with the same newline-count rule as MethodEdit.
        /// </summary>
        private void MethodBKP_Set(object sender, EventArgs e)
        {
            int spos = RichTextBox_print.SelectionStart;

            if (RichTextBox_print.Lines.Count<string>() <= 0)
            {
                return;
            }

            // 位置で行を取得
            string wstLine = RichTextBox_print.Lines[RichTextBox_print.Text.Substring(0, RichTextBox_print.SelectionStart).Count(c => c == '\n')];
            wstLine = wstLine.Replace("\t", " ");
            RichTextBox_print.SelectionLength = 0;
            RichTextBox_print.SelectionStart = spos;

            // &Hなどが入った文字列を分割
            wstLine = wstLine.Trim();
            // Only the first space-separated token is used. Example: "120\tPRINT A" becomes "120
            // PRINT A", so val[0] = "120".
            string[] val = wstLine.Split(' ');

            // 数値に変換して不正な場合はエラー
            if (!Information.IsNumeric(val[0]))
            {
                // A blank line leaves val[0] as "", which fails IsNumeric and ends here with
                // nothing sent.
                MessageBox.Show("Not Numeric", Application.ProductName);
                return;
            }

            // "BKP n" sets the breakpoint, and the bare "BKP" that follows asks for the list.
            SerialPort1.Write("BKP " + val[0] + "\r");
            SerialPort1.Write("BKP" + "\r");
            RichTextBox_print.Focus();
        }

        /// <summary>
        /// Sends a bare "BKP" to list the breakpoints.
        /// </summary>
        private void MethodBKP_List(object sender, EventArgs e)
        {
            SerialPort1.Write("BKP" + "\r");
            RichTextBox_print.Focus();
        }

        /// <summary>
        /// Clears one breakpoint when a number is selected, or sends "BKP 0" when nothing is
        /// selected.
        /// </summary>
        private void MethodBKP_Clear(object sender, EventArgs e)
        {
            string wstLine;

            // 選択があれば文字列を取得
            if (RichTextBox_print.SelectionLength != 0)
            {
                // The selection is trimmed and must be numeric as a whole. For example, "120 A" is
                // rejected and nothing is written.
                wstLine = RichTextBox_print.SelectedText.Trim();

                // 数値に変換して不正な場合はエラー
                if (!Information.IsNumeric(wstLine))
                {
                    MessageBox.Show("Not Numeric", Application.ProductName);
                    return;
                }
                wstLine = "BKP " + wstLine;
            }
            else
            {
                // 指定なしならば全クリア
                wstLine = "BKP 0";
            }

            SerialPort1.Write(wstLine + "\r");
            RichTextBox_print.Focus();
        }

        private void MethodBKP_Next(object sender, EventArgs e)
        {
            // Clears BKP_Mode before sending "n".
            BKP_Mode = false;
            SerialPort1.Write("n\r");
            RichTextBox_print.Focus();
        }

        private void MethodBKP_Trace(object sender, EventArgs e)
        {
            // Clears BKP_Mode before sending "t".
            BKP_Mode = false;
            SerialPort1.Write("t\r");
            RichTextBox_print.Focus();
        }

        private void Button_ComSearch_Click(object sender, EventArgs e)
        {
            Com_Search();
        }

        private void RichTextBox_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Copy
            if (e.KeyCode == Keys.C & e.Control)
            {
                int spos = RichTextBox_print.SelectionStart;

                RichTextBox_print.Copy();
                RichTextBox_print.SelectionLength = 0;
                RichTextBox_print.SelectionStart = spos;

            }
            // Ctrl+A does not select all here. It clicks Button_prg_quit and returns focus to the
            // print area.
            if (e.KeyCode == Keys.A & e.Control)
            {
                Button_prg_quit.PerformClick();
                RichTextBox_print.Focus();
            }

            // Load
            if (e.KeyCode == Keys.L & e.Control)
            {
                // Ctrl+L clicks Button_prg_load.
                Button_prg_load.PerformClick();
            }
            // Monitor
            if (e.KeyCode == Keys.M & e.Control)
            {
                // Ctrl+M runs mon_list, which returns at once if a listing is already in progress.
                mon_list();
            }

            // Screen Context Menu Activate
            POINTAPI caret_pos = default;
            // The Apps key opens a context menu near the caret. GetCaretPos fills caret_pos, and
            // the menu is shown 10 pixels right of and below it.
            if (e.KeyCode == Keys.Apps)
            {
                GetCaretPos(ref caret_pos);
                // With Ctrl held, ContextMenuStrip2 is shown; without Ctrl, ContextMenuStrip1 is
                // shown, the same menu that a plain right-click opens.
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    ContextMenuStrip2.Show(RichTextBox_print, new System.Drawing.Point(caret_pos.x + 10, caret_pos.y + 10));
                }
                else
                {
                    ContextMenuStrip1.Show(RichTextBox_print, new System.Drawing.Point(caret_pos.x + 10, caret_pos.y + 10));
                }
            }

        }

        /// <summary>
        /// Sends MON and reads the reply directly from the port. For each "[...]" entry it sends a
        /// LIST request and writes "name&lt;TAB&gt;listing" lines into the print area. It wraps
        /// this work in CMD$ and "CMD$ 0".
        /// </summary>
        private void mon_list()
        {
            string wl = "";
            string wl2 = "";
            string[] wla;
            bool flg_CMD = false;

            // A disabled Button_MonList marks a listing in progress, so a second call from Ctrl+M
            // or the button returns at once.
            if (!Button_MonList.Enabled)
            {
                return;
            }

            Button_MonList.Enabled = false;
            // DoEvents repaints the disabled button before the blocking serial reads start.
            System.Windows.Forms.Application.DoEvents();

            // Stays raised while the reads below run synchronously and is lowered near the end of
            // the method.
            stop_serial_DataReceived = true;
            RichTextBox_print.Focus();

            try
            {
                SerialPort1.Write("MON\r");
                // The first ReadTo consumes everything up to the echoed "MON\r". The second keeps
                // only the text before the next "\n#". Either read blocks until the marker arrives
                // or the port times out.
                wl = SerialPort1.ReadTo("MON\r");
                wl = SerialPort1.ReadTo("\n#");

                ToolStripStatusLabel4.Text = "[CMD$]";
                System.Windows.Forms.Application.DoEvents();
                // flg_CMD is set only after CMD$ returns, so "CMD$ 0" is sent later only if CMD$
                // itself did not throw.
                MPC_Command("CMD$");
                flg_CMD = true;
                // Removes line breaks, turns tabs into spaces and splits on ']'. Example: "T1
                // [100]T2 [200]" becomes "T1 [100", "T2 [200", "".
                wl = wl.Trim();
                wl = wl.Replace("\n", "");
                wl = wl.Replace("\r", "");
                wl = wl.Replace("\t", " ");
                wla = wl.Split(']');
                RichTextBox_print.AppendText("\r\n");

                for (int i = 0; i <= System.Linq.Enumerable.Count<string>(wla) - 1; i++)
                {
                    // The loop stops at the first empty piece, which is normally the one after the
                    // final ']'.
                    if (wla[i] == "")
                    {
                        break;
                    }
                    wla[i] = wla[i].Trim();
                    int p = wla[i].IndexOf("[");
                    if (p >= 0)
                    {
                        wl2 = wla[i].Substring(p + 1);
                        // The text after '[' is sent as "LIST x 1". Example: piece "T1 [100" sends
                        // "LIST 100 1".
                        SerialPort1.Write("LIST " + wl2 + " 1" + "\r");
                        // The first read drops the rest of the echoed LIST line. The second takes
                        // the listing up to the next "\n#" prompt.
                        wl = SerialPort1.ReadTo("\n");
                        wl = SerialPort1.ReadTo("\n#");
                        wl = wl.Trim();
                        p = wla[i].IndexOf("[");
                        // The text before '[' is used as the label, for example "T1" from "T1
                        // [100".
                        wl2 = wla[i].Substring(0, p);
                        wl2 = wl2.Trim();
                        RichTextBox_print.AppendText(wl2 + "\t" + wl);
                        // A line break follows every entry except the piece at Count-2. Example:
                        // with three pieces, entry 0 gets a break and entry 1 does not.
                        if (i < System.Linq.Enumerable.Count<string>(wla) - 2)
                        {
                            RichTextBox_print.AppendText("\r\n");
                        }
                    }
                    else
                    {
                        // Pieces with no '[' are appended on a new line with one leading space.
                        RichTextBox_print.AppendText("\r\n " + wla[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Timeouts or port errors from any ReadTo or Write above end the listing here. The
                // cleanup below still runs.
                MessageBox.Show(ex.Message);
            }

            try
            {
                // "CMD$ 0" is sent only if CMD$ succeeded above.
                if (flg_CMD)
                {
                    ToolStripStatusLabel4.Text = "[CMD$ 0]";
                    System.Windows.Forms.Application.DoEvents();
                    MPC_Command("CMD$ 0");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // ボタンを制御
            Button_file_next.Enabled = false;
            // Re-enabling the button lifts the re-entry guard checked at the start.
            Button_MonList.Enabled = true;

            RichTextBox_print.Focus();

            // The flag is lowered before the pause. Any bytes still buffered are then discarded,
            // and a bare carriage return is written.
            stop_serial_DataReceived = false;
            System.Threading.Thread.Sleep(50);
            SerialPort1.DiscardInBuffer();
            SerialPort1.Write("\r");
        }

        private void Button_MonList_Click(object sender, EventArgs e)
        {
            mon_list();
        }

        private void CheckBox_print_Click(object sender, EventArgs e)
        {
            RichTextBox_print.Focus();
        }

        /// <summary>
        /// Copies the counter labels into the point-entry boxes, with step number "-1" instead of
        /// the "0" used for point 0.
        /// </summary>
        private void Button_CounterSet_Click(object sender, EventArgs e)
        {
            TextBox_setp_num.Text = Conversions.ToString(-1);
            TextBox_setp_x.Text = Label_CounterX.Text;
            TextBox_setp_y.Text = Label_CounterY.Text;
            TextBox_setp_u.Text = Label_CounterU.Text;
            TextBox_setp_z.Text = Label_CounterZ.Text;
            TextBox_setp_x.Focus();
        }

        private void CheckBox_CounterEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Enables or disables all counter labels and their set and clear buttons together.
            if (CheckBox_CounterEnable.Checked)
            {
                Label_CounterX.Enabled = true;
                Label_CounterY.Enabled = true;
                Label_CounterU.Enabled = true;
                Label_CounterZ.Enabled = true;
                Button_CounterSet.Enabled = true;
                Button_CounerClr.Enabled = true;
                Label_CntX.Enabled = true;
                Label_CntY.Enabled = true;
                Label_CntU.Enabled = true;
                Label_CntZ.Enabled = true;
            }
            else
            {
                Label_CounterX.Enabled = false;
                Label_CounterY.Enabled = false;
                Label_CounterU.Enabled = false;
                Label_CounterZ.Enabled = false;
                Button_CounterSet.Enabled = false;
                Button_CounerClr.Enabled = false;
                Label_CntX.Enabled = false;
                Label_CntY.Enabled = false;
                Label_CntU.Enabled = false;
                Label_CntZ.Enabled = false;
                // When unchecked, the counter values are also replaced by "-".
                Label_CounterX.Text = "-";
                Label_CounterY.Text = "-";
                Label_CounterU.Text = "-";
                Label_CounterZ.Text = "-";
            }
        }

        private void Button_CounerClr_Click(object sender, EventArgs e)
        {
            // The question is shown in English only. Only Yes sends "CLRPOS -1", and any failure
            // is reported together with that command.
            if (MessageBox.Show("Clear all counters.", "MPC Monitor", MessageBoxButtons.YesNo) == global::System.Windows.Forms.DialogResult.Yes)
            {
                string CmdLine = "CLRPOS -1";
                try
                {
                    MPC_Command(CmdLine);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\r\n" + CmdLine, "MPC Monitor");
                }
            }
        }

        private void TextBox_hwd_TextChanged(object sender, EventArgs e)
        {
            string hwd_text = TextBox_hwd.Text;
            string code;

            // Empty text returns at once.
            if (hwd_text == "")
            {
                return;
            }
            // Strings.Left returns the whole string when it is shorter than two characters, so "/"
            // alone matches none of the codes.
            code = Strings.Left(hwd_text, 2);
            // For "/L", "/T" or "/P" it closes whichever variable-list windows are visible, then
            // switches to the file tab.
            if (code == "/L" | code == "/T" | code == "/P")
            {
                if (My.MyProject.Forms.Dialog_Vlist.Visible)
                {
                    My.MyProject.Forms.Dialog_Vlist.Close();
                }
                if (My.MyProject.Forms.FormVlist.Visible)
                {
                    My.MyProject.Forms.FormVlist.Close();
                }
                TabControl1.SelectedIndex = tab_file;
            }
        }

        private void Form1_Move(object sender, EventArgs e)
        {
            // The position is recorded only when the form is not minimized, so a minimized window
            // does not overwrite the last normal position.
            if (WindowState != FormWindowState.Minimized)
            {
                Form1MovedTop = this.Top;
                Form1MovedLeft = this.Left;
            }
        }

        private void Button_task_AreaClr_Click(object sender, EventArgs e)
        {
            // Sends this fixed FILL command. A failure is reported with the command text.
            string CmdLine = "FILL MBK(7836) 64 0";
            try
            {
                MPC_Command(CmdLine);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + CmdLine, "MPC Monitor");
            }
        }

        private void Button_Vari_Vlist_Click(object sender, EventArgs e)
        {
            // Opens FormVlist modally, owned by this form.
            My.MyProject.Forms.FormVlist.ShowDialog(this);
        }

    }
}
