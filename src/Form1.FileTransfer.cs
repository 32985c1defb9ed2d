/*
 * Moves BASIC program (F2K), point (P2K) and MBK files between disk and the device on SerialPort1,
 * and starts or stops the program held in the device. Each load clears the device store, sends the
 * file line by line as typed commands and copies the replies into RichTextBox_print. Each save
 * sends a listing command and collects reply lines until a read throws, usually the timeout once
 * the device stops sending. Every transfer runs between File_Control_Disable and
 * File_Control_Enable, which pause background serial handling and the timer and set a short read
 * timeout. The shared process_abort flag, set by the abort and quit buttons, is polled after each
 * line; Application.DoEvents lets those clicks arrive during a loop. Files are read and written as
 * Shift_JIS.
 */
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace VB2010_MPC_Monitor;

public partial class Form1 : global::System.Windows.Forms.Form
{
    /// <summary>
    /// Collects the reply to one program line when it arrives in two reads; it is printed and reset
    /// to empty after each line.
    /// </summary>
    private string m_lineResponse;
    /// <summary>
    /// Last point file opened, reused as the default name in the open dialog.
    /// </summary>
    private string m_pointFilePath;
    /// <summary>
    /// Point and MBK saves keep their own paths, separate from the load paths, so loading a file
    /// does not change the default save name.
    /// </summary>
    private string m_pointSaveFilePath;
    private string m_mbkFilePath;
    private string m_mbkSaveFilePath;

