/*
 * Polls the controller over the serial port on every tick of Timer1 and handles the form's buttons
 * and scroll bars that send single commands to it. Each tick first switches print reception on or
 * off depending on whether the file tab is shown, then runs only the status queries that belong to
 * the selected tab, and finally re-arms the timer. The tick, the helpers it calls and the error
 * paths share state through form fields such as allow_serial_DataReceived, timeout_count, timer_ff
 * and timer_runable. The button handlers confirm with the user in Japanese or English depending on
 * `english`, send one command through MPC_Command, and show any exception in a message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace VB2010_MPC_Monitor
{
    public partial class Form1
    {
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped for the whole tick so that slow serial exchanges and DoEvents
            // calls cannot let a second tick start inside this one. It is turned back on only at
            // the end and only when timer_runable is true, so the early returns in the catch leave
            // polling stopped.
            Timer1.Enabled = false;
            try
            {
                if (mpc_port == 1)
                {
                    // timeout_count is non-zero only when the previous tick ended in a read
                    // timeout, because every fully successful tick resets it to 0. In that case an
                    // empty command and "CMD$" are sent and allow_serial_DataReceived is cleared,
                    // which makes the file-tab branch below resend "CMD$ 0" and write a new
                    // header.
                    if (timeout_count > 0)
                    {
                        MPC_Command("");
                        allow_serial_DataReceived = false;
                        MPC_Command("CMD$");
                        ToolStripStatusLabel4.Text = "[CMD$]";
                    }
                    if (TabControl1.SelectedIndex == tab_file)
                    {
                        GroupBox_BKP.Visible = CheckBox_BKP.Checked;
                        GroupBox_BKP.Enabled = CheckBox_BKP.Checked;
                        CheckBox_BKP.Enabled = true;
                        // The flag is false only on the first file-tab tick after reception was
                        // switched off, so "CMD$ 0" and the timestamp header are sent once per
                        // entry, not on every tick.
                        if (!allow_serial_DataReceived)
                        {
                            MPC_Command("CMD$ 0");
                            ToolStripStatusLabel4.Text = "[CMD$ 0]";
                            if (CheckBox_print.Checked)
                            {
                                // With printing on, the code waits 100 ms and then discards
                                // whatever is already in the input buffer, so no older bytes
                                // follow the new header.
                                System.Threading.Thread.Sleep(100);
                                SerialPort1.DiscardInBuffer();
                                RichTextBox_print.AppendText("\r\n" + DateTime.Now.ToString("// HH:mm:ss //"));
                            }
                            else
                            {
                                RichTextBox_print.AppendText("\r\n" + DateTime.Now.ToString("// HH:mm:ss") + " (PRINT Disabled) //\r\n");
                            }
                            RichTextBox_print.AutoWordSelection = true;
                            RichTextBox_print.AutoWordSelection = false;
                            RichTextBox_print.ScrollToCaret();
                            RichTextBox_print.ScrollToCaret();
                            // The flag is set before the carriage return is written, so any reply
                            // to it arrives with reception already allowed.
                            allow_serial_DataReceived = true;
                            SerialPort1.Write("\r");
                        }
                        allow_serial_DataReceived = true;
                        // The text holds a two-character code, one separator character and an
                        // argument, which is why Substring(3) is used. "/L" loads a program, "/T"
                        // lists from a step and "/P" prints through MethodPrint_Sub. For example,
                        // "/L ABC" sets Program_Name to "ABC" and clicks the load button. The box
                        // is cleared afterwards, so each request runs only once.
                        if (TextBox_hwd.Text != "")
                        {
                            string hwd_text = TextBox_hwd.Text;
                            string hwd_code = hwd_text.Substring(0, 2);
                            if (hwd_code == "/L")
                            {
                                Program_Name = hwd_text.Substring(3);
                                Button_prg_load.PerformClick();
                            }
                            if (hwd_code == "/T")
                            {
                                ComboBox_file_beginstep.Text = hwd_text.Substring(3);
                                // Pending window messages are processed after the combo box text
                                // changes and before the list button click is simulated.
                                Application.DoEvents();
                                Button_file_list.PerformClick();
                            }
                            if (hwd_code == "/P")
                            {
                                MethodPrint_Sub(hwd_text.Substring(3));
                            }
                            TextBox_hwd.Text = "";
                        }
                    }
                    else
                    {
                        GroupBox_BKP.Enabled = false;
                        CheckBox_BKP.Enabled = false;
                        // When leaving the file tab, reception is switched off and invoking is
                        // cleared. The loop then pumps messages until serial_Reading goes false,
                        // so a read in progress finishes before "CMD$" is sent. The 100 ms sleep
                        // comes before the tab polls below start sending.
                        if (allow_serial_DataReceived)
                        {
                            allow_serial_DataReceived = false;
                            invoking = false;
                            while (serial_Reading)
                            {
                                Application.DoEvents();
                            }
                            MPC_Command("CMD$");
                            ToolStripStatusLabel4.Text = "[CMD$]";
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                }

                // Only the selected tab's data is queried. For the file tab and any tab not listed
                // here, no query is sent. A malformed reply from any of these helpers raises
                // FormatException, which goes to the first catch.
                switch (TabControl1.SelectedIndex)
                {
                    case tab_io:
                        {
                            get_op_status();
                            get_ip_status();
                            get_mio_status();
                            break;
                        }
                    case tab_task:
                        {
                            get_task_step_number();
                            break;
                        }
                    case tab_vari:
                        {
                            if (ListView_vari.Enabled == true)
                            {
                                get_vari_value();
                                get_local_vari_value();
                                vari_check.Refresh();
                                vari_digit_dec.Refresh();
                                vari_digit_hex.Refresh();
                            }
                            else
                            {
                                // While the variable list is disabled, no values are read. Setting
                                // vari_check_cont to 0 makes the interval chosen at the end of the
                                // tick 250 ms.
                                vari_check_cont = 0;
                                timer_ff = false;
                            }

                            break;
                        }
                    case tab_pnt:
                        {
                            get_pgio_status();
                            get_pnt_value();
                            break;
                        }
                    case tab_mbk:
                        {
                            get_mbk_dt_status();
                            get_mbkio_status();
                            mbk_digit_dec.Refresh();
                            mbk_digit_hex.Refresh();
                            break;
                        }
                    case tab_cunet:
                        {
                            get_cu_in_status();
                            get_cu_out_status();
                            break;
                        }
                }
                // Reaching this point means every poll above succeeded. The label alternates
                // between images 0 and 6 on each such tick, and the timeout counter and its status
                // text are reset.
                if (timer_ff)
                {
                    Label_flick.Image = ImageList1.Images[0];
                }
                else
                {
                    Label_flick.Image = ImageList1.Images[6];
                }
                timer_ff = !timer_ff;
                timeout_count = 0;
                ToolStripStatusLabel3.Text = "";
                Label_flick.ForeColor = Color.Silver;
            }

            // コマンドの返答データの数または内容が不正な場合
            catch (FormatException ex)
            {

                // A reply with the wrong count or content is only counted and logged, with the
                // command, the reply and the timing values. No dialog is shown, so polling carries
                // on with the next tick.
                command_ans_error = checked(command_ans_error + 1);
                Write_ErrLog("/*** " + ex.Message + " ***/\r\n[Date]" + DateTime.Now + "\r\n[MPC type] " + mpc_type + "\r\n[SerialReadTimeOut] "
                    + SerialPort1.ReadTimeout + "\r\n[TimerInterval] " + Timer1.Interval + "\r\n[Total_TimeOut_Count] " + Total_TimeOut_Count + "\r\n[SelectedIndex] " + TabControl1.SelectedIndex + "\r\n[Send Command]\r\n" + send_command + "\r\n[Response]\r\n" + command_ans + "\r\n[SerialReadTime]\r\n" + SerialReadTime + "\r\n");
            }
            // 通信例外エラー、またはそれとは別のユーザーエラー・・・など
            catch (Exception ex)
            {
                // If polling was stopped or the port was closed while this tick ran, the method
                // returns without re-arming the timer.
                if (!timer_runable | !SerialPort1.IsOpen)
                {
                    return;
                }
                // Any error whose message does not contain "SerialPort ReadTimeOut" asks the user
                // whether to continue. Answering No calls Stop_Proc and returns without re-arming
                // the timer. Answering Yes on the point tab resets the point offset and scroll bar
                // to 0 and redraws the point numbers.
                if (ex.Message.IndexOf("SerialPort ReadTimeOut") < 0)
                {
                    if (MessageBox.Show(ex.Message + "\r\n[Send Command]\r\n" + send_command + "\r\n[Response]\r\n" + command_ans + "\r\n\r\nDo you want to continue?", "MPC Monitor", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        Stop_Proc();
                        return;
                    }
                    else
                    {
                        if (TabControl1.SelectedIndex == tab_pnt)
                        {
                            TextBox_pntmove.Text = 0.ToString();
                            VScrollBar_pnt.Value = 0;
                            pnt_number_disp();
                        }
                    }
                }
                else
                {
                    // timeout_count counts consecutive timeouts and Total_TimeOut_Count counts all
                    // of them. Only counts 1 to 4 are logged, so a long outage adds at most four
                    // log entries until a tick succeeds. On the next tick, a non-zero
                    // timeout_count triggers the "CMD$" resend at the top when mpc_port is 1.
                    timeout_count = checked(timeout_count + 1);
                    Total_TimeOut_Count = checked(Total_TimeOut_Count + 1);
                    ToolStripStatusLabel3.Text = "Timeout " + timeout_count;
                    ToolStripStatusLabel4.Text = "";
                    if (timeout_count < 5)
                    {
                        Write_ErrLog("/*** " + ex.Message + " ***/\r\n[Date]" + DateTime.Now + "\r\n[MPC type] " + mpc_type + "\r\n[SerialReadTimeOut] "
                            + SerialPort1.ReadTimeout + "\r\n[TimerInterval] " + Timer1.Interval + "\r\n[Total_TimeOut_Count] " + Total_TimeOut_Count + "\r\n[SelectedIndex] " + TabControl1.SelectedIndex + "\r\n[Send Command]\r\n" + send_command + "\r\n[Response]\r\n" + command_ans + "\r\n[SerialReadTime]\r\n" + SerialReadTime + "\r\n");
                    }
                    System.Threading.Thread.Sleep(100);
                }
            }

            // BKPボタンの表示/非表示
            if (BKP_Mode == true)
            {
                // The BKP status text and all four BKP buttons follow BKP_Mode on every tick,
                // including ticks that ended in a caught error.
                ToolStripStatusLabel6.Text = "BKP";
                Button_BKP_U.Enabled = true;
                Button_BKP_N.Enabled = true;
                Button_BKP_T.Enabled = true;
                Button_BKP_P.Enabled = true;
            }
            else
            {
                ToolStripStatusLabel6.Text = "";
                Button_BKP_U.Enabled = false;
                Button_BKP_N.Enabled = false;
                Button_BKP_T.Enabled = false;
                Button_BKP_P.Enabled = false;
            }

            // GC.Collect if memory over
            if (GC.GetTotalMemory(false) > 600000) // 600Kbyte
            {
                // The managed heap size is checked on each tick without forcing a collection
                // first. A full collection runs whenever it exceeds 600000 bytes.
                GC.Collect();
            }


            if (timer_runable)
            {

                if (TabControl1.SelectedIndex == tab_file)
                {
                    // The file tab always uses 250 ms. The variable tab uses 250 ms while
                    // vari_check_cont is 0. Every other case uses the track bar value plus 50; for
                    // example, a track bar value of 200 gives 250 ms.
                    Timer1.Interval = 250;
                }
                else if (TabControl1.SelectedIndex == tab_vari)
                {
                    if (vari_check_cont == 0)
                    {
                        Timer1.Interval = 250;
                    }
                    else
                    {
                        Timer1.Interval = checked(TrackBar_interval.Value + 50);
                    }
                }
                else
                {
                    Timer1.Interval = checked(TrackBar_interval.Value + 50);
                }
                Timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Appends the text to MPC_Monitor_ErrorLog.txt in the common application data folder,
        /// encoded as Shift_JIS, and creates the file if it does not exist. The method returns at
        /// once when error_logging is false.
        /// </summary>
        private void Write_ErrLog(string st)
        {

            if (!error_logging)
            {
                return;
            }
            var sw = new System.IO.StreamWriter(MyApplication.CommonAppDataPath + @"\MPC_Monitor_ErrorLog.txt", true, System.Text.Encoding.GetEncoding("shift_jis"));
            sw.Write(st);
            sw.Close();
        }

        private void Button_clr_op_Click(object sender, EventArgs e)
        {
            // This handler and the two other CLR_OUTP handlers differ only in the argument and the
            // prompt. Each sends one command after a Yes answer.
            string req = "CLR_OUTP &H1";
            string message;
            if (!english)
            {
                message = "全出力をクリアします";
            }
            else
            {
                message = "Do you want to turn off all outputs?";
            }
            if (MessageBox.Show(message, "MPC Monitor", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    MPC_Command(req);
                }
                // 通信例外エラー、またはそれとは別のユーザーエラー・・・など
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message + "\r\n" + req, "MPC Monitor");
                }
            }
        }

        private void Button_clr_mio_Click(object sender, EventArgs e)
        {
            string req = "CLR_OUTP &H8";
            string message;
            if (!english)
            {
                message = "全メモリI/Oをクリアします";
            }
            else
            {
                message = "Do you want to turn off all memory outputs?";
            }
            if (MessageBox.Show(message, "MPC Monitor", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    MPC_Command(req);
                }
                // 通信例外エラー、またはそれとは別のユーザーエラー・・・など
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message + "\r\n" + req, "MPC Monitor");
                }
            }
        }

        private void Button_setp_Click(object sender, EventArgs e)
        {
            // Two guards run before anything is sent. Point number "0" needs a numeric PG
            // selection, and any other point number needs CheckBox_PlistEnable to be checked.
            if (TextBox_setp_num.Text.Trim() == "0" & Information.IsNumeric(ComboBox_pgsel.Text) == false)
            {
                if (!english)
                {
                    MessageBox.Show("PGが指定されていません", "MPC Monitor");
                }
                else
                {
                    MessageBox.Show("PG is not specified", "MPC Monitor");
                }
                return;
            }
            if (!CheckBox_PlistEnable.Checked & !(TextBox_setp_num.Text.Trim() == "0"))
            {
                if (!english)
                {
                    MessageBox.Show("ただいま変更不可", "MPC Monitor");
                }
                else
                {
                    MessageBox.Show("You are not possible to change it now.", "MPC Monitor");
                }
                return;
            }
            string message;
            if (!english)
            {
                message = "P(" + TextBox_setp_num.Text + ") を\r\n  X=" + TextBox_setp_x.Text + "\r\n  Y=" + TextBox_setp_y.Text + "\r\n  U=" + TextBox_setp_u.Text + "\r\n  Z=" + TextBox_setp_z.Text + "\r\nに設定します。";
            }
            else
            {
                message = "Set P(" + TextBox_setp_num.Text + ") as\r\n  X=" + TextBox_setp_x.Text + "\r\n  Y=" + TextBox_setp_y.Text + "\r\n  U=" + TextBox_setp_u.Text + "\r\n  Z=" + TextBox_setp_z.Text + "\r\n";
            }
            if (MessageBox.Show(message, "MPC Monitor", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The fields are joined with single spaces. For example, point 5 with X=10, Y=20,
                // U=0 and Z=3 gives "SETP 5 10 20 0 3".
                string req = "SETP " + TextBox_setp_num.Text + " " + TextBox_setp_x.Text + " " + TextBox_setp_y.Text + " " + TextBox_setp_u.Text + " " + TextBox_setp_z.Text;
                try
                {
                    MPC_Command(req);
                }
                catch (Exception ex)
                {

                    // 通信例外エラー、またはそれとは別のユーザーエラー・・・など
                    MessageBox.Show(ex.Message + "\r\n" + req, "MPC Monitor");
                }
            }
        }

        private void Button_newp_Click(object sender, EventArgs e)
        {
            string req = "NEWP";
            string message;
            if (!english)
            {
                message = "全ての点データを消去します";
            }
            else
            {
                message = "Do you want to clear all point data?";
            }
            if (MessageBox.Show(message, "MPC Monitor", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    MPC_Command(req);
                }
                // 通信例外エラー、またはそれとは別のユーザーエラー・・・など
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message + "\r\n" + req, "MPC Monitor");
                }
            }
        }

        private void VScrollBar_mbk_dt_Scroll(object sender, ScrollEventArgs e)
        {
            // After the labels are redrawn, focus is returned to the scroll bar that raised the
            // event.
            mbk_number_disp();
            ((VScrollBar)sender).Focus();
        }

        /// <summary>
        /// Labels the eight rows starting from the scroll bar value. In Lng mode only even rows get
        /// a label; for example, a value of 100 gives "100", "", "102", "", and so on. In the other
        /// modes the rows read 100 to 107.
        /// </summary>
        private void mbk_number_disp()
        {
            int t;
            if (RadioButton_mbkdt_Lng.Checked)
            {
                for (t = 0; t <= 7; t = checked(t + 1))
                {
                    if (t % 2 == 0)
                    {
                        ListView_mbk.Items[t].Text = Conversions.ToString(checked(VScrollBar_mbkdt.Value + t));
                    }
                    else
                    {
                        ListView_mbk.Items[t].Text = "";
                    }
                }
            }
            else
            {
                for (t = 0; t <= 7; t = checked(t + 1))
                {
                    ListView_mbk.Items[t].Text = Conversions.ToString(checked(VScrollBar_mbkdt.Value + t));
                }
            }
        }

        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripStatusLabel5.Text = "";
            if (TabControl1.SelectedIndex == tab_file)
            {
                RichTextBox_print.Focus();
            }
            // The 50 ms interval makes the next tick come soon after a tab change. That tick then
            // sets the interval that fits the new tab. Setting Interval here does not enable a
            // stopped timer.
            Timer1.Interval = 50;
        }

        private void Button_setmbk_Click(object sender, EventArgs e)
        {
            string command = "";

            // Both the address and the value must pass IsNumeric before a command is built.
            if (Information.IsNumeric(TextBox_mbk_dt_adr.Text) == false)
            {
                if (!english)
                {
                    MessageBox.Show("不正なアドレス", "MPC Monitor");
                }
                else
                {
                    MessageBox.Show("Invalid address", "MPC Monitor");
                }
                return;
            }
            if (Information.IsNumeric(TextBox_mbk_dt.Text) == false)
            {
                if (!english)
                {
                    MessageBox.Show("不正な値", "MPC Monitor");
                }
                else
                {
                    MessageBox.Show("Invalid value", "MPC Monitor");
                }
                return;
            }
            // The suffix comes from the checked radio button. For example, address 10, value 5 and
            // Wrd give "MBK(10~Wrd)=5". If none of the three is checked, command stays empty and
            // the empty string is sent.
            if (RadioButton_mbkdt_Int.Checked)
            {
                command = "MBK(" + TextBox_mbk_dt_adr.Text + "~Int)=" + TextBox_mbk_dt.Text;
            }
            if (RadioButton_mbkdt_Wrd.Checked)
            {
                command = "MBK(" + TextBox_mbk_dt_adr.Text + "~Wrd)=" + TextBox_mbk_dt.Text;
            }
            if (RadioButton_mbkdt_Lng.Checked)
            {
                command = "MBK(" + TextBox_mbk_dt_adr.Text + "~Lng)=" + TextBox_mbk_dt.Text;
            }
            try
            {
                MPC_Command(command);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message + "\r\n" + command, "MPC Monitor");
            }
        }

        private void VScrollBar_mbkio_Scroll(object sender, ScrollEventArgs e)
        {
            mbkio_number_disp();
            ((VScrollBar)sender).Focus();
        }

        private void mbkio_number_disp()
        {
            // The bank base is the scroll value times 100 plus 70000. For example, a value of 2
            // gives 70200, and the sixteen buttons read 70200 to 70215. get_mbkio_status uses the
            // same formula, so the buttons and the status bits refer to the same addresses.
            int adr = checked(VScrollBar_mbkio.Value * 100 + 70000);
            int t;
            Label_mbkio_bank.Text = adr.ToString();
            for (t = 0; t <= 15; t = checked(t + 1))
            {
                Button_mbkio[t].Text = checked(adr + t).ToString();
            }
        }

        private void Button_mbkio_Click(object sender, EventArgs e)
        {
            string st;
            // Tag holds the bit state last written by get_mbkio_status. A Tag of 0 sends "ON" and
            // anything else sends "OFF", followed by the address shown on the button, so a click
            // turns the current state around.
            if (Operators.ConditionalCompareObjectEqual(((Button)sender).Tag, 0, false))
            {
                st = "ON " + ((Button)sender).Text;
            }
            else
            {
                st = "OFF " + ((Button)sender).Text;
            }
            try
            {
                MPC_Command(st);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message + "\r\n" + st, "MPC Monitor");
            }
        }

        private void get_mbkio_status()
        {
            string st, req;
            int rx;
            int adr = checked(VScrollBar_mbkio.Value * 100 + 70000);
            req = "PR IN(" + adr.ToString() + "~Wrd)";
            st = MPC_Command(req);
            // A command_ans_count above 2 is treated as a malformed reply. The value is parsed
            // only when command_ans_notirm contains the request text. If int.Parse fails, its
            // FormatException reaches the tick's first catch.
            if (command_ans_count > 2)
            {
                throw new FormatException("Invalid Answer");
            }
            if (command_ans_notirm.IndexOf(req) >= 0)
            {
                int IOdt = int.Parse(st);
                // A doubled ampersand shows as a single "&" in a label that uses mnemonics. For
                // example, a value of 5 displays as "&H0005", and bits 0 and 2 turn their labels
                // orange and set their button Tags to 1.
                Label_mbkio_status.Text = "&&H" + IOdt.ToString("X04");
                for (rx = 0; rx <= 15; rx = checked(rx + 1))
                {
                    if ((IOdt >> rx & 1) != 0)
                    {
                        Label_mbkio[rx].ForeColor = Color.Orange;
                        Button_mbkio[rx].Tag = 1;
                    }
                    else
                    {
                        Label_mbkio[rx].ForeColor = Color.Black;
                        Button_mbkio[rx].Tag = 0;
                    }
                }
            }
        }

        private void Button_clr_mbkio_Click(object sender, EventArgs e)
        {
            string req = "CLR_OUTP &H4";
            string message;
            if (!english)
            {
                message = "全MBK I/Oエリアをクリアします";
            }
            else
            {
                message = "Do you want to turn off all I/O area?";
            }
            if (MessageBox.Show(message, "MPC Monitor", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    MPC_Command(req);
                }
                // 通信例外エラー、またはそれとは別のユーザーエラー・・・など
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message + "\r\n" + req, "MPC Monitor");
                }
            }
        }

        private void MaskedTextBox_mbkdt_adr_TextChanged(object sender, EventArgs e)
        {
            if (Information.IsNumeric(MaskedTextBox_mbkdt_adr.Text))
            {
                // A numeric address outside the scroll bar's range shows a message and resets the
                // text to "0". That reset raises TextChanged again before the scroll bar value is
                // taken from the text.
                if (int.Parse(MaskedTextBox_mbkdt_adr.Text) > VScrollBar_mbkdt.Maximum | int.Parse(MaskedTextBox_mbkdt_adr.Text) < VScrollBar_mbkdt.Minimum)
                {
                    MessageBox.Show("Out of Range", "MPC Monitor");
                    MaskedTextBox_mbkdt_adr.Text = "0";
                }
                VScrollBar_mbkdt.Value = int.Parse(MaskedTextBox_mbkdt_adr.Text);
            }
        }

        private void task_btn_Click(object sender, EventArgs e)
        {
            string req = "";
            try
            {
                // The row comes from the sender's "tag" property through late binding. Val turns
                // it into a number, which is then rounded to an int.
                int row = checked((int)Math.Round(Conversion.Val(NewLateBinding.LateGet(sender, null, "tag", new object[0], null, null, null))));
                string TaskLabel = ListView_task.Items[row].Text;
                Label_task_num.Text = "(TASK " + TaskLabel + ")";

                // Get step list
                string StepNumber = ListView_task.Items[row].SubItems[1].Text;
                // Val returns 0 for empty or non-numeric text, so those rows show "(void)" and no
                // LIST command is sent.
                if (Conversion.Val(StepNumber) > 0)
                {
                    req = "LIST " + StepNumber;
                    string st = MPC_Command(req);
                    // A reply without a tab character is treated as invalid. In a valid reply,
                    // tabs are replaced by spaces before it is shown.
                    if (st.IndexOf("\t") < 0)
                    {
                        MessageBox.Show("Invalid Answer\r\n" + st, "MPC Monitor");
                        throw new FormatException("Invalid Answer");
                    }
                    st = st.Replace("\t", " ");
                    TextBox_task_list.Text = st;
                }
                else
                {
                    TextBox_task_list.Text = "(void)";
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message + "\r\n" + req, "MPC Monitor");
            }
        }

        private void get_task_step_number()
        {
            string st;
            int adr;
            string req;
            int size;
            string fromtype;
            // Wrd mode uses base 7868 with a stride of 1, and Lng mode uses base 7836 with a
            // stride of 2.
            if (RadioButton_tasksize_wrd.Checked)
            {
                adr = 7868;
                size = 1;
                fromtype = "~Wrd";
            }
            else
            {
                adr = 7836;
                size = 2;
                fromtype = "~Lng";
            }
            int @base = checked((int)Math.Round(Conversion.Val(ListView_task.Items[0].Text)));
            string[] cs;
            for (int t = 0; t <= 7; t = checked(t + 1))
            {
                // The address is adr plus (row 0's number + t) times size. For example, in Lng
                // mode with row 0 reading "4" and t = 1, the address is 7836 + 5 * 2 = 7846,
                // giving "PR MBK(7846~Lng) TASK(<row 1 text>)".
                req = "PR MBK(" + checked(adr + (@base + t) * size).ToString() + fromtype + ") TASK(" + ListView_task.Items[t].Text + ")";
                st = MPC_Command(req);
                cs = st.Split(' ');
                // The reply must split on single spaces into exactly two numeric parts, which go
                // into columns 1 and 2. Any other reply throws FormatException partway through the
                // loop, so rows already processed keep their new values.
                if (cs.Count() != 2)
                {
                    throw new FormatException("Invalid Answer");
                }
                if (Information.IsNumeric(cs[0]) & Information.IsNumeric(cs[1]))
                {
                    ListView_task.Items[t].SubItems[1].Text = cs[0];
                    ListView_task.Items[t].SubItems[2].Text = cs[1];
                }
                else
                {
                    throw new FormatException("Invalid Answer");
                }
            }
        }

        private void vari_btn_Click(object sender, EventArgs e)
        {
            // Rows with an empty name are ignored. Otherwise the name and value are copied into
            // the edit boxes and focus moves to the value box.
            int row = checked((int)Math.Round(Conversion.Val(NewLateBinding.LateGet(sender, null, "tag", new object[0], null, null, null))));
            if (ListView_vari.Items[row].Text.Trim() == "")
            {
                return;
            }
            TextBox_variset_name.Text = ListView_vari.Items[row].Text;
            TextBox_variset_value.Text = ListView_vari.Items[row].SubItems[1].Text;
            TextBox_variset_value.Focus();
        }

        private void vari_check_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is read through late binding. Checking marks only rows 0 to 7 that have a
            // name, while unchecking clears all eight rows.
            if (Conversions.ToBoolean(NewLateBinding.LateGet(sender, null, "Checked", new object[0], null, null, null)))
            {
                for (int t = 0; t <= 7; t = checked(t + 1))
                {
                    if (ListView_vari.Items[t].Text != "")
                    {
                        ListView_vari.Items[t].Checked = true;
                    }
                }
            }
            else
            {
                for (int t = 0; t <= 7; t = checked(t + 1))
                {
                    ListView_vari.Items[t].Checked = false;
                }
            }
        }

        private void ListView_vari_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Before a label edit starts, the first selected row has its check cleared.
            if (ListView_vari.SelectedItems.Count > 0)
            {
                ListView_vari.Items[ListView_vari.SelectedItems[0].Index].Checked = false;
            }
        }
    }
}
