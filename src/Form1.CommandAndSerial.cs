/*
 * Event handlers on the main form send text commands to the controller through MPC_Command and
 * show the replies in its list, log and console boxes. Command-sending handlers first return while
 * IsEventProcessing is set and otherwise call SetEventProcessing, then disable their own button
 * until the exchange ends. Incoming serial data arrives in SerialPort1_DataReceived, which hands
 * each chunk to RichDisp on the UI thread through BeginInvoke and tracks the prompt that sets
 * BKP_Mode. The invoking flag, set by RichDisp, makes the receive handler wait until the previous
 * chunk has been drawn.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VB2010_MPC_Monitor.My;

namespace VB2010_MPC_Monitor;

public partial class Form1 : System.Windows.Forms.Form
{
    /// <summary>
    /// Delegate type used with BeginInvoke to pass one received string to RichDisp on the UI
    /// thread.
    /// </summary>
    public delegate void MyDelegate(string str);

    /// <summary>
    /// Sends the typed command, appends the reply to the response box and moves the command to the
    /// top of the ComboBox history.
    /// </summary>
    private void Button_cmd_Click(object sender, System.EventArgs e)
    {
        if (IsEventProcessing)
            return;
        SetEventProcessing();
        Label_cmd_exec.Text = "";
        ComboBox_cmd.Focus();
        System.Windows.Forms.Application.DoEvents();
        string tmp_ans;
        string cmd_str = ComboBox_cmd.Text.Trim();
        // An empty command shows a message and returns before the timer is stopped, so polling
        // state is left as it was.
        if (cmd_str == "")
        {
            System.Windows.Forms.MessageBox.Show("コマンドを入力してください", "MPC Monitor");
            return;
        }

        try
        {
            // コマンド処理
            Button_cmd.Enabled = false;
            // Polling is paused for the whole exchange; timer_runable, Timer1 and the button are
            // restored at the end on both the success and the failure path.
            timer_runable = false;
            Timer1.Enabled = false;
            tmp_ans = MPC_Command(cmd_str);
            // The text shown is the command_ans field, not the value returned into tmp_ans.
            TextBox_cmd_res.AppendText(command_ans + "\r\n#");

            // リストボックスに並び変え
            for (int i = ComboBox_cmd.Items.Count - 1; i >= 0; i -= 1)
            {
                // Every exact, case-sensitive match is removed first, so the history holds each
                // command once.
                if (Operators.ConditionalCompareObjectEqual(ComboBox_cmd.Items[i], cmd_str, false))
                    ComboBox_cmd.Items.RemoveAt(i);
            }

            // Adds a slot at the end, shifts every entry down one place and writes the command at
            // index 0; e.g. [A, B, C] with command B becomes [A, C], then [A, C, ""], [A, A, C]
            // and finally [B, A, C].
            ComboBox_cmd.Items.Add("");
            for (int i = ComboBox_cmd.Items.Count - 1; i >= 1; i -= 1)
                ComboBox_cmd.Items[i] = ComboBox_cmd.Items[i - 1];
            ComboBox_cmd.Items[0] = cmd_str;
            ComboBox_cmd.Text = cmd_str;
            Label_cmd_exec.Text = "Executed";
            System.Windows.Forms.Application.DoEvents();
            // Keeps "Executed" visible for half a second before it is cleared.
            System.Threading.Thread.Sleep(500);
            Label_cmd_exec.Text = "";
        }
        catch (Exception ex)
        {
            string tmp_sts = ex.Message + "\r\n";
            tmp_sts = tmp_sts + cmd_str + "\r\n";
            tmp_sts = tmp_sts + "実行できないコマンドと思われます。\r\n" + "MPCのプログラムを再起動する必要があるかもしれません。\r\n";
            System.Windows.Forms.MessageBox.Show(tmp_sts, "MPC Monitor");
            System.Windows.Forms.Application.DoEvents();
            // Sent after a failed command in case the controller stopped answering. If this fails
            // too, the failure has already been shown, and polling and the button still resume.
            try
            {
                MPC_Command("Q"); // MPCが応答しなくなった時を想定して
            }
            catch (Exception)
            {
            }
            System.Threading.Thread.Sleep(500);
        }

        timer_runable = true;
        Timer1.Enabled = true;
        Button_cmd.Enabled = true; // 最後にやらないとコマンド処理が２重で発生する可能性がある
    }

    /// <summary>
    /// Return in the command box runs the same path as clicking Button_cmd.
    /// </summary>
    private void ComboBox_cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {

        // Return キー
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            Button_cmd.PerformClick();
        }
    }

    /// <summary>
    /// Lists the controller program from a starting line number or label: one "LIST &lt;start&gt;"
    /// followed by nine plain "LIST" calls, each answer becoming one line.
    /// </summary>
    private void Button_list_Click(object sender, System.EventArgs e)
    {
        if (IsEventProcessing)
            return;
        SetEventProcessing();

        Button_list.Enabled = false;
        // A selection in the listing is taken as the new start, so a label or line number can be
        // picked straight from the text.
        if (RichTextBox_list.SelectionLength > 0)
        {
            ComboBox_beginstep.Text = RichTextBox_list.SelectedText;
        }

        RichTextBox_list.Clear();
        string tmp_ans;
        string tmp_beginstep = ComboBox_beginstep.Text.Trim();
        if (tmp_beginstep == "")
        {
            System.Windows.Forms.MessageBox.Show("開始行番号またはラベルを指定してください", "MPC Monitor");
            Button_list.Enabled = true;
            ComboBox_beginstep.Focus();
            return;
        }

        try
        {
            // '初回
            tmp_beginstep = tmp_beginstep.Replace(":", ""); // ラベル記述されていたら取る
            // A comment marker is cut only when it is not the first character; e.g. "START: '
            // main" becomes "START ' main", is cut at index 6 to "START " and is trimmed to
            // "START".
            int i = tmp_beginstep.IndexOf("/*");
            if (i > 0)
            {
                tmp_beginstep = tmp_beginstep.Substring(0, i);
            }

            i = tmp_beginstep.IndexOf("'");
            if (i > 0)
            {
                tmp_beginstep = tmp_beginstep.Substring(0, i);
            }

            tmp_beginstep = tmp_beginstep.Trim(); // 前後のスペースを取る
            tmp_ans = MPC_Command("LIST " + tmp_beginstep);
            tmp_ans = tmp_ans.Replace("\t", " "); // タブコードでリッチテキスト描画が狂う対策
            RichTextBox_list.SelectedText = tmp_ans + "\r\n";
            // Val reads the leading number of the answer, so a reply such as "120 ..." passes,
            // while a reply with no positive leading number stops the listing after it has been
            // shown.
            if (Conversion.Val(tmp_ans) <= 0d) // 行番号以外が帰ってきた時はエラー
            {
                RichTextBox_list.SelectedText = "Invaid Parameter";
                Button_list.Enabled = true;
                return;
            }

            int j = 0;
            // Runs for j = 0 through 8, giving nine more lines after the first.
            do
            {
                tmp_ans = MPC_Command("LIST");
                tmp_ans = tmp_ans.Replace("\t", " "); // タブコードでリッチテキスト描画が狂う対策
                RichTextBox_list.SelectedText = tmp_ans + "\r\n";
                j += 1;
            }
            while (j <= 8);
            RichTextBox_list.SelectionStart = RichTextBox_list.TextLength;
            RichTextBox_list.ScrollToCaret();

            // リストボックスに並び変え
            for (int i1 = ComboBox_beginstep.Items.Count - 1; i1 >= 0; i1 -= 1)
            {
                if (Operators.ConditionalCompareObjectEqual(ComboBox_beginstep.Items[i1], tmp_beginstep, false))
                    ComboBox_beginstep.Items.RemoveAt(i1);
            }

            ComboBox_beginstep.Items.Add("");
            for (int i1 = ComboBox_beginstep.Items.Count - 1; i1 >= 1; i1 -= 1)
                ComboBox_beginstep.Items[i1] = ComboBox_beginstep.Items[i1 - 1];
            ComboBox_beginstep.Items[0] = tmp_beginstep;
            ComboBox_beginstep.Text = tmp_beginstep;
            // Button_next is enabled only after a listing has started successfully.
            Button_next.Enabled = true;
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message + "\r\n" + tmp_beginstep, "MPC Monitor");
        }

        Button_list.Enabled = true;
        // Returns focus to the sender by a late-bound call to its focus method.
        NewLateBinding.LateCall(sender, null, "focus", new object[0], null, null, null, true);
    }

    /// <summary>
    /// Continues the listing with ten more "LIST" calls (i = 0 through 9), appended at the end of
    /// the text.
    /// </summary>
    private void Button_next_Click(object sender, System.EventArgs e)
    {
        if (IsEventProcessing)
            return;
        SetEventProcessing();
        Button_next.Enabled = false;
        string tmp_str = "LIST";
        string tmp_ans;
        try
        {
            RichTextBox_list.SelectionStart = RichTextBox_list.TextLength;
            int i = 0;
            do
            {
                tmp_ans = MPC_Command(tmp_str);
                tmp_ans = tmp_ans.Replace("\t", " "); // タブコードでリッチテキスト描画が狂う対策
                RichTextBox_list.SelectedText = tmp_ans + "\r\n";
                i += 1;
            }
            while (i <= 9);
            RichTextBox_list.SelectionStart = RichTextBox_list.TextLength;
            RichTextBox_list.ScrollToCaret();
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message + "\r\n" + tmp_str, "MPC Monitor");
        }

        Button_next.Enabled = true;
        Button_next.Focus();
    }

    private void Button_listclr_Click(object sender, System.EventArgs e)
    {
        RichTextBox_list.Clear();
    }

    private void ComboBox_beginstep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {

        // Return キー
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            Button_list.PerformClick();
        }
    }

    /// <summary>
    /// Setting NewWidth to the current width and cancelling keeps the column at its size while the
    /// user drags the divider.
    /// </summary>
    private void ListView_vari_ColumnWidthChanging(object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e)
    {
        e.NewWidth = ListView_vari.Columns[e.ColumnIndex].Width;
        e.Cancel = true;

        // 変数値を表示する幅が変えられないようにする
    }

    private void ListView_task_ColumnWidthChanging(object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e)
    {
        e.NewWidth = ListView_task.Columns[e.ColumnIndex].Width;
        e.Cancel = true;

        // タスク状態を表示する幅が変えられないようにする
    }

    private void ListView_pnt_ColumnWidthChanging(object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e)
    {
        e.NewWidth = ListView_pnt.Columns[e.ColumnIndex].Width;
        e.Cancel = true;

        // 変数値を表示する幅が変えられないようにする
    }

    /// <summary>
    /// Reads the controller log from the top: "LOG 1", then repeated "LOG" calls until an answer
    /// contains "-Log End-".
    /// </summary>
    private void Button_log_top_Click(object sender, System.EventArgs e)
    {
        if (IsEventProcessing)
            return;
        SetEventProcessing();
        TextBox_log.SelectionStart = TextBox_log.TextLength;
        Button_log_top.Enabled = false;
        string tmp_ans, tmp_str = "";
        try
        {
            tmp_str = "LOG 1";
            tmp_ans = MPC_Command(tmp_str); // 記録を終了し、表示位置を先頭にする
            TextBox_log.SelectedText = tmp_ans + "\r\n";

            // ログ再開なし、または空ログだった場合
            if (tmp_ans.IndexOf("-Log End-") > -1)
            {
                Button_log_top.Enabled = true;
                return;
            }

            int i = 0;
            // At most 3001 reads (i = 0 through 3000) are made, so a log with no end marker still
            // stops.
            do
            {
                tmp_str = "LOG";
                tmp_ans = MPC_Command(tmp_str); // 表示行番号を進め、内容を表示する
                TextBox_log.SelectedText = tmp_ans + "\r\n";
                if (tmp_ans.IndexOf("-Log End-") > -1)
                    break;
                i += 1;
            }
            while (i <= 3000);
            // The notice label is shown after reading, as the log recording was stopped by "LOG
            // 1"; Button_log_restart hides it again.
            Label_log_notice.Show();
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message + "\r\n" + tmp_str, "MPC Monitor");
        }

        Button_log_top.Enabled = true;
    }

    /// <summary>
    /// Sends "LOG 3", writes a continue marker into the log box and hides the notice label.
    /// </summary>
    private void Button_log_restart_Click(object sender, System.EventArgs e)
    {
        if (IsEventProcessing)
            return;
        SetEventProcessing();
        TextBox_log.SelectionStart = TextBox_log.TextLength;
        Button_log_restart.Enabled = false;
        string tmp_str = "LOG 3";
        try
        {
            MPC_Command(tmp_str);
            TextBox_log.SelectedText = "<< Continue >>\r\n";
            Label_log_notice.Hide();
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message + "\r\n" + tmp_str, "MPC Monitor");
        }

        Button_log_restart.Enabled = true;
    }

    /// <summary>
    /// Asks for confirmation, then sends "LOG 0", writes a reset marker and shows the notice label;
    /// answering No sends nothing.
    /// </summary>
    private void Button_log_clear_Click(object sender, System.EventArgs e)
    {
        if (IsEventProcessing)
            return;
        SetEventProcessing();
        TextBox_log.SelectionStart = TextBox_log.TextLength;
        Button_log_clear.Enabled = false;
        string tmp_str = "LOG 0";
        string message = "記録内容を消去します。";
        if (System.Windows.Forms.MessageBox.Show(message, "MPC Monitor", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
        {
            try
            {
                MPC_Command(tmp_str);
                TextBox_log.SelectedText = "<< Reset >>\r\n";
                Label_log_notice.Show();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + "\r\n" + tmp_str, "MPC Monitor");
            }
        }

        Button_log_clear.Enabled = true;
    }

    private void Button_log_textclear_Click(object sender, System.EventArgs e)
    {
        TextBox_log.Clear();
    }

    private void ListView_pnt_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        VScrollBar_pnt.Focus();
    }

    /// <summary>
    /// Numbers the eight task rows from the scroll bar value; e.g. a value of 5 labels the rows 5
    /// through 12.
    /// </summary>
    private void task_number_disp()
    {
        int j = 0;
        do
        {
            ListView_task.Items[j].Text = Conversions.ToString(VScrollBar_task.Value + j);
            j += 1;
        }
        while (j <= 7);
    }

    /// <summary>
    /// Renumbers the rows, keeps focus on the scroll bar and redraws the group box at once instead
    /// of waiting for the next paint.
    /// </summary>
    private void VScrollBar_task_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
    {
        task_number_disp();
        ((System.Windows.Forms.VScrollBar)sender).Focus();
        GroupBox_tasklist.Update();
    }

    private void ListView_task_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        VScrollBar_task.Focus();
    }

    private void TextBox_pntmove_Enter(object sender, System.EventArgs e)
    {
        TextBox_Colored(sender, true);
    }

    private void TextBox_pntmove_Leave(object sender, System.EventArgs e)
    {
        TextBox_Colored(sender, false);
    }

    /// <summary>
    /// On Return, a whole number from 1 to the value in TextBox_pntmax triggers
    /// Button_pnt_itemmove; a number outside that range shows a message and clears the box.
    /// </summary>
    private void TextBox_pntmove_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        int gotoPnt;
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            try
            {
                // Text that does not convert moves focus to the point scroll bar and returns
                // before DoEvents runs.
                gotoPnt = Conversions.ToInteger(TextBox_pntmove.Text);
            }
            catch (Exception ex) // 数字に変換エラーの時は無視
            {
                VScrollBar_pnt.Focus();
                return;
            }

            if (gotoPnt >= 1 & gotoPnt <= Conversions.ToInteger(TextBox_pntmax.Text))
            {
                Button_pnt_itemmove.PerformClick();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Out of Point Number", "MPC Monitor");
                TextBox_pntmove.Text = "";
            }
        }

        // エスケープキー
        if (e.KeyCode == System.Windows.Forms.Keys.Escape)
        {
            VScrollBar_pnt.Focus();
        }

        System.Windows.Forms.Application.DoEvents();
    }

    /// <summary>
    /// Return in this box and in the two boxes below clicks the matching set button, so typed
    /// values go through the same handler as the button.
    /// </summary>
    private void TextBox_pntmax_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {

        // Return
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            Button_pntmax_set.PerformClick();
        }
    }

    private void TextBox_mbk_dt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {

        // Return
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            Button_setmbk.PerformClick();
        }
    }

    private void TextBox_variset_value_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {

        // Return
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            Button_variset.PerformClick();
        }
    }

    private void ExitToolStripMenuItem4_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Builds a text with program information, the application data path and the DPI of formg and
    /// size of sizef, and shows it in a message box.
    /// </summary>
    private void VersionToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        string tmp_str;
        tmp_str = "MPC Monitor Ver 1.76" + "\r\n" + "\r\n";
        tmp_str += "Built with Visual Studio Professional 2013\r\n";
        tmp_str += "(C) 2019 MELRIRIX Corporation" + "\r\n" + "\r\n";
        tmp_str = tmp_str + "Application Data Path \r\n  " + "\"" + MyApplication.CommonAppDataPath + "\"" + "\r\n";
        tmp_str = tmp_str + "\r\n" + "Dpi:" + Conversions.ToString(formg.DpiX) + "," + Conversions.ToString(formg.DpiY) + " sizeF:" + Conversions.ToString(sizef.Width) + "," + Conversions.ToString(sizef.Height) + "\r\n";
        System.Windows.Forms.MessageBox.Show(tmp_str, "MPC Monitor");
    }

    /// <summary>
    /// Shows the read timeout and invalid answer counters kept in Total_TimeOut_Count and
    /// command_ans_error.
    /// </summary>
    private void ErorrToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        string message;
        message = "";
        message = message + "Read Timeout \t" + Conversions.ToString(Total_TimeOut_Count) + "\r\n";
        message = message + "Invalid Answer \t" + Conversions.ToString(command_ans_error);
        System.Windows.Forms.MessageBox.Show(message, "MPC Monitor");
    }

    private void DeviceManagerToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        System.Diagnostics.Process.Start("devmgmt.msc");
    }

    /// <summary>
    /// Starts the helper executable from the application directory, choosing the second file name
    /// when english is set; a start failure shows the path with the error.
    /// </summary>
    private void FTM2KToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        string tmp_str = "";

        try
        {
            // ファイル取得
            if (!english)
                tmp_str = MyProject.Application.Info.DirectoryPath + "\\FTMW2K.exe";
            else
                tmp_str = MyProject.Application.Info.DirectoryPath + "\\FTMW2KE.exe";
            System.Diagnostics.Process.Start(tmp_str);
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message + "\r\n" + tmp_str);
        }
    }

    /// <summary>
    /// Runs on the serial port's own thread whenever data arrives; UI updates go through
    /// BeginInvoke.
    /// </summary>
    private void SerialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
    {
        int length;

        // Nothing is read while reception is not allowed or is stopped, leaving data in the port
        // buffer.
        if (!allow_serial_DataReceived | stop_serial_DataReceived)
        {
            return;
        }

        // Waits while RichDisp is still drawing the previous chunk.
        while (invoking)
        {
            System.Windows.Forms.Application.DoEvents();
        }

        // serial_Reading is set for the duration of the read and cleared in the finally block,
        // also after the return inside try.
        serial_Reading = true;
        try
        {
            serial_readBuffer = SerialPort1.ReadExisting();
            if (!CheckBox_BKP.Checked)
            {
                // Without BKP monitoring, each chunk, even an empty one, goes to the display
                // unchanged.
                BeginInvoke(new MyDelegate(RichDisp), new[] { serial_readBuffer });
            }
            else if (serial_readBuffer != "")
            {
                // A leading "?" is dropped only from the first chunk after mpc_command_flg was
                // set; the flag is cleared by any non-empty chunk.
                if (mpc_command_flg && Conversions.ToString(serial_readBuffer[0]) == "?")
                {
                    // 1行目の"?"は処理しない
                    serial_readBuffer = serial_readBuffer.Substring(1);
                }

                mpc_command_flg = false;
                BeginInvoke(new MyDelegate(RichDisp), new[] { serial_readBuffer });

                // BKPモード監視用
                bkp_prompt_tail += serial_readBuffer;
                // Only the last three received characters are kept, enough for a prompt split
                // across reads to still match; e.g. a tail "ab" plus "c\n#?" is "abc\n#?", cut to
                // "\n#?".
                length = bkp_prompt_tail.Length;
                if (length > 3)
                {
                    bkp_prompt_tail = bkp_prompt_tail.Substring(length - 3);
                }

                // The longer prompt is checked first because "\n#?" also contains "\n#"; a tail
                // with neither leaves BKP_Mode unchanged.
                if (bkp_prompt_tail.IndexOf("\n#?") >= 0)
                {
                    BKP_Mode = true;
                }
                else if (bkp_prompt_tail.IndexOf("\n#") >= 0)
                {
                    BKP_Mode = false;
                }
            }
            // Clears the third status label on the UI thread after each chunk.
            BeginInvoke(new System.Windows.Forms.MethodInvoker(() => ToolStripStatusLabel3.Text = ""));
            return;
        }
        catch (Exception ex) // COMポート強制取り外し時にここに来る？
        {
            // COMポート強制取り外し対応
            Interaction.MsgBox("SerialPort1_DataReceived " + ex.Message);
            // After a read error, pending input is discarded and the shared buffer emptied so the
            // next event starts clean.
            SerialPort1.DiscardInBuffer();
            serial_readBuffer = "";
        }
        finally
        {
            serial_Reading = false;
        }
    }

    /// <summary>
    /// Appends the shared serial_readBuffer to the print box only when printing is checked.
    /// </summary>
    public void DoUpdate(object sender, System.EventArgs e)
    {
        if (!CheckBox_print.Checked)
            return;
        RichTextBox_print.Focus();
        RichTextBox_print.AppendText(serial_readBuffer);
        // Drops whole lines from the top until the text is at most 5000 characters; the + 1
        // removes the line break after the first line.
        while (RichTextBox_print.Text.Length > 5000) // たまにここが長大になってサイズ確保のエラーになるのでブロック処理
        {
            {
                RichTextBox_print.Text = RichTextBox_print.Text.Remove(0, RichTextBox_print.Lines[0].Length + 1);
                System.Windows.Forms.Application.DoEvents();
            }
        }
        RichTextBox_print.SelectionStart = RichTextBox_print.TextLength;
        RichTextBox_print.ScrollToCaret();
        RichTextBox_print.ScrollToCaret();
    }

    /// <summary>
    /// Runs on the UI thread through BeginInvoke; invoking stays true until the end, and the
    /// receive handler waits on it. When printing is unchecked it returns before setting the flag
    /// or looking for ETX.
    /// </summary>
    public void RichDisp(string str)
    {
        if (!CheckBox_print.Checked)
            return;
        invoking = true;

        // テキスト変換
        str = str.Replace("\n", "\r\n");
        str = str.Replace("\r", "");
        // An ETX marks the end of a transmission; it is removed from the text and recorded in
        // etx_received so the identification string can be removed below.
        if (str.IndexOf('\x3') >= 0) // ETXが飛んできたら
        {
            str = str.Replace("\x3", "");
            etx_received = true;
        }

        try
        {
            RichTextBox_print_remove(200, 50);
            RichTextBox_print.AppendText(str);
            System.Windows.Forms.Application.DoEvents();
        }
        catch (StackOverflowException ex) // 本家のNativeWindowからの参照時の処理
        {
            System.Windows.Forms.MessageBox.Show(ex.Message, "MPC Monitor");
        }
        catch (Exception ex)
        {
            // 一部表示が更新されない問題の対策
        }

        // Sends WM_VSCROLL with SB_BOTTOM (7) so the box follows new text only while it has no
        // focus, leaving the view alone while the user is in it.
        if (!RichTextBox_print.Focused)
            SendMessage(RichTextBox_print.Handle, WM_VSCROLL, 7, 0);
        // Removal happens only once an ETX has been seen, and etx_received is reset only when the
        // string is found.
        if (etx_received && RichTextBox_print.Text.IndexOf("MPC-684f ADVFSC(r) REV-3.00") >= 0) // 最後の自分のIDが入っていたら
        {
            {
                RichTextBox_print.Text = RichTextBox_print.Text.Replace("MPC-684f ADVFSC(r) REV-3.00", "");
                RichTextBox_print.SelectionStart = RichTextBox_print.TextLength;
                etx_received = false;
            }
        }
        invoking = false;
    }

    private void Button_printclear_Click(object sender, System.EventArgs e)
    {
        RichTextBox_print.Clear();
        RichTextBox_print.Focus();
    }

    /// <summary>
    /// Copies the current settings into Dialog1, shows it modally and reads the values back only on
    /// OK.
    /// </summary>
    private void OptionToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        MyProject.Forms.Dialog1.TextBox_serialtimeout.Text = Serial_Readtimeout.ToString();
        MyProject.Forms.Dialog1.TextBox_Serialdelay.Text = Serial_WriteReadDelay.ToString();
        MyProject.Forms.Dialog1.CheckBox_HoldScreenSize.Checked = HoldScreenSize;
        MyProject.Forms.Dialog1.CheckBox_no_version_check.Checked = no_version_check;
        MyProject.Forms.Dialog1.CheckBox_ErrorLog.Checked = error_logging;
        MyProject.Forms.Dialog1.ComboBox_FontSize.Text = Conversions.ToString(print_font_size);
        try
        {
            if (MyProject.Forms.Dialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // Values are read back in order, so one that fails to convert stops the rest; e.g.
                // a font size of "abc" keeps the first five new values and leaves print_font_size
                // unchanged.
                Serial_Readtimeout = Conversions.ToInteger(MyProject.Forms.Dialog1.TextBox_serialtimeout.Text);
                Serial_WriteReadDelay = Conversions.ToInteger(MyProject.Forms.Dialog1.TextBox_Serialdelay.Text);
                HoldScreenSize = MyProject.Forms.Dialog1.CheckBox_HoldScreenSize.Checked;
                no_version_check = MyProject.Forms.Dialog1.CheckBox_no_version_check.Checked;
                error_logging = MyProject.Forms.Dialog1.CheckBox_ErrorLog.Checked;
                print_font_size = Conversions.ToInteger(MyProject.Forms.Dialog1.ComboBox_FontSize.Text);
            }
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message + " at Menu Option", "MPC Monitor");
        }
    }

    /// <summary>
    /// Disables the file controls around Program_Load, then empties the file edit list before
    /// enabling them again.
    /// </summary>
    private void Button_prg_load_Click(object sender, System.EventArgs e)
    {
        File_Control_Disable(0);
        Program_Load();
        ComboBox_file_edit.Text = "";
        ComboBox_file_edit.Items.Clear();
        File_Control_Enable();
        RichTextBox_print.Focus();
    }
}