    /// <summary>
    /// Loads an F2K program into the device. Lines starting with '*' are also listed as labels in
    /// Form2, '#' lines are reported and not sent, and the device numbers the lines with RENUM 10
    /// when the load was not aborted.
    /// </summary>
    private void Program_Load()
    {
        var line_count = 0;
        m_lineResponse ??= string.Empty;
        var tbuf = string.Empty;
        var strline = string.Empty;
        OpenFileDialog1.Title = "プログラム読込";
        OpenFileDialog1.FileName = Program_Name;
        OpenFileDialog1.Filter = "F2K File|*.F2K";
        // Cancelling the dialog does nothing, and Program_Name keeps its old value.
        if (OpenFileDialog1.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
        {
            global::System.Windows.Forms.Application.DoEvents();
            Program_Name = OpenFileDialog1.FileName;
            try
            {
                using var reader = new global::System.IO.StreamReader(Program_Name, global::System.Text.Encoding.GetEncoding("shift_jis"));
                RichTextBox_print.Clear();
                RichTextBox_print.AppendText("/*** Loading... " + global::System.IO.Path.GetFileName(Program_Name) + " ***/ \r\n");
                global::System.Windows.Forms.Application.DoEvents();
                global::VB2010_MPC_Monitor.My.MyProject.Forms.Form2.ListView_label_list.Items.Clear();
                BKP_Mode = false;
                // 0x01 is sent and the "\n#" prompt awaited before NEW, so the device is idle at
                // its prompt; a read timeout here throws into the catch below.
                SerialPort1.Write("\u0001");
                SerialPort1.ReadTo("\n#");
                global::System.Threading.Thread.Sleep(500);
                MPC_Command("NEW");
                MPC_Command("ECHO 2");
                process_abort = false;
                // Reading stops at end of file, at a line containing END_OF_LOAD (that line is
                // never sent) or after the line on which process_abort was seen.
                while (reader.Peek() >= 0)
                {
                    strline = reader.ReadLine();
                    strline = strline.Replace("\t", " ");
                    line_count = checked(line_count + 1);
                    Label_proc.Text = Conversions.ToString(line_count);
                    global::System.Windows.Forms.Application.DoEvents();
                    if (strline.IndexOf("END_OF_LOAD") >= 0)
                        break;
                    tbuf = strline.Replace("  ", " ");
                    tbuf = tbuf.Trim();
                    if (tbuf != "" && Conversions.ToString(tbuf[0]) == "*")
                    {
                        tbuf = tbuf.Substring(1);
                        global::VB2010_MPC_Monitor.My.MyProject.Forms.Form2.ListView_label_list.Items.Add(tbuf);
                    }

                    var cp = strline.IndexOf("/*");
                    if (cp >= 0)
                        strline = strline.Remove(cp);
                    strline = strline.Trim(' ');
                    if (strline.Length > 0)
                    {
                        // A line whose first character after trimming is '#' would look like the
                        // device prompt, so it is reported as a syntax error with its file line
                        // number instead.
                        if (Conversions.ToString(strline[0]) == "#")
                        {
                            RichTextBox_print.AppendText("(Line " + line_count.ToString() + ") \r\n" + strline + "\r\n\tSyntax Error\r\n");
                        }
                        else
                        {
                            SerialPort1.Write(strline + "\r");
                            // The reply is read up to the first '#'. If that text holds no CRLF,
                            // the '#' was part of the reply rather than the prompt, so it is kept
                            // and the rest is read up to "\n#". For example, "A" then "B\r\n"
                            // gives "A#B".
                            var doc = SerialPort1.ReadTo("#");
                            if (doc.Length > 0)
                            {
                                if (doc.IndexOf("\r\n") < 0)
                                {
                                    m_lineResponse += doc + "#";
                                    doc = SerialPort1.ReadTo("\n#");
                                }

                                // Only CR and LF at the ends are trimmed; an empty first read
                                // prints nothing for that line.
                                m_lineResponse += doc.Trim(['\r', '\n']);
                                RichTextBox_print.AppendText("(Line " + line_count.ToString() + ") \r\n" + m_lineResponse + "\r\n");
                                m_lineResponse = "";
                            }
                        }
                    }

                    if (process_abort)
                        break;
                }

                reader.Close();
                // The pause gives the device time to finish before echo is set back with ECHO.
                global::System.Threading.Thread.Sleep(1000);
                MPC_Command("");
                MPC_Command("ECHO");
                // RENUM runs only after a full load; an aborted load leaves the line numbers as
                // sent.
                if (!process_abort)
                {
                    MPC_Command("");
                    MPC_Command("RENUM 10");
                }

                if (process_abort)
                    RichTextBox_print.AppendText("/*** Aborted ***/\r\n#");
                else
                    RichTextBox_print.AppendText("/*** Completed ***/\r\n#");
                // The variable lists in FormVlist are cleared because they described the program
                // that has just been replaced.
                global::VB2010_MPC_Monitor.My.MyProject.Forms.FormVlist.ListView_Constants.Items.Clear();
                global::VB2010_MPC_Monitor.My.MyProject.Forms.FormVlist.ListView_Valiables.Items.Clear();
                global::VB2010_MPC_Monitor.My.MyProject.Forms.FormVlist.ListView_Array.Items.Clear();
            }
            catch (global::System.Exception ex)
            {
                // Any I/O, encoding or serial timeout error ends the load with a message box;
                // commands already sent stay in the device.
                ProjectData.SetProjectError(ex);
                global::System.Windows.Forms.MessageBox.Show(ex.Message);
                ProjectData.ClearProjectError();
            }
        }
    }

    private void Button_prg_save_Click(object sender, global::System.EventArgs e)
    {
        // Mode 0 enables the abort button, so a save can be stopped with process_abort.
        File_Control_Disable(0);
        Prgram_save(0);
        File_Control_Enable();
        RichTextBox_print.Focus();
    }

    /// <summary>
    /// Saves the device program as an F2K file. With md 0, each listed line loses everything up to
    /// and including its first tab; a line with no tab gives IndexOf -1 and is kept whole.
    /// </summary>
    private void Prgram_save(int md)
    {
        var doc_buf = "";
        var rnum = 0;
        var prompt = "\n#";
        SaveFileDialog1.Title = "プログラム保存";
        SaveFileDialog1.FileName = Program_Name;
        SaveFileDialog1.Filter = "F2K File|*.F2K";
        if (SaveFileDialog1.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
        {
            global::System.Windows.Forms.Application.DoEvents();
            Program_Name = SaveFileDialog1.FileName;
            string strbuf;
            try
            {
                RichTextBox_print.Clear();
                RichTextBox_print.AppendText("/*** Saving... " + global::System.IO.Path.GetFileName(Program_Name) + " ***/\r\n");
                global::System.Windows.Forms.Application.DoEvents();
                process_abort = false;
                BKP_Mode = false;
                // 0x01 followed by the prompt wait stops whatever is running. The buffers are then
                // discarded so the listing starts clean.
                SerialPort1.Write("\u0001");
                SerialPort1.ReadTo(prompt);
                global::System.Threading.Thread.Sleep(500);
                SerialPort1.DiscardInBuffer();
                SerialPort1.DiscardOutBuffer();
                SerialPort1.Write("LIST 0 0\r");
                // The first line read is the device's echo of the LIST command and is not stored.
                strbuf = SerialPort1.ReadLine(); // Read Echo back
                // The loop has no normal exit. It ends when ReadLine throws, normally the read
                // timeout after the last line, or when the abort exception is thrown. The catch
                // block decides whether that was success.
                while (true)
                {
                    strbuf = SerialPort1.ReadLine();
                    rnum = checked(rnum + 1);
                    Label_proc.Text = Conversions.ToString(rnum);
                    if (md == 0)
                    {
                        var tab_pos = strbuf.IndexOf('\t');
                        strbuf = strbuf.Substring(checked(tab_pos + 1));
                    }

                    strbuf = strbuf.Trim(['\r', '\n']);
                    doc_buf = doc_buf + strbuf + "\r\n";
                    if (process_abort)
                    {
                        SerialPort1.Write("\u0001");
                        SerialPort1.ReadTo(prompt);
                        // On abort, 0x01 stops the listing and the prompt is consumed before the
                        // throw, so the partial listing is still written by the catch block.
                        throw new global::System.Exception("/*** Aborted ***/");
                    }

                    global::System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (global::System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // After a normal end, the prompt "#" is left unread because ReadLine waits for a
                // newline that never comes. A leftover of anything else, with no abort, means the
                // listing failed, and nothing is written.
                strbuf = SerialPort1.ReadExisting(); // End of Program Read
                if (strbuf.Trim() != "#" & !process_abort)
                {
                    RichTextBox_print.AppendText(ex.Message + "\r\n#");
                }
                else
                {
                    try
                    {
                        // The file is overwritten (append false) with every line gathered so far,
                        // including a partial listing after an abort.
                        var streamWriter = new global::System.IO.StreamWriter(Program_Name, false, global::System.Text.Encoding.GetEncoding("shift_jis"));
                        streamWriter.Write(doc_buf);
                        streamWriter.Close();
                    }
                    catch (global::System.Exception ex2)
                    {
                        // When writing fails, only the write error is shown and the
                        // Completed/Aborted message is skipped.
                        RichTextBox_print.AppendText(ex2.Message + "\r\n#");
                        ProjectData.ClearProjectError();
                        return;
                    }

                    if (process_abort)
                        RichTextBox_print.AppendText(ex.Message + "\r\n#");
                    else
                        RichTextBox_print.AppendText("/*** Completed ***/\r\n#");
                }

                ProjectData.ClearProjectError();
            }
        }
    }

    /// <summary>
    /// Starts the device program and shows the output left over when it returns. Re-entry is
    /// guarded by IsEventProcessing, and a run is refused while BKP_Mode marks a stop at a
    /// breakpoint.
    /// </summary>
    private void Button_prg_run_Click(object sender, global::System.EventArgs e)
    {
        if (IsEventProcessing)
            return;
        SetEventProcessing();
        // Button_prg_run is disabled during a run or transfer, so a click queued by DoEvents then
        // does nothing.
        if (!Button_prg_run.Enabled)
            return;
        if (BKP_Mode)
        {
            // At a breakpoint the message points the user to the Next or Trc buttons instead of
            // starting a new run.
            global::System.Windows.Forms.MessageBox.Show("Break Point で停止中\r継続は [Next] or [Trc]", "MPC Monitor");
            RichTextBox_print.Focus();
        }
        else
        {
            try
            {
                File_Control_Disable(0);
                // Quit stays enabled during the run. Because the run button is disabled, a quit
                // click only sets process_abort (see Button_prg_quit_Click).
                Button_prg_quit.Enabled = true;
                Button_file_abort.Enabled = false;
                Button_prg_run.Enabled = false;
                RichTextBox_print.Clear();
                CheckBox_print.Checked = true;
                global::System.Windows.Forms.Application.DoEvents();
                Program_Run();
                // A quit during the run is turned into 0x01 here, after Program_Run returns.
                if (process_abort)
                    SerialPort1.Write("\u0001");
                if (SerialPort1.BytesToRead > 0)
                {
                    var doc = SerialPort1.ReadExisting();
                    doc = doc.Replace("\r", "");
                    RichTextBox_print.SelectedText = doc;
                    // Output that starts with '?' is treated as a stop at a breakpoint, so
                    // BKP_Mode is set and the next Run click is refused.
                    if (doc.StartsWith("?"))
                        BKP_Mode = true;
                    else
                        BKP_Mode = false;
                }

                File_Control_Enable();
                RichTextBox_print.Focus();
            }
            catch (global::System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                global::System.Windows.Forms.MessageBox.Show(ex.Message + "\r\n", "MPC Monitor");
                File_Control_Enable();
                ProjectData.ClearProjectError();
            }

            // This runs on both the success and the exception path, so the button comes back even
            // if File_Control_Enable is never reached.
            Button_prg_run.Enabled = true;
        }
    }

    /// <summary>
    /// Raises the read timeout to 5 seconds for the RUN command. The value stays until
    /// File_Control_Enable restores Serial_Readtimeout.
    /// </summary>
    private void Program_Run()
    {
        try
        {
            SerialPort1.ReadTimeout = 5000;
            MPC_Command1("RUN\r", true);
        }
        catch (global::System.Exception ex)
        {
            ProjectData.SetProjectError(ex);
            global::System.Windows.Forms.MessageBox.Show(ex.Message + "\r\n", "MPC Monitor");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// While the run button is disabled, a run or transfer is under way, so quit only raises
    /// process_abort for that loop. Otherwise it sends 0x01 itself through Prgram_Quit with the
    /// controls locked.
    /// </summary>
    private void Button_prg_quit_Click(object sender, global::System.EventArgs e)
    {
        BKP_Mode = false;
        RichTextBox_print.SelectionStart = RichTextBox_print.TextLength;
        RichTextBox_print.ScrollToCaret();
        if (!Button_prg_run.Enabled)
        {
            process_abort = true;
            RichTextBox_print.Focus();
        }
        else
        {
            CheckBox_print.Checked = true;
            File_Control_Disable(0);
            Button_file_abort.Enabled = false;
            Prgram_Quit();
            File_Control_Enable();
            // Button_file_next is turned off again after File_Control_Enable turns it on, so
            // stepping is not offered after a quit.
            Button_file_next.Enabled = false;
            RichTextBox_print.Focus();
        }
    }

    /// <summary>
    /// Sends 0x01 to stop the device, after discarding stale input and clearing serial_readBuffer.
    /// Any failure is ignored, and the normal timeout is restored either way.
    /// </summary>
    private void Prgram_Quit()
    {
        try
        {
            SerialPort1.DiscardInBuffer();
            serial_readBuffer = "";
            SerialPort1.ReadTimeout = 3000;
            MPC_Command1("\u0001", true); // force quit
        }
        catch (global::System.Exception ex)
        {
            ProjectData.SetProjectError(ex);
            ProjectData.ClearProjectError();
        }

        SerialPort1.ReadTimeout = Conversions.ToInteger(Serial_Readtimeout);
    }

    /// <summary>
    /// While a transfer has Panel_file disabled and mpc_port is 1, switching tabs is cancelled so
    /// the transfer's controls stay in view.
    /// </summary>
    private void TabControl1_Selecting(object sender, global::System.Windows.Forms.TabControlCancelEventArgs e)
    {
        if (!Panel_file.Enabled & mpc_port == 1)
            e.Cancel = true;
    }

    /// <summary>
    /// The flag is read only between lines by the loops here, so the current line still finishes
    /// first.
    /// </summary>
    private void Button_abort_Click(object sender, global::System.EventArgs e)
    {
        process_abort = true;
        RichTextBox_print.Focus();
    }

    private void Button_pnt_load_Click(object sender, global::System.EventArgs e)
    {
        File_Control_Disable(0);
        Point_Load();
        File_Control_Enable();
        RichTextBox_print.Focus();
    }

    /// <summary>
    /// Loads a P2K point file after NEWP. Each non-blank line is sent trimmed, with none of the
    /// comment, END_OF_LOAD or '#' handling used for programs.
    /// </summary>
    private void Point_Load()
    {
        string doc;
        var line_count = 0;
        var prompt = "\n#";
        var tbuf = string.Empty;
        m_pointFilePath ??= string.Empty;
        OpenFileDialog1.Title = "点データ読込";
        OpenFileDialog1.FileName = m_pointFilePath;
        OpenFileDialog1.Filter = "P2K File|*.P2K";
        if (OpenFileDialog1.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
        {
            global::System.Windows.Forms.Application.DoEvents();
            m_pointFilePath = OpenFileDialog1.FileName;
            try
            {
                using var reader = new global::System.IO.StreamReader(m_pointFilePath, global::System.Text.Encoding.GetEncoding("shift_jis"));
                RichTextBox_print.Clear();
                RichTextBox_print.AppendText("/*** Loading... " + global::System.IO.Path.GetFileName(m_pointFilePath) + " ***/\r\n");
                global::System.Windows.Forms.Application.DoEvents();
                BKP_Mode = false;
                SerialPort1.Write("\u0001");
                SerialPort1.ReadTo(prompt);
                global::System.Threading.Thread.Sleep(500);
                MPC_Command("NEWP");
                process_abort = false;
                while (reader.Peek() >= 0)
                {
                    doc = reader.ReadLine();
                    doc = doc.Replace("\t", " ");
                    line_count = checked(line_count + 1);
                    Label_proc.Text = Conversions.ToString(line_count);
                    global::System.Windows.Forms.Application.DoEvents();
                    tbuf = doc.Trim(' ');
                    if (tbuf.Length > 0)
                    {
                        SerialPort1.Write(tbuf + "\r");
                        // The text before "\n#" starts with the echoed command. Only the lines
                        // after it, meaning device messages, are shown. For example, "P1\r\nERR\r"
                        // splits into two parts and prints "ERR\r", and an echo alone prints
                        // nothing.
                        doc = SerialPort1.ReadTo(prompt);
                        if (doc.Split('\n').Count() > 1)
                        {
                            var last_line = checked(doc.Split('\n').Count() - 1);
                            for (var index = 1; index <= last_line; index = checked(index + 1))
                                RichTextBox_print.AppendText(doc.Split('\n')[index]);
                        }
                    }

                    if (process_abort)
                        break;
                }

                reader.Close();
                global::System.Threading.Thread.Sleep(1000);
                if (process_abort)
                    RichTextBox_print.AppendText("/*** Aborted ***/\r\n#");
                else
                    RichTextBox_print.AppendText("/*** Completed ***/\r\n#");
            }
            catch (global::System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                global::System.Windows.Forms.MessageBox.Show(ex.Message);
                ProjectData.ClearProjectError();
            }
        }
    }

    private void Button_pnt_save_Click(object sender, global::System.EventArgs e)
    {
        File_Control_Disable(0);
        Point_Save();
        File_Control_Enable();
        RichTextBox_print.Focus();
    }

    /// <summary>
    /// Saves points after PLS -1. Each record is read one byte first so a '?' from the device can
    /// be answered with a space before the rest of the line is read.
    /// </summary>
    private void Point_Save()
    {
        var prompt = "\n#";
        string strbuf;
        var doc_buf = "";
        var rnum = 0;
        m_pointSaveFilePath ??= string.Empty;
        strbuf = "";
        SaveFileDialog1.Title = "点データ保存";
        SaveFileDialog1.FileName = m_pointSaveFilePath;
        SaveFileDialog1.Filter = "P2K File|*.P2K";
        if (SaveFileDialog1.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
        {
            global::System.Windows.Forms.Application.DoEvents();
            m_pointSaveFilePath = SaveFileDialog1.FileName;
            string tbuf;
            try
            {
                RichTextBox_print.Clear();
                RichTextBox_print.AppendText("/*** Saving... " + global::System.IO.Path.GetFileName(m_pointSaveFilePath) + " ***/\r\n");
                global::System.Windows.Forms.Application.DoEvents();
                process_abort = false;
                BKP_Mode = false;
                SerialPort1.Write("\u0001");
                SerialPort1.ReadTo(prompt);
                global::System.Threading.Thread.Sleep(500);
                SerialPort1.DiscardInBuffer();
                SerialPort1.DiscardOutBuffer();
                SerialPort1.Write("PLS -1\r");
                tbuf = SerialPort1.ReadLine(); // Read Echo back
                while (true)
                {
                    tbuf = "";
                    // ReadByte throws on timeout rather than returning -1, which ends the loop the
                    // same way ReadLine does.
                    strbuf = Conversions.ToString(global::Microsoft.VisualBasic.Strings.Chr(SerialPort1.ReadByte()));
                    if (strbuf == "?")
                    {
                        SerialPort1.Write(" ");
                        // The '?' is not stored. The CRLF put in its place is trimmed off at the
                        // next step, so only the rest of that line is kept.
                        tbuf = "\r\n";
                    }
                    else
                    {
                        tbuf = strbuf;
                    }

                    tbuf += SerialPort1.ReadLine();
                    rnum = checked(rnum + 1);
                    Label_proc.Text = Conversions.ToString(rnum);
                    tbuf = tbuf.Trim(['\r', '\n']);
                    doc_buf = doc_buf + tbuf + "\r\n";
                    if (process_abort)
                    {
                        SerialPort1.Write("\u0001");
                        SerialPort1.ReadTo(prompt);
                        throw new global::System.Exception("/*** Aborted ***/");
                    }

                    global::System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (global::System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                tbuf = SerialPort1.ReadExisting(); // End of Program Read
                // A normal end is also accepted when the final '#' was taken by ReadByte, since
                // then the leftover is empty but strbuf holds "#".
                if (!(tbuf.Trim() == "#") && !process_abort && strbuf.Trim() != "#")
                {
                    RichTextBox_print.AppendText(ex.Message + "\r\n#");
                }
                else
                {
                    try
                    {
                        // As with programs, an aborted save still writes the records collected so
                        // far.
                        var streamWriter = new global::System.IO.StreamWriter(m_pointSaveFilePath, false, global::System.Text.Encoding.GetEncoding("shift_jis"));
                        streamWriter.Write(doc_buf);
                        streamWriter.Close();
                    }
                    catch (global::System.Exception ex2)
                    {
                        RichTextBox_print.AppendText(ex2.Message + "\r\n#");
                        ProjectData.ClearProjectError();
                        return;
                    }

                    if (process_abort)
                        RichTextBox_print.AppendText(ex.Message + "\r\n#");
                    else
                        RichTextBox_print.AppendText("/*** Completed ***/\r\n#");
                }

                ProjectData.ClearProjectError();
            }
        }
    }

    private void Button_mbk_load_Click(object sender, global::System.EventArgs e)
    {
        File_Control_Disable(0);
        Mbk_Load();
        File_Control_Enable();
        RichTextBox_print.Focus();
    }

    /// <summary>
    /// Loads an MBK file after NEWM, line by line in the same way as Point_Load.
    /// </summary>
    private void Mbk_Load()
    {
        string doc;
        var line_count = 0;
        var prompt = "\n#";
        var tbuf = string.Empty;
        m_mbkFilePath ??= string.Empty;
        OpenFileDialog1.Title = "MBKデータ読込";
        OpenFileDialog1.FileName = m_mbkFilePath;
        OpenFileDialog1.Filter = "MBK File|*.MBK";
        if (OpenFileDialog1.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
        {
            global::System.Windows.Forms.Application.DoEvents();
            m_mbkFilePath = OpenFileDialog1.FileName;
            try
            {
                using var reader = new global::System.IO.StreamReader(m_mbkFilePath, global::System.Text.Encoding.GetEncoding("shift_jis"));
                RichTextBox_print.Clear();
                RichTextBox_print.AppendText("/*** Loading... " + global::System.IO.Path.GetFileName(m_mbkFilePath) + " ***/\r\n");
                global::System.Windows.Forms.Application.DoEvents();
                BKP_Mode = false;
                SerialPort1.Write("\u0001");
                SerialPort1.ReadTo(prompt);
                global::System.Threading.Thread.Sleep(500);
                MPC_Command("NEWM");
                process_abort = false;
                while (reader.Peek() >= 0)
                {
                    doc = reader.ReadLine();
                    doc = doc.Replace("\t", " ");
                    line_count = checked(line_count + 1);
                    Label_proc.Text = Conversions.ToString(line_count);
                    global::System.Windows.Forms.Application.DoEvents();
                    tbuf = doc.Trim(' ');
                    if (tbuf.Length > 0)
                    {
                        SerialPort1.Write(tbuf + "\r");
                        // Only reply lines after the echoed command are shown, as in Point_Load.
                        doc = SerialPort1.ReadTo(prompt);
                        if (doc.Split('\n').Count() > 1)
                        {
                            var last_line = checked(doc.Split('\n').Count() - 1);
                            for (var index = 1; index <= last_line; index = checked(index + 1))
                                RichTextBox_print.AppendText(doc.Split('\n')[index]);
                        }
                    }

                    if (process_abort)
                        break;
                }

                reader.Close();
                global::System.Threading.Thread.Sleep(1000);
                if (process_abort)
                    RichTextBox_print.AppendText("/*** Aborted ***/\r\n#");
                else
                    RichTextBox_print.AppendText("/*** Completed ***/\r\n#");
            }
            catch (global::System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                global::System.Windows.Forms.MessageBox.Show(ex.Message);
                ProjectData.ClearProjectError();
            }
        }
    }

    private void Button_mbk_save_Click(object sender, global::System.EventArgs e)
    {
        File_Control_Disable(0);
        Mbk_Save();
        File_Control_Enable();
        RichTextBox_print.Focus();
    }

    /// <summary>
    /// Saves MBK data after S_MBK -1 in the same way as Prgram_save, but without cutting at tabs.
    /// </summary>
    private void Mbk_Save()
    {
        var prompt = "\n#";
        var doc_buf = "";
        var rnum = 0;
        string tbuf;
        m_mbkSaveFilePath ??= string.Empty;
        SaveFileDialog1.Title = "MBKデータ保存";
        SaveFileDialog1.FileName = m_mbkSaveFilePath;
        SaveFileDialog1.Filter = "MBK File|*.MBK";
        if (SaveFileDialog1.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
        {
            global::System.Windows.Forms.Application.DoEvents();
            m_mbkSaveFilePath = SaveFileDialog1.FileName;
            try
            {
                RichTextBox_print.Clear();
                RichTextBox_print.AppendText("/*** Saving... " + global::System.IO.Path.GetFileName(m_mbkSaveFilePath) + " ***/\r\n");
                global::System.Windows.Forms.Application.DoEvents();
                process_abort = false;
                BKP_Mode = false;
                SerialPort1.Write("\u0001");
                SerialPort1.ReadTo(prompt);
                global::System.Threading.Thread.Sleep(500);
                SerialPort1.DiscardInBuffer();
                SerialPort1.DiscardOutBuffer();
                SerialPort1.Write("S_MBK -1\r");
                tbuf = SerialPort1.ReadLine(); // Read Echo back
                while (true)
                {
                    tbuf = SerialPort1.ReadLine();
                    rnum = checked(rnum + 1);
                    Label_proc.Text = Conversions.ToString(rnum);
                    tbuf = tbuf.Trim(['\r', '\n']);
                    doc_buf = doc_buf + tbuf + "\r\n";
                    if (process_abort)
                    {
                        SerialPort1.Write("\u0001");
                        SerialPort1.ReadTo(prompt);
                        throw new global::System.Exception("/*** Aborted ***/");
                    }

                    global::System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (global::System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                tbuf = SerialPort1.ReadExisting(); // End of Program Read
                // A leftover that is just the prompt, or an abort, leads to the file write. Any
                // other leftover means the listing failed.
                if (tbuf.Trim() != "#" & !process_abort)
                {
                    RichTextBox_print.AppendText(ex.Message + "\r\n#");
                }
                else
                {
                    try
                    {
                        var streamWriter = new global::System.IO.StreamWriter(m_mbkSaveFilePath, false, global::System.Text.Encoding.GetEncoding("shift_jis"));
                        streamWriter.Write(doc_buf);
                        streamWriter.Close();
                    }
                    catch (global::System.Exception ex2)
                    {
                        RichTextBox_print.AppendText(ex2.Message + "\r\n#");
                        ProjectData.ClearProjectError();
                        return;
                    }

                    if (process_abort)
                        RichTextBox_print.AppendText(ex.Message + "\r\n#");
                    else
                        RichTextBox_print.AppendText("/*** Completed ***/\r\n#");
                }

                ProjectData.ClearProjectError();
            }
        }
    }

    /// <summary>
    /// Locks the UI for a transfer. It first stops the serial DataReceived handling and waits,
    /// pumping messages, until serial_Reading is cleared, so no other reader takes bytes meant for
    /// the transfer.
    /// </summary>
    private void File_Control_Disable(int md)
    {
        stop_serial_DataReceived = true;
        // Focus moves to Button_printclear before it and the others are disabled.
        Button_printclear.Focus();
        while (serial_Reading)
            global::System.Windows.Forms.Application.DoEvents();
        timer_runable = false;
        Timer1.Enabled = false;
        Panel_file.Enabled = false;
        ComboBox_file_beginstep.Enabled = false;
        Button_file_label.Enabled = false;
        Button_file_list.Enabled = false;
        Button_file_next.Enabled = false;
        Button_printclear.Enabled = false;
        Button_prg_run.Enabled = false;
        Button_prg_quit.Enabled = false;
        Button_prg_edit.Enabled = false;
        Button_prg_load.Enabled = false;
        Button_prg_save.Enabled = false;
        Button_pnt_load.Enabled = false;
        Button_pnt_save.Enabled = false;
        Button_mbk_load.Enabled = false;
        Button_mbk_save.Enabled = false;
        Button_PrintMon.Enabled = false;
        Button_MonList.Enabled = false;
        Button_file_command_exec.Enabled = false;
        Button_file_rtc_disp.Enabled = false;
        Button_file_rtc_adj.Enabled = false;
        ComboBox_file_command.Enabled = false;
        Button_file_enter.Enabled = false;
        CheckBox_print.Enabled = false;
        Button_0x0D.Enabled = false;
        Button_0x01.Enabled = false;
        Button_Q.Enabled = false;
        CheckBox_BKP.Enabled = false;
        GroupBox_BKP.Enabled = false;
        // The 2-second timeout is what ends the save loops once the device stops sending.
        SerialPort1.ReadTimeout = 2000;
        // Only md 0 offers the abort button; any other value leaves the transfer without one.
        if (md != 0)
            return;
        Button_file_abort.Enabled = true;
        Button_file_abort.Focus();
    }

    /// <summary>
    /// Undoes File_Control_Disable. It restores the configured read timeout and background serial
    /// handling, restarts Timer1 and clears the progress counter. The abort button goes back to
    /// disabled.
    /// </summary>
    private void File_Control_Enable()
    {
        stop_serial_DataReceived = false;
        SerialPort1.ReadTimeout = Conversions.ToInteger(Serial_Readtimeout);
        timer_runable = true;
        Timer1.Enabled = true;
        Button_file_abort.Enabled = false;
        Panel_file.Enabled = true;
        ComboBox_file_beginstep.Enabled = true;
        Button_file_label.Enabled = true;
        Button_file_list.Enabled = true;
        Button_file_next.Enabled = true;
        Button_printclear.Enabled = true;
        Button_prg_run.Enabled = true;
        Button_prg_quit.Enabled = true;
        Button_prg_edit.Enabled = true;
        Button_prg_load.Enabled = true;
        Button_prg_save.Enabled = true;
        Button_pnt_load.Enabled = true;
        Button_pnt_save.Enabled = true;
        Button_mbk_load.Enabled = true;
        Button_mbk_save.Enabled = true;
        Button_PrintMon.Enabled = true;
        Button_MonList.Enabled = true;
        Button_file_enter.Enabled = true;
        CheckBox_print.Enabled = true;
        Button_file_rtc_disp.Enabled = true;
        Button_file_rtc_adj.Enabled = true;
        Button_file_command_exec.Enabled = true;
        ComboBox_file_command.Enabled = true;
        Button_0x0D.Enabled = true;
        Button_0x01.Enabled = true;
        Button_Q.Enabled = true;
        Label_proc.Text = "";
    }
}
