/*
 * Covers the variable watch list, writing variables, the clock and version queries, and connecting
 * to the controller. get_vari_value and get_local_vari_value walk the eight rows of ListView_vari,
 * send "PR name" or "PRA name task" through MPC_Command and write the formatted replies back; rows
 * holding "#" go only to the local path, and rows that fail checks are unticked so they are not
 * polled again. Button_Start_Click and Start_Stop configure and open SerialPort1, register with
 * the controller when mpc_port is 1, call check_mpc_ver1 and start Timer1, and every failure ends
 * in Stop_Proc. Button_Start_Click also loops on a retry dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;            // Microsoft.VisualBasic アセンブリの参照の追加が要る
using Microsoft.VisualBasic.CompilerServices;
using VB = Microsoft.VisualBasic;

namespace VB2010_MPC_Monitor
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Polls the ticked global rows. vari_check_cont counts ticked rows, including ones later
        /// rejected. A ticked row with text and no "#" must be one token after splitting on space,
        /// comma, colon, semicolon and period, and is sent as "PR token". Empty ticked rows are
        /// unticked and unticked rows are blanked, so a row never shows a stale value once it is no
        /// longer polled. Exceptions from MPC_Command and the parsers propagate and end the sweep
        /// at that row.
        /// </summary>
        private void get_vari_value()
        {

            string databuf, ans, f_buff;
            // The period splits here but not in get_local_vari_value, so "A.B" is rejected as a
            // global name.
            string[] delim_lf = { " ", ",", ":", ";", "." };
            string[] ans_list, opstrs;
            int v_no;

            vari_check_cont = 0;
            f_buff = "";
            for (v_no = 0; v_no <= 7; v_no++)
            {
                if (ListView_vari.Items[v_no].Checked)
                {
                    vari_check_cont += 1;
                    ans = ListView_vari.Items[v_no].Text.Trim();
                    if (Strings.StrComp(ans, "", Constants.vbBinaryCompare) != 0)
                    {
                        if (ans.IndexOf("#") < 0)
                        {
                            // "PR A" splits into two tokens and is rejected below with the
                            // print-keyword message; "A" alone is one token.
                            opstrs = ans.Split(delim_lf, StringSplitOptions.None);
                            if (opstrs.Count() == 1)
                            {
                                f_buff = "PR " + opstrs[0];
                                databuf = MPC_Command(f_buff);
                                // String variables (names containing "$") are shown from the raw
                                // untrimmed reply instead of the parsed answer, with characters
                                // rewritten as {XX} hex tokens.
                                if (opstrs[0].IndexOf("$") >= 0)
                                {
                                    ans = command_ans_notirm;
                                    f_buff = "";
                                    if (vari_digit_dec.Checked)
                                    {
                                        // A character that encodes to one Shift_JIS byte and has a
                                        // code of 27 or less or 123 or more becomes a token;
                                        // everything else, double-byte characters included, is
                                        // kept. Example: "\n" becomes {0A}, "A" stays A.
                                        for (int j = 0; j <= ans.Length - 1; j++)
                                        {
                                            if (Encoding.GetEncoding("Shift_JIS").GetByteCount(Conversions.ToString(ans[j])) == 1 & (Strings.Asc(ans[j]) <= 27 | Strings.Asc(ans[j]) >= 123))
                                                f_buff = f_buff + "{" + string.Format("{0:X2}", Strings.Asc(ans[j])) + "}";
                                            else
                                                f_buff += Conversions.ToString(ans[j]);
                                        }
                                    }
                                    else
                                    {
                                        // Every character becomes a token; a code that formats to
                                        // eight hex digits, as a negative Asc result does, keeps
                                        // only its last four.
                                        for (int j = 0; j <= ans.Length - 1; j++)
                                        {
                                            string Charbuf;
                                            Charbuf = string.Format("{0:X2}", Strings.Asc(ans[j]));
                                            if (Charbuf.Length == 2)
                                                f_buff = f_buff + "{" + Charbuf + "}";
                                            else
                                                f_buff = f_buff + "{" + Charbuf.Substring(4) + "}";
                                        }
                                    }

                                    // The rebuilt text replaces command_ans_notirm, so anything
                                    // reading that field later sees the tokenised form.
                                    command_ans_notirm = f_buff;
                                    int ptr;
                                    // The value starts after the first {0A}: decimal mode skips
                                    // that token plus one more character (ptr+5), hex mode the
                                    // token plus one four-character token (ptr+8). Without any
                                    // {0A} ptr is -1 and the cut starts at 4 or 7.
                                    ptr = command_ans_notirm.IndexOf("{0A}");
                                    if (vari_digit_dec.Checked)
                                        databuf = command_ans_notirm.Substring(ptr + 5);
                                    else
                                        databuf = command_ans_notirm.Substring(ptr + 8);
                                    // A {0D} anywhere causes the last four characters to be cut,
                                    // which removes a trailing {0D} token.
                                    if (databuf.IndexOf("{0D}") >= 0)
                                        databuf = databuf.Substring(0, databuf.Length - 4);
                                }
                                else if (command_ans_count > 2)
                                {
                                    // For non-string names a reply of more than two lines puts its
                                    // last space-separated word in the row and then throws
                                    // FormatException.
                                    ans_list = command_ans_notirm.Split(' ');
                                    ListView_vari.Items[v_no].SubItems[1].Text = ans_list[ans_list.Count() - 1];
                                    throw new FormatException("Invalid Answer");
                                }
                                // Decimal mode and string variables show databuf as is. In hex
                                // mode a single-token reply goes through int.Parse and shows as
                                // eight hex digits (26 gives &H0000001A), several tokens are shown
                                // unchanged, and a non-integer token such as "1.5" makes int.Parse
                                // throw.
                                if (vari_digit_dec.Checked | opstrs[0].IndexOf("$") >= 0)
                                {
                                    ListView_vari.Items[v_no].SubItems[1].Text = databuf;
                                }
                                else
                                {
                                    ans_list = databuf.Split(' ');
                                    if (ans_list.Count() == 1)
                                    {
                                        ListView_vari.Items[v_no].SubItems[1].Text = "&H" + int.Parse(databuf).ToString("X8");
                                    }
                                    else
                                    {
                                        ListView_vari.Items[v_no].SubItems[1].Text = databuf;
                                    }

                                }
                            }
                            else
                            {
                                string msgbuf;
                                // For multi-token text, a leading "PR" in any case gets the
                                // print-keyword message and anything else the illegal-character
                                // message; either way the row is unticked so the message does not
                                // return on the next sweep.
                                if (string.Compare(ans.ToUpper(), 0, "PR", 0, 2) == 0)
                                {
                                    if (!english)
                                        msgbuf = "不正なパラメータ \"" + ans + "\"\r\nPRINT, PR, PRX, PRA は不要です";
                                    else
                                        msgbuf = "Invalid parameter. \"" + ans + "\"\r\nPRINT, PR, PRX and PRA are unnecessary.";
                                }

                                else
                                {
                                    if (!english)
                                        msgbuf = "不正なキャラクタがあります \"" + ans + "\"\r\n";
                                    else
                                        msgbuf = "Illegal character exists. \"" + ans + "\"\r\n";
                                }
                                MessageBox.Show(msgbuf, "MPC Monitor");
                                ListView_vari.Items[v_no].Checked = false;
                            }
                        }
                        else
                        {
                            // "#" はローカル変数参照指示 -> とばす
                        }
                    }
                    else
                    {
                        ListView_vari.Items[v_no].Checked = false;
                    }
                }
                else
                {
                    ListView_vari.Items[v_no].SubItems[1].Text = "";
                }
            }

        }

        /// <summary>
        /// Polls ticked rows written as "name#task": the name must end in "_", neither part may
        /// contain space, comma, colon or semicolon, the task part must not be empty and there must
        /// be exactly one "#". Each failed check shows its own message and unticks the row, and all
        /// checks run, so one entry can raise several messages. Passing rows are sent as "PRA name
        /// task", so "CNT_#3" becomes "PRA CNT_ 3".
        /// </summary>
        private void get_local_vari_value()
        {
            string databuf, checksrc, f_buff;
            //チェック用
            string[] delim_lf = { " ", ",", ":", ";" };
            string[] opstrs, localstrs;
            int v_no;

            // チェック用
            for (v_no = 0; v_no <= 7; v_no++)
            {
                //   チェックが付いていて
                if (ListView_vari.Items[v_no].Checked)
                {
                    checksrc = ListView_vari.Items[v_no].Text.Trim();
                    //       パラメータ数が合ってるか（"#" が必要）
                    if (checksrc.IndexOf("#") >= 0)
                    {
                        // The text contains "#", so Split returns at least two parts and index 1
                        // exists before the count check.
                        localstrs = checksrc.Split('#');
                        localstrs[0] = localstrs[0].Trim();
                        localstrs[1] = localstrs[1].Trim();
                        if (localstrs.Count() != 2)
                        {
                            if (!english)
                                MessageBox.Show("パラメータの数が不正 \"" + checksrc + "\"", "MPC Monitor");
                            else
                                MessageBox.Show("Invalid parameter. \"" + checksrc + "\"", "MPC Monitor");

                            ListView_vari.Items[v_no].Checked = false;
                        }
                        //           右が無記入
                        if (Strings.StrComp(localstrs[1].Trim(), "", Constants.vbBinaryCompare) == 0)
                        {
                            if (!english)
                                MessageBox.Show("ローカル変数を参照するタスク指定が無い \"" + checksrc + "\"", "MPC Monitor");
                            else
                                MessageBox.Show("You need to specify the task number. \"" + checksrc + "\"", "MPC Monitor");

                            ListView_vari.Items[v_no].Checked = false;
                        }
                        //           左がローカル変数（"_"が無い->グローバル変数であろう）
                        if (Strings.StrComp(Strings.Right(localstrs[0], 1), "_", Constants.vbBinaryCompare) != 0)
                        {
                            if (!english)
                                MessageBox.Show("ローカル変数ではないと思われます \"" + checksrc + "\"", "MPC Monitor");
                            else
                                MessageBox.Show("It is not a local variable. \"" + checksrc + "\"", "MPC Monitor");

                            ListView_vari.Items[v_no].Checked = false;
                        }
                        //           ローカル変数名に禁則文字が入り込んでいる
                        opstrs = localstrs[0].Split(delim_lf, StringSplitOptions.None);
                        if (opstrs.Count() > 1)
                        {
                            if (!english)
                                MessageBox.Show("不正なキャラクタがあります \"" + checksrc + "\"", "MPC Monitor");
                            else
                                MessageBox.Show("Illegal character exists. \"" + checksrc + "\"", "MPC Monitor");

                            ListView_vari.Items[v_no].Checked = false;
                        }
                        //           タスク指定に禁則文字が入り込んでいる
                        opstrs = localstrs[1].Split(delim_lf, StringSplitOptions.None);
                        if (opstrs.Count() > 1)
                        {
                            if (!english)
                                MessageBox.Show("不正なキャラクタがあります \"" + checksrc + "\"", "MPC Monitor");
                            else
                                MessageBox.Show("Illegal character exists. \"" + checksrc + "\"", "MPC Monitor");

                            ListView_vari.Items[v_no].Checked = false;
                        }
                        // Re-read because each failed check above unticks the row; only entries
                        // that passed every check are sent.
                        if (ListView_vari.Items[v_no].Checked)
                        {
                            f_buff = "PRA " + localstrs[0] + " " + localstrs[1];
                            databuf = MPC_Command(f_buff);
                            // More than two reply lines abort the whole sweep with
                            // FormatException.
                            if (command_ans_count > 2)
                                throw new FormatException("Invalid Answer");

                            if (vari_digit_dec.Checked)
                            {
                                ListView_vari.Items[v_no].SubItems[1].Text = databuf;
                            }
                            else
                            {
                                // Hex mode needs an integer reply; int.Parse throws otherwise.
                                ListView_vari.Items[v_no].SubItems[1].Text = "&H" + int.Parse(databuf).ToString("X8");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// F2 unticks the selected row before the label edit starts, so the sweeps stop querying
        /// the half-edited name and blank its value; the row must be ticked again afterwards.
        /// </summary>
        private void ListView_vari_KeyDown(object sender, KeyEventArgs e)
        {
            // Edit by [F2]
            if (ListView_vari.SelectedItems.Count > 0)
            {
                if (e.KeyData == Keys.F2)
                {
                    ListView_vari.Items[ListView_vari.SelectedItems[0].Index].Checked = false;
                    ListView_vari.Items[ListView_vari.SelectedItems[0].Index].BeginEdit();
                }
            }
        }

        /// <summary>
        /// 変数設定
        /// </summary>
        /// <remarks></remarks>
        private void Button_variset_Click(object sender, EventArgs e)
        {
            // Names holding "$" are refused before anything is sent. Name and value must each be
            // one non-empty token after splitting on space, comma, colon, semicolon and "=", which
            // also rejects typing "A=5" into the name box.
            string cmd;
            string[] opstrs, split_exp;
            string vari_name;
            string val;
            vari_name = TextBox_variset_name.Text.Trim();
            if (vari_name.IndexOf("$") >= 0)
            {
                if (!english)
                    MessageBox.Show("文字列変数は参照のみ", "MPC Monitor");
                else
                    MessageBox.Show("Can not modify character string", "MPC Monitor");

                return;
            }

            string[] delim = { " ", ",", ":", ";", "=" };
            opstrs = vari_name.Split(delim, StringSplitOptions.None);
            if (opstrs.Count() > 1 | Strings.StrComp(vari_name, "", Constants.vbBinaryCompare) == 0)
            {
                if (!english)
                    MessageBox.Show("不正な変数名", "MPC Monitor");
                else
                    MessageBox.Show("Invalid variable name", "MPC Monitor");

                return;
            }
            val = TextBox_variset_value.Text.Trim();
            opstrs = val.Split(delim, StringSplitOptions.None);
            if (opstrs.Count() > 1 | Strings.StrComp(val, "", Constants.vbBinaryCompare) == 0)
            {
                if (!english)
                    MessageBox.Show("不正な値", "MPC Monitor");
                else
                    MessageBox.Show("Invalid value", "MPC Monitor");

                return;
            }
            // "name#task" becomes "PRA name task value", so "CNT_#3" with 10 gives "PRA CNT_ 3
            // 10"; a plain name "A" with 5 gives "A=5".
            if (vari_name.IndexOf("#") > -1)
            {
                split_exp = vari_name.Split('#');
                cmd = "PRA " + split_exp[0] + " " + split_exp[1] + " " + val;
            }
            else if (vari_name.IndexOf("$") > -1)
            {
                cmd = vari_name + "=" + "\"" + val + "\"";
            }
            else
            {
                cmd = vari_name + "=" + val;
            }
            try
            {
                // The reply is not inspected; only exceptions such as the read timeout are
                // reported, together with the command.
                MPC_Command(cmd);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + cmd, "MPC Monitor");
            }
        }

        /// <summary>
        /// Date and time come back in one reply; more than two lines throws FormatException,
        /// otherwise the answer line is shown unchanged.
        /// </summary>
        private void get_rtc()
        {
            string databuf;
            databuf = MPC_Command("PR DATE$(1) TIME$(1)");
            if (command_ans_count > 2)
                throw new FormatException("Invalid Answer");

            Label_rtc.Text = databuf;
        }

        /// <summary>
        /// Asks only while Label_mpvver is blank; Stop_Proc blanks it, so each connection queries
        /// the version once.
        /// </summary>
        private void get_ver()
        {
            if (Strings.StrComp(Label_mpvver.Text.Trim(), "", Constants.vbBinaryCompare) == 0)
                Label_mpvver.Text = MPC_Command("PR VER$");
        }

        /// <summary>
        /// Sets the controller clock with two SET_RTC commands, date first, each built as "&amp;H"
        /// plus zero-padded digits from the PC clock. The format items receive strings, so the
        /// padding comes from the ToString("D…") calls rather than the 0000/00 patterns. If the
        /// time command fails after the date command succeeded, only the date is changed, and the
        /// message shows the command that failed.
        /// </summary>
        private void Button_rtc_adj_Click(object sender, EventArgs e)
        {
            string cmd = "";
            // Year, month and day padded to 4, 2 and 2 digits give "&H" followed by eight digits.
            string COMPdate = string.Format("&H{0:0000}{1:00}{2:00}", DateAndTime.Now.Year.ToString("D4"), DateAndTime.Now.Month.ToString("D2"), DateAndTime.Now.Day.ToString("D2"));
            string COMPtime = string.Format("&H{0:0000}{1:00}{2:00}", DateAndTime.Now.Hour.ToString("D4"), DateAndTime.Now.Minute.ToString("D2"), DateAndTime.Now.Second.ToString("D2"));
            try
            {
                cmd = "SET_RTC " + COMPdate; // 西暦4桁＋月＋日
                MPC_Command(cmd);
                cmd = "SET_RTC " + COMPtime; // 時=24時間制＋分＋秒
                MPC_Command(cmd);
                if (!english)
                    Interaction.MsgBox(COMPdate + "\r\n" + COMPtime + "\r\nに設定しました。");
                else
                    Interaction.MsgBox("The RTC was adjusted at \r\n" + COMPdate + "\r\n" + COMPtime);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + cmd, "MPC Monitor");
            }
        }

        /// <summary>
        /// ペイントグラフィック選択
        /// </summary>
        /// <remarks></remarks>
        private void ComboBox_pgsel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the RR choices for the selected program graphic: five entries always, and
            // seventeen more when the selection is a number below 10. A non-numeric selection gets
            // only the five.
            selected_pg = ComboBox_pgsel.Text;
            ComboBox_RR.Items.Clear();
            ComboBox_RR.Items.Add("RR(ALL_A)");
            ComboBox_RR.Items.Add("RR(X_A)");
            ComboBox_RR.Items.Add("RR(Y_A)");
            ComboBox_RR.Items.Add("RR(U_A)");
            ComboBox_RR.Items.Add("RR(Z_A)");
            if (Information.IsNumeric(selected_pg) && Conversions.ToDouble(selected_pg) < 10d) // PRG_0～PRG_9
            {
                ComboBox_RR.Items.Add("LMT(0)");
                ComboBox_RR.Items.Add("HPT(0)");
                ComboBox_RR.Items.Add("PGE(0)");
                ComboBox_RR.Items.Add("RR(ALL_E)");
                ComboBox_RR.Items.Add("RR1(0)");
                ComboBox_RR.Items.Add("RR1(X_A)");
                ComboBox_RR.Items.Add("RR1(Y_A)");
                ComboBox_RR.Items.Add("RR1(U_A)");
                ComboBox_RR.Items.Add("RR1(Z_A)");
                ComboBox_RR.Items.Add("RR3(X_A)");
                ComboBox_RR.Items.Add("RR3(Y_A)");
                ComboBox_RR.Items.Add("RR3(U_A)");
                ComboBox_RR.Items.Add("RR3(Z_A)");
                ComboBox_RR.Items.Add("RR3(X_A,1)");
                ComboBox_RR.Items.Add("RR3(Y_A,1)");
                ComboBox_RR.Items.Add("RR3(U_A,1)");
                ComboBox_RR.Items.Add("RR3(Z_A,1)");
            }
        }

        /// <summary>
        /// Scrolls the point list to the typed number. Non-numeric input only returns focus. The
        /// number is clamped so a full page of pntc rows fits: with Maximum 7002 and 5 rows,
        /// anything from 6998 up becomes 6998, and values below Minimum become Minimum.
        /// </summary>
        private void Button_pntmove_Click(object sender, EventArgs e)
        {
            int pnt, pntc;

            pntc = ListView_pnt.Items.Count;

            try
            {
                pnt = Conversions.ToInteger(TextBox_pntmove.Text);
            }
            catch (Exception) // 数字に変換エラーの時は無視
            {
                VScrollBar_pnt.Focus();
                return;
            }
            if (VScrollBar_pnt.Maximum - pntc <= pnt - 1)
                pnt = VScrollBar_pnt.Maximum - pntc + 1;
            if (pnt < VScrollBar_pnt.Minimum)
                pnt = VScrollBar_pnt.Minimum;
            VScrollBar_pnt.Value = pnt;    // これをやると ListView_pnt.Items[0].Text には pnt が入る
            pnt_number_disp();
            VScrollBar_pnt.Focus();    // Thread_pnt が機能するように
        }

        /// <summary>
        /// With the caption "Start" this configures SerialPort1 from the COM number and
        /// ComboBox_mpccom, opens it, sends the registration commands on port 1, calls
        /// check_mpc_ver1, writes the handle file and starts Timer1 at 50 ms; with "Stop" it calls
        /// Stop_Proc. The do loop repeats only when the failure dialog is closed with Cancel.
        /// </summary>
        private void Button_Start_Click(object sender, EventArgs e)
        {
            string msgbuf;
            bool Retry_Flag = false;
            do
            {
                try
                {
                    if (Strings.StrComp(Button_Start.Text, "Start", Constants.vbBinaryCompare) == 0)
                    {
                        RichTextBox_print.Font = new System.Drawing.Font("ＭＳ ゴシック", (float)(print_font_size), System.Drawing.FontStyle.Regular);
                        if (!Information.IsNumeric(ComboBox_PortNumber.Text))
                        {
                            MessageBox.Show("Select COM Number", "MPC Monitor");
                            return;
                        }
                        Button_Start.Enabled = false;
                        OptionToolStripMenuItem.Enabled = false;
                        COMPortSearchToolStripMenuItem.Enabled = false;
                        RichTextBox_print.Clear();
                        RichTextBox_print.ScrollBars = RichTextBoxScrollBars.None;  // スクロールする
                        RichTextBox_print.ScrollBars = RichTextBoxScrollBars.Both;
                        TextBox_log.Clear();
                        // All three selections set mpc_port to 1; only the baud rate differs.
                        switch (ComboBox_mpccom.SelectedIndex)
                        {
                            case 0:  // User 38400[bps],8bit,none,1bit,XON/XOFF
                                mpc_port = 1;
                                mpc_baud = 38400;
                                break;
                            case 1:  // User 115200[bps],8bit,none,1bit,XON/XOFF (旧:Program 38400[bps]->ファームで対応するのでユーザーのみでよい)
                                mpc_port = 1;
                                mpc_baud = 115200;
                                break;
                            case 2:  // Program 115200[bps],8bit,none,1bit,XON/XOFF
                                mpc_port = 1;
                                mpc_baud = 115200;
                                break;
                            default:
                                throw new Exception("Select MPC Port");
                        }
                        SerialPort1.PortName = "COM" + ComboBox_PortNumber.Text;
                        SerialPort1.BaudRate = mpc_baud;
                        SerialPort1.DataBits = 8;
                        SerialPort1.ReadBufferSize = 4096;   // default = 4096
                        SerialPort1.Parity = System.IO.Ports.Parity.None;
                        SerialPort1.Handshake = System.IO.Ports.Handshake.None;
                        SerialPort1.StopBits = System.IO.Ports.StopBits.One;
                        // This encoding governs how Write, ReadTo and ReadChar convert between
                        // strings and bytes for every MPC_Command variant.
                        SerialPort1.Encoding = System.Text.Encoding.GetEncoding("shift_jis");
                        SerialPort1.ReadTimeout = Conversions.ToInteger(Serial_Readtimeout);
                        SerialPort1.Open();
                        if (CheckBox_TopMost.Checked)
                        {
                            TopMost = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    msgbuf = ex.Message + "\r\n";
                    MessageBox.Show(msgbuf, "MPC Monitor");
                    // mpc_port is reset to 0 first so Stop_Proc skips its "CMD$ 0" exchange on a
                    // port that failed to open; open errors end the click with no retry.
                    mpc_port = 0;
                    Stop_Proc();
                    return;
                }

                try
                {
                    if (Strings.StrComp(Button_Start.Text, "Start", Constants.vbBinaryCompare) == 0)
                    {
                        // On a retry the flush follows the Ctrl-A and the wait, so output still
                        // arriving from the interrupted state is dropped before the next command.
                        if (Retry_Flag)
                        {
                            Retry_Flag = false;
                            SerialPort1.Write("\x1");   // CTRL-Aで復帰(全ストップ復帰）
                            System.Threading.Thread.Sleep(2000);    // LISTを終わらせるまでの時間を見込む
                            SerialPort1.DiscardInBuffer();
                        }
                        System.Threading.Thread.Sleep(100);
                        if (mpc_port == 1)
                        {
                            // An empty command sends just "\r" through MPC_Command.
                            MPC_Command("");             // \0 cmd=0 右記サブルーチン以外のものは直ちにキャンセル
                            MPC_Command("CMD$");
                            ToolStripStatusLabel4.Text = "[CMD$]";
                            GroupBox_log.Enabled = false;
                            TabControl1.TabPages[tab_file].Enabled = true;
                            TextBox_log.Text = "Program Port接続で使用できません。";

                        }
                        else
                        {
                            GroupBox_log.Enabled = true;
                            TabControl1.TabPages[tab_file].Enabled = false;
                            RichTextBox_print.Text = " User Port接続で使用できません。";
                        }

                        // A false result stops the session without the failure dialog below.
                        if (!check_mpc_ver1())
                        {
                            Stop_Proc();
                            return;
                        }
                        ToolStripStatusLabel2.Text = "Connect to MPC-" + mpc_type.ToString() + " Ver" + mpc_ver.ToString() + " Pnt" + TextBox_pntmax.Text;
                        if (mpc_port == 0)
                        {
                            ToolStripStatusLabel1.Text = "  FTMWでコマンドを実行するときは Stop して下さい。エラーになります。";
                        }
                        // The error log is deleted at each successful connect.
                        System.IO.File.Delete(My.MyProject.Application.CommonAppDataPath + @"\MPC_Monitor_ErrorLog.txt");
                        Button_Start.Text = "Stop";
                        TabControl1.Enabled = true;
                        Panel_ComPort.Enabled = false;
                        command_ans_error = 0;
                        Timer1.Interval = 50;
                        Timer1.Enabled = true;
                        timer_runable = true;
                        // ここでハンドル値をShift_JISで出力
                        TextBox_hwd.Text = Conversions.ToString(TextBox_hwd.Handle.ToInt32());
                        // The file is overwritten rather than appended and Stop_Proc deletes it,
                        // so it exists only while connected.
                        System.IO.StreamWriter MusenWrite = new System.IO.StreamWriter(My.MyProject.Application.CommonAppDataPath + @"\MPC_Monitor_hwd.txt", false, System.Text.Encoding.GetEncoding("Shift_JIS"));
                        MusenWrite.Write(TextBox_hwd.Text);
                        MusenWrite.Close();
                    }
                    else
                    {
                        Button_Start.Enabled = false;
                        Stop_Proc();
                    }
                }
                catch (Exception ex)
                {
                    // The port is closed through Stop_Proc before Dialog3 shows the checklist;
                    // Cancel sets Retry_Flag, and since Stop_Proc reset the caption to "Start" the
                    // next pass reopens the port.
                    mpc_port = 0;
                    Stop_Proc();
                    if (!english)
                    {
                        msgbuf = "MPCとの接続に失敗しました。\r\n(" + ex.Message + ")\r\n\r\n";
                        msgbuf = msgbuf + "[確認]" + "\r\n";
                        msgbuf = msgbuf + "  MPCの電源、動作、" + "\r\n";
                        msgbuf = msgbuf + "  ケーブル、通信ポート(PC COM、MPC Port）、通信速度" + "\r\n";
                        msgbuf = msgbuf + "  TASK 0 のEND終了(MPC-3000除く)... など";
                    }
                    else
                    {
                        msgbuf = "Can not connect to the MPC.\r\n(" + ex.Message + ")\r\n\r\n";
                        msgbuf = msgbuf + "[Confirmation]" + "\r\n";
                        msgbuf = msgbuf + "  MPC power" + "\r\n";
                        msgbuf = msgbuf + "  Cable connection, Serial port No. , Baud Rate" + "\r\n";
                        msgbuf = msgbuf + "  END of the TASK 0 ...etc";
                    }

                    My.MyProject.Forms.Dialog3.Label1.Text = msgbuf;
                    if (My.MyProject.Forms.Dialog3.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        Application.DoEvents();    // Message Queue をクリアして画面書き換え
                        Retry_Flag = true;
                    }
                }
            } while (Retry_Flag); // do until の終わり
            // The early returns above skip these lines, leaving the button as the earlier code set
            // it.
            Button_Start.Enabled = true;
            Total_TimeOut_Count = 0;
        }

        /// <summary>
        /// Start sequence without the retry loop. It differs in an 8192-byte read buffer, selection
        /// 2 choosing mpc_port 0 at 38400 baud, a point limit taken from mpc_type, and showing the
        /// backup group; with mpc_port 0 no registration commands are sent.
        /// </summary>
        private void Start_Stop()
        {
            string error_detail;
            try
            {
                if (Strings.StrComp(Button_Start.Text, "Start", Constants.vbBinaryCompare) == 0)
                {
                    if (!Information.IsNumeric(ComboBox_PortNumber.Text))
                    {
                        MessageBox.Show("Select COM Number", "MPC Monitor");
                        return;
                    }
                    Button_Start.Enabled = false;
                    OptionToolStripMenuItem.Enabled = false;
                    COMPortSearchToolStripMenuItem.Enabled = false;
                    RichTextBox_print.Clear();
                    RichTextBox_print.ScrollBars = RichTextBoxScrollBars.None;    // スクロールする
                    RichTextBox_print.ScrollBars = RichTextBoxScrollBars.Both;
                    TextBox_log.Clear();
                    switch (ComboBox_mpccom.SelectedIndex)
                    {
                        case 0:  // User 38400[bps],8bit,none,1bit,XON/XOFF
                            mpc_port = 1;
                            mpc_baud = 38400;
                            break;
                        case 1:  // User 115200[bps],8bit,none,1bit,XON/XOFF (旧:Program 38400[bps]->ファームで対応するのでユーザーのみでよい)
                            mpc_port = 1;
                            mpc_baud = 115200;
                            break;
                        case 2:  // Program 38400[bps],8bit,none,1bit,XON/XOFF
                            // Only here does a selection pick mpc_port 0, which makes MPC_Command
                            // use the "$"-prefixed form read up to ETX.
                            mpc_port = 0;
                            mpc_baud = 38400;
                            break;
                        default:
                            throw new Exception("Select MPC Port");
                    }
                    SerialPort1.PortName = "COM" + ComboBox_PortNumber.Text;
                    SerialPort1.BaudRate = mpc_baud;
                    SerialPort1.DataBits = 8;
                    SerialPort1.ReadBufferSize = 8192;   // default = 4096
                    SerialPort1.Parity = System.IO.Ports.Parity.None;
                    SerialPort1.Handshake = System.IO.Ports.Handshake.None;
                    SerialPort1.StopBits = System.IO.Ports.StopBits.One;
                    SerialPort1.Encoding = System.Text.Encoding.GetEncoding("Shift_JIS");
                    SerialPort1.ReadTimeout = Conversions.ToInteger(Serial_Readtimeout);
                    SerialPort1.Open();
                    if (CheckBox_TopMost.Checked)
                    {
                        TopMost = true;
                    }
                }
            }
            catch (Exception ex)
            {
                error_detail = ex.Message + "\r\n";
                MessageBox.Show(error_detail, "MPC Monitor");
                mpc_port = 0;
                Stop_Proc();
                return;
            }

            try
            {
                if (Strings.StrComp(Button_Start.Text, "Start", Constants.vbBinaryCompare) == 0)
                {
                    System.Threading.Thread.Sleep(100);
                    if (mpc_port == 1)
                    {
                        MPC_Command("");             // \0 cmd=0 右記サブルーチン以外のものは直ちにキャンセル
                        MPC_Command("CMD$");               // PC Linkコマンド登録
                        ToolStripStatusLabel4.Text = "[CMD$]";
                        GroupBox_log.Enabled = false;
                        TabControl1.TabPages[tab_file].Enabled = true;
                        TextBox_log.Text = "Program Port接続で使用できません。";
                    }
                    else
                    {
                        GroupBox_log.Enabled = true;
                        TabControl1.TabPages[tab_file].Enabled = false;
                        RichTextBox_print.Text = " User Port接続で使用できません。";
                    }


                    if (!check_mpc_ver1())
                    {
                        Stop_Proc();
                        return;
                    }

                    // mpc_type 2200 gives a limit of 32000, 2000 gives 20000, and 1000 or 0 give
                    // 7000; any other type keeps the previous values. The scroll maximum is the
                    // limit plus 2, so 32000 gives 32002.
                    if (mpc_type == 2200)
                    {
                        TextBox_pntmax.Text = Conversions.ToString(32000);
                        Label_pntmax.Text = "(Max " + Conversions.ToString(32000) + ")";
                        VScrollBar_pnt.Maximum = (int)Math.Round(Conversion.Val(TextBox_pntmax.Text) + 2d);
                    }
                    if (mpc_type == 2000)
                    {
                        TextBox_pntmax.Text = Conversions.ToString(20000);
                        Label_pntmax.Text = "(Max " + Conversions.ToString(20000) + ")";
                        VScrollBar_pnt.Maximum = (int)Math.Round(Conversion.Val(TextBox_pntmax.Text) + 2d);
                    }
                    if (mpc_type == 1000)
                    {
                        TextBox_pntmax.Text = Conversions.ToString(7000);
                        Label_pntmax.Text = "(Max " + Conversions.ToString(7000) + ")";
                        VScrollBar_pnt.Maximum = (int)Math.Round(Conversion.Val(TextBox_pntmax.Text) + 2d);
                    }
                    if (mpc_type == 0)
                    {
                        TextBox_pntmax.Text = Conversions.ToString(7000);
                        Label_pntmax.Text = "(Max " + Conversions.ToString(7000) + ")";
                        VScrollBar_pnt.Maximum = (int)Math.Round(Conversion.Val(TextBox_pntmax.Text) + 2d);
                    }

                    ToolStripStatusLabel2.Text = "Connect to MPC-" + mpc_type.ToString() + " Ver" + mpc_ver.ToString();
                    if (mpc_port == 0)
                    {
                        ToolStripStatusLabel1.Text = "  FTMWでコマンドを実行するときは Stop して下さい。エラーになります。";
                    }
                    Button_Start.Text = "Stop";
                    TabControl1.Enabled = true;
                    // The backup controls shown here are hidden and disabled again by Stop_Proc.
                    GroupBox_BKP.Visible = true;
                    GroupBox_BKP.Enabled = true;
                    CheckBox_BKP.Enabled = true;
                    Panel_ComPort.Enabled = false;
                    command_ans_error = 0;
                    Timer1.Interval = 50;
                    Timer1.Enabled = true;
                    timer_runable = true;
                }
                else
                {
                    Button_Start.Enabled = false;
                    Stop_Proc();
                }
            }
            catch (Exception ex)
            {
                // Failures are reported in one message box; unlike Button_Start_Click there is no
                // retry.
                mpc_port = 0;
                Stop_Proc();
                error_detail = ex.Message + "\r\n";
                error_detail = error_detail + "MPC は動作していますか。" + "\r\n";
                error_detail = error_detail + "PC COM, MPC Port は合っていますか。";
                MessageBox.Show(error_detail, "MPC Monitor");
            }

            Button_Start.Enabled = true;
            Total_TimeOut_Count = 0;
        }
    }
}
