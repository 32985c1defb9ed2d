/*
 * Handles keyboard shortcuts, command entry, clock setting, COM-port discovery and jog buttons for
 * the main form, and talks to the MPC board over SerialPort1. Most handlers either write raw text
 * ending in "\r" straight to the port, or go through MPC_Command, which waits for a reply. In the
 * MPC_Command case, command_ans is read afterwards in the print-monitor path. Command and jog
 * handlers return at once while IsEventProcessing is set, and call SetEventProcessing before they
 * start work. The others disable their own button while the exchange runs. Form1_KeyDown routes
 * function keys to these same buttons through PerformClick, so keyboard and mouse follow one path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace VB2010_MPC_Monitor
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Lets the user pick or name an F2K program, then launches the external editor next to the
		/// application with that path as its argument. Program_Name changes only when the dialog
		/// returns OK.
		/// </summary>
		private void program_edit()
		{
			string program_editor = "";
			if (!english)
			{
				OpenFileDialog1.Title = "プログラム編集";
			}
			else
			{
				OpenFileDialog1.Title = "Edit";
			}
			OpenFileDialog1.FileName = Program_Name;
			OpenFileDialog1.Filter = "F2K File|*.F2K";
			// Turned off so the user can type the name of a new program. OpenFileDialog1 is shared
			// with other handlers, so it is set back to true at the end on every path.
			OpenFileDialog1.CheckFileExists = false;
			if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
			{
				Application.DoEvents();
				Program_Name = OpenFileDialog1.FileName;
				try
				{
					// The Japanese UI launches MPCED2K.exe and the English UI launches
					// MPCED2KE.exe, both from the application directory.
					if (!english)
					{
						program_editor = My.MyProject.Application.Info.DirectoryPath.ToString() + @"\MPCED2K.exe";
					}
					else
					{
						program_editor = My.MyProject.Application.Info.DirectoryPath.ToString() + @"\MPCED2KE.exe";
					}
					System.Diagnostics.Process.Start(program_editor, Program_Name);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					// The exe path is shown along with the error, so a missing editor file can be
					// told apart from a bad program path.
					MessageBox.Show(ex.Message + "\r\n" + program_editor);
					ProjectData.ClearProjectError();
				}
			}
			OpenFileDialog1.CheckFileExists = true;
		}

		/// <summary>
		/// Runs a three-step exchange: CMD$, then MON, whose reply is taken from command_ans and
		/// appended to the print box, then CMD$ 0. The button is disabled for the whole exchange,
		/// and the Enabled check at the top drops clicks that re-enter through DoEvents.
		/// </summary>
		private void Button_PrintMon_Click(object sender, EventArgs e)
		{
			if (!Button_PrintMon.Enabled)
			{
				return;
			}
			Button_PrintMon.Enabled = false;
			Application.DoEvents();
			// Held true only while MPC_Command does its exchanges and cleared again after the
			// catch blocks. The flag is always cleared, even when a timeout or other error is
			// shown.
			stop_serial_DataReceived = true;
			// 一時中断

			RichTextBox_print.Focus();
			try
			{
				ToolStripStatusLabel4.Text = "[CMD$]";
				Application.DoEvents();
				MPC_Command("CMD$");

				MPC_Command("MON");
				RichTextBox_print.AppendText(command_ans);
				ToolStripStatusLabel4.Text = "[CMD$ 0]";
				Application.DoEvents();
				MPC_Command("CMD$ 0");
			}
			catch (TimeoutException ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message);
				ProjectData.ClearProjectError();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message);
				ProjectData.ClearProjectError();
			}

			RichTextBox_print.Focus();
			Button_PrintMon.Enabled = true;

			stop_serial_DataReceived = false;
			System.Threading.Thread.Sleep(50); // ここが短いとdata_feedが実行されないケースあり。
			// Stale bytes left from the exchange are dropped. The lone "\r" then prompts a fresh
			// reply for normal receiving.
			SerialPort1.DiscardInBuffer();
			SerialPort1.Write("\r");
		}

		/// <summary>
		/// After a Yes, clears the text and check mark of rows 0 to 7 and clears vari_check.
		/// ListView_vari must hold at least eight items, or the indexer throws.
		/// </summary>
		private void Button_Vari_ListClear_Click(object sender, EventArgs e)
		{
			string str;
			if (!english)
			{
				str = "リストをクリアします";
			}
			else
			{
				str = "Do you want to clear the list?";
			}
			if (MessageBox.Show(str, "MPC Monitor", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				vari_check.Checked = false;
				int row = 0;
				do
				{
					ListView_vari.Items[row].Checked = false;
					ListView_vari.Items[row].Text = "";
					row = checked(row + 1);
				}
				while (row <= 7);
			}
		}

		/// <summary>
		/// F4 is marked handled so it does not toggle the drop-down. Any key other than Up, Down or
		/// Return closes the list, so arrows can still browse it. Return submits through
		/// Button_file_enter, and Escape or Tab hands focus back to the print box.
		/// </summary>
		private void ComboBox_file_edit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F4)
			{
				e.Handled = true;
			}
			if (e.KeyCode == Keys.Up | e.KeyCode == Keys.Down | e.KeyCode == Keys.Return)
			{
			}
			else
			{
				ComboBox_file_edit.DroppedDown = false;
			}
			if (e.KeyCode == Keys.Return)
			{
				Button_file_enter.PerformClick();
			}
			if (e.KeyCode == Keys.Escape)
			{
				RichTextBox_print.Focus();
			}
			if (e.KeyCode == Keys.Tab)
			{
				RichTextBox_print.Focus();
			}
		}

		/// <summary>
		/// Docking to Fill happens once the form is first shown, so the tab area takes up the space
		/// the finished layout leaves.
		/// </summary>
		private void Form1_Shown(object sender, EventArgs e)
		{
			TabControl1.Dock = DockStyle.Fill;
			Panel_Tabcontrol.Dock = DockStyle.Fill;
		}

		private void Button_file_next_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Up | e.KeyCode == Keys.Down | e.KeyCode == Keys.Escape)
			{
				RichTextBox_print.Focus();
			}
		}

		/// <summary>
		/// Shift+F1 to Shift+F7 pick tabs through the tab_* index fields in every tab; unlike the
		/// others, Shift+F7 does not focus the page. All other shortcuts act only while the file
		/// tab is selected, and nothing at all happens while TabControl1 is disabled.
		/// </summary>
		private void Form1_KeyDown(object sender, KeyEventArgs e)
		{
			if (!TabControl1.Enabled)
			{
				return;
			}
			// ショートカットキー有効/無効の切り替え

			if (e.KeyCode == Keys.F1 && e.Shift)
			{
				TabControl1.SelectedIndex = tab_io;
				TabControl1.TabPages[TabControl1.SelectedIndex].Focus();
			}//tab index  変更時は修正をわすれないように
			if (e.KeyCode == Keys.F2 && e.Shift)
			{
				TabControl1.SelectedIndex = tab_task;
				TabControl1.TabPages[TabControl1.SelectedIndex].Focus();
			}//tab index  変更時は修正をわすれないように
			if (e.KeyCode == Keys.F3 && e.Shift)
			{
				TabControl1.SelectedIndex = tab_vari;
				TabControl1.TabPages[TabControl1.SelectedIndex].Focus();
			}//tab index 変更時は修正をわすれないように
			if (e.KeyCode == Keys.F4 && e.Shift)
			{
				TabControl1.SelectedIndex = tab_pnt;
				TabControl1.TabPages[TabControl1.SelectedIndex].Focus();
			}//tab index  変更時は修正をわすれないように
			if (e.KeyCode == Keys.F5 && e.Shift)
			{
				TabControl1.SelectedIndex = tab_mbk;
				TabControl1.TabPages[TabControl1.SelectedIndex].Focus();
			}// tab index  変更時は修正をわすれないように
			if (e.KeyCode == Keys.F6 && e.Shift)
			{
				TabControl1.SelectedIndex = tab_cunet;
				TabControl1.TabPages[TabControl1.SelectedIndex].Focus();
			}
			if (e.KeyCode == Keys.F7 && e.Shift)
			{
				TabControl1.SelectedIndex = tab_file;
			}

			if (TabControl1.SelectedIndex != tab_file)
			{
				return; // File選択時のみ有効
			}

			if (e.KeyCode == Keys.Return && e.Control)
			{
				Button_file_edit.PerformClick();
			}
			if (e.KeyCode == Keys.OemOpenBrackets && e.Control)
			{
				Button_prg_run.PerformClick();
				RichTextBox_print.Focus();
			}
			// Ctrl+] and Ctrl+A both quit the running program.
			if ((e.KeyCode == Keys.OemCloseBrackets && e.Control) | (e.KeyCode == Keys.A && e.Control))
			{
				Button_prg_quit.PerformClick();
				RichTextBox_print.Focus();
			}

			if (e.KeyCode == Keys.F2)
			{
				Button_file_label.PerformClick();
				RichTextBox_print.Focus();
			}
			if (e.KeyCode == Keys.F3)
			{
				ComboBox_file_command.Focus();
				ComboBox_file_command.DroppedDown = true;
			}
			// Alt+F4 is checked before the other F4 cases so it returns without taking the list or
			// next action, which leaves closing the form to its default handling.
			if (e.KeyCode == Keys.F4 && e.Alt)
			{
				return; // f4 はソフト終了
			}
			if (e.KeyCode == Keys.F4 && e.Control)
			{
				Button_file_list.PerformClick();
				RichTextBox_print.Focus();
				return;
			}
			// Plain F4 pages forward with Button_file_next while that button is enabled; otherwise
			// it starts a fresh listing with Button_file_list.
			if (e.KeyCode == Keys.F4)
			{
				if (Button_file_next.Enabled)
				{
					Button_file_next.PerformClick();
				}
				else
				{
					Button_file_list.PerformClick();
				}
				RichTextBox_print.Focus();
			}
			if (e.KeyCode == Keys.F5)
			{
				Button_printclear.PerformClick();
				return;
			}
		}

		/// <summary>
		/// menu_active tracks whether the menu strip is open, from activation until deactivation.
		/// </summary>
		private void MenuStrip1_MenuActivate(object sender, EventArgs e)
		{
			menu_active = true;
		}

		private void MenuStrip1_MenuDeactivate(object sender, EventArgs e)
		{
			menu_active = false;
		}

		/// <summary>
		/// Tooltips are switched off while either file combo box has focus and switched back on
		/// when it leaves.
		/// </summary>
		private void ComboBox_file_beginstep_Enter(object sender, EventArgs e)
		{
			ToolTip1.Active = false;
		}

		private void ComboBox_file_beginstep_Leave(object sender, EventArgs e)
		{
			ToolTip1.Active = true;
		}

		private void ComboBox_file_edit_Enter(object sender, EventArgs e)
		{
			ToolTip1.Active = false;
		}

		private void ComboBox_file_edit_Leave(object sender, EventArgs e)
		{
			ToolTip1.Active = true;
		}

		private void Button_cmd_TextClear_Click(object sender, EventArgs e)
		{
			TextBox_cmd_res.Clear();
		}

		private void Form1_Resize(object sender, EventArgs e)
		{
			Refresh();
		}

		private void RichTextBox_list_VScroll(object sender, EventArgs e)
		{
		}

		private void RichTextBox_list_HScroll(object sender, EventArgs e)
		{
		}

		private void ComboBox_file_edit_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Cleans up the typed command, warns about some commands, writes it raw to the port and
		/// moves the entered text to the top of the history list. Nothing from the reply is read
		/// here.
		/// </summary>
		private void Button_file_command_exec_Click(object sender, EventArgs e)
		{
			if (IsEventProcessing)
			{
				return; // 編集中
			}

			SetEventProcessing();

			// Trims the print box to at most 100 lines, removing 10 lines per pass, before new
			// output arrives.
			RichTextBox_print_remove(100, 10);
			CheckBox_print.Checked = true;
			ComboBox_file_command.Focus();

			int comment_pos;

			string com_str = ComboBox_file_command.Text.Trim();
			string entered_command = com_str;

			comment_pos = com_str.IndexOf("/*"); // コメント削除
			if (comment_pos >= 0)
			{
				com_str = com_str.Substring(0, comment_pos);
			}
			comment_pos = com_str.IndexOf("'"); // コメント削除 : 追加
			if (comment_pos >= 0)
			{
				com_str = com_str.Substring(0, comment_pos);
			}

			if (Operators.CompareString(com_str, "", false) == 0)
			{
				MessageBox.Show("コマンドを入力してください", "MPC Monitor");
				return;
			}

			// Text whose first character is a digit is rejected as not a command. Text that is
			// empty after trimming never reaches this Substring, because of the empty check above.
			if (Versioned.IsNumeric(com_str.Substring(0, 1)))
			{
				MessageBox.Show("コマンドではありません(先頭が数字)", "MPC Monitor");
				return;
			}

			bool hikankoku = false;
			// The first space-separated token, in upper case, picks out the PLS, PLIST, T, TEACH
			// and INCHK commands for a warning. S_MBK is warned about only when exactly two tokens
			// are present.
			string[] command_sp = com_str.Split(' '); // 半角スペースで区切り
			string command_type = command_sp[0].ToUpper(); // コマンドタイプ

			if (Operators.CompareString(command_type, "PLS", false) == 0
				| Operators.CompareString(command_type, "PLIST", false) == 0
				| Operators.CompareString(command_type, "T", false) == 0
				| Operators.CompareString(command_type, "TEACH", false) == 0
				| Operators.CompareString(command_type, "INCHK", false) == 0)
			{
				hikankoku = true;
			}

			if (Operators.CompareString(command_type, "S_MBK", false) == 0 & command_sp.Count() == 2)
			{
				hikankoku = true;
			}

			if (hikankoku)
			{
				// No is the default button, so pressing Enter on the warning cancels the command.
				if (MessageBox.Show("MPC Monitor 非推奨コマンド。\r\n実行しますか。", "MPC Monitor",
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
				MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					return;
				}
			}

			try
			{
				Button_file_command_exec.Enabled = false;

				// Mainタブの文字を処理 
				com_str = com_str.Trim();
				// A trailing colon is dropped before sending, so "LABEL1:" goes out as "LABEL1".
				// History then stores the full entered text, comment included.
				if (Operators.CompareString(com_str[com_str.Length - 1].ToString(), ":", false) == 0)
				{
					// コマンドの後に:があったら取る
					com_str = com_str.Substring(0, checked(com_str.Length - 1));
				}
				SerialPort1.Write(com_str + "\r");
				com_str = entered_command;

				int i;
				// Builds a most-recent-first history. All copies of the text are removed, a blank
				// slot is appended, every item shifts down one, and the text goes in at index 0.
				// For example, [A,B,C] after entering B becomes [A,C], then [A,C,""], then
				// [A,A,C], then [B,A,C].
				for (i = checked(ComboBox_file_command.Items.Count - 1); i >= 0; i = checked(i - 1))
				{
					if (Operators.ConditionalCompareObjectEqual(ComboBox_file_command.Items[i], com_str, false))
					{
						ComboBox_file_command.Items.RemoveAt(i);
					}
				}
				ComboBox_file_command.Items.Add("");
				i = checked(ComboBox_file_command.Items.Count - 1);
				while (i >= 1)
				{
					ComboBox_file_command.Items[i] = ComboBox_file_command.Items[checked(i - 1)];
					i = checked(i - 1);
				}
				ComboBox_file_command.Items[0] = com_str;
				ComboBox_file_command.Text = com_str;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message + "\r\n", "MPC Monitor");
				ProjectData.ClearProjectError();
			}
			Button_file_command_exec.Enabled = true;
			RichTextBox_print.Focus();
		}

		private void ComboBox_file_command_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F4)
			{
				e.Handled = true;
			}
			// The list stays open for Up, Down and F3, since F3 from the form shortcut opens it.
			// Any other key closes it.
			if (e.KeyCode != Keys.Up & e.KeyCode != Keys.Down & e.KeyCode != Keys.F3)
			{
				ComboBox_file_command.DroppedDown = false;
			}
			if (e.KeyCode == Keys.Return)
			{
				Button_file_command_exec.PerformClick();
			}
			if (e.KeyCode == Keys.Escape)
			{
				RichTextBox_print.Focus();
			}
		}

		/// <summary>
		/// After a Yes, sends two SET_RTC commands, first the date and then the time as
		/// hexadecimal-style literals, and then asks the board to print its date and time so the
		/// result appears in the print box.
		/// </summary>
		private void Button_file_rtc_adj_Click(object sender, EventArgs e)
		{
			string write_message = "";
			CheckBox_print.Checked = true;
			if (!english)
			{
				if (MessageBox.Show("パソコンの時計とMPCのRTCを合わせます", "確認", MessageBoxButtons.YesNo) == DialogResult.No)
				{
					RichTextBox_print.Focus();
					return;
				}
			}
			else
			{
				if (MessageBox.Show("Do you want to adjust the RTC by PC's clock?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.No)
				{
					RichTextBox_print.Focus();
					return;
				}
			}

			System.DateTime now_date = DateTime.Now;
			// The arguments are already strings, so the 0000 and 00 format specifiers have no
			// effect and the padding comes from ToString. The hour is padded to four digits, so a
			// time of 9:05:07 becomes "&H00090507". The date becomes &H followed by a four-digit
			// year, a two-digit month and a two-digit day.
			var get_date = string.Format("&H{0:0000}{1:00}{2:00}", now_date.Year.ToString("D4"), now_date.Month.ToString("D2"), now_date.Day.ToString("D2"));
			var get_time = string.Format("&H{0:0000}{1:00}{2:00}", now_date.Hour.ToString("D4"), now_date.Minute.ToString("D2"), now_date.Second.ToString("D2"));

			try
			{
				write_message = "SET_RTC " + get_date;
				SerialPort1.Write(write_message + "\r");

				write_message = "SET_RTC " + get_time;
				SerialPort1.Write(write_message + "\r");

				write_message = "PR DATE$(0) TIME$(0)";
				SerialPort1.Write(write_message + "\r");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message + "\r\n" + write_message, "MPC Monitor");
				ProjectData.ClearProjectError();
			}
			RichTextBox_print.Focus();
		}

		/// <summary>
		/// Removes remove_lines lines at a time from the top until no more than max_lines remain.
		/// Each removed line counts its length plus one newline character. For example, 105 lines
		/// with (100, 10) take one pass and leave 95. Setting Text directly discards any formatting
		/// in the box.
		/// </summary>
		private void RichTextBox_print_remove(int max_lines, int remove_lines)
		{
			int remove_chars = 0;
			while (RichTextBox_print.Lines.Count() > max_lines)
			{
				remove_chars = 0;
				for (var i = 0; i <= remove_lines - 1; i = checked(i + 1))
				{
					remove_chars = remove_chars + RichTextBox_print.Lines[i].Length + 1;
				}
				RichTextBox_print.Text = RichTextBox_print.Text.Remove(0, remove_chars);
			}
		}

		private void COMPortSearchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Com_Search();
		}

		/// <summary>
		/// Lists serial-port devices found through WMI in the shared Form3 instance, adds
		/// MPC-specific labels and registry port names, and shows it as a modal dialog. Form3's
		/// list and text box are cleared first because the same instance is reused on each call.
		/// </summary>
		private void Com_Search()
		{
			string DeviceID;
			string UserMessage = "";
			var comport_msg = My.MyProject.Forms.Form3;
			var Search = new System.Management.ManagementObjectSearcher("Select * from Win32_PnPEntity " +
			 "Where ClassGuid = '{4D36E978-E325-11CE-BFC1-08002BE10318}' And Name Like '%(COM%)'");
			var Result = Search.Get();

			Microsoft.Win32.RegistryKey LocalMachineKey, EnumKey, DeviceKey, DeviceParametersKey;
			string PortName;
			LocalMachineKey = Microsoft.Win32.Registry.LocalMachine;
			// HKLM\SYSTEM\CurrentControlSet\Enum is opened once, and each matched DeviceID is used
			// as a subkey path under it.
			EnumKey = LocalMachineKey.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum");

			comport_msg.ListBox1.Items.Clear();
			comport_msg.TextBox1.Clear();

			foreach (System.Management.ManagementBaseObject Device in Result)
			{
				PortName = "";
				UserMessage = "";
				DeviceID = Conversions.ToString(Device.GetPropertyValue("DeviceID"));
				var DeviceCaption = Conversions.ToString(Device.GetPropertyValue("Caption"));

				// These checks run in order, and a later match overwrites UserMessage. A DeviceID
				// containing "VID_0FE3+PID_6003+MP" also matches the first pattern, so it ends up
				// labelled MPC-2200USB. Unmatched devices keep an empty label and get no PortName
				// line.
				if (DeviceID.IndexOf("VID_0FE3+PID_6003") >= 0)
				{
					UserMessage = "  /* MPC USB Device */";
					DeviceKey = EnumKey.OpenSubKey(DeviceID);
					DeviceParametersKey = DeviceKey.OpenSubKey("Device Parameters");
					// PortName holds the registry key path followed by "\PortName: " and the value
					// read from the Device Parameters subkey.
					PortName = Conversions.ToString(Operators.ConcatenateObject(DeviceParametersKey.ToString() + "\\PortName: ", DeviceParametersKey.GetValue("PortName")));
				}

				if (DeviceID.IndexOf("VID_0FE3+PID_6003+AC") >= 0)
				{
					UserMessage = "  /* USB-RS */";
					// ↑認識しないようだが、念のため。
					DeviceKey = EnumKey.OpenSubKey(DeviceID);
					DeviceParametersKey = DeviceKey.OpenSubKey("Device Parameters");
					PortName = Conversions.ToString(Operators.ConcatenateObject(DeviceParametersKey.ToString() + "\\PortName: ", DeviceParametersKey.GetValue("PortName")));
				}

				if (DeviceID.IndexOf("VID_0403+PID_6001+AC") >= 0)
				{
					UserMessage = "  /* USB-RS */";
					DeviceKey = EnumKey.OpenSubKey(DeviceID);
					DeviceParametersKey = DeviceKey.OpenSubKey("Device Parameters");
					PortName = Conversions.ToString(Operators.ConcatenateObject(DeviceParametersKey.ToString() + "\\PortName: ", DeviceParametersKey.GetValue("PortName")));
				}

				if (DeviceID.IndexOf("VID_0FE3+PID_6003+MP") >= 0)
				{
					UserMessage = "  /* MPC-2200USB */";
					DeviceKey = EnumKey.OpenSubKey(DeviceID);
					DeviceParametersKey = DeviceKey.OpenSubKey("Device Parameters");
					PortName = Conversions.ToString(Operators.ConcatenateObject(DeviceParametersKey.ToString() + "\\PortName: ", DeviceParametersKey.GetValue("PortName")));
				}

				comport_msg.ListBox1.Items.Add(DeviceCaption + UserMessage);

				comport_msg.TextBox1.AppendText("Caption:  " + DeviceCaption + "\r\n");
				comport_msg.TextBox1.AppendText("DeviceID: " + DeviceID + "\r\n");
				if (Operators.CompareString(PortName, "", false) != 0)
				{
					comport_msg.TextBox1.AppendText(PortName + "\r\n");
				}
				comport_msg.TextBox1.AppendText("\r\n");
			}

			// Index 0 of ComboBox_mpccom pre-selects 38400 baud in the dialog, and any other index
			// selects 115200.
			if (ComboBox_mpccom.SelectedIndex == 0)
			{
				comport_msg.RadioButton_Baud38400.Checked = true;
			}
			else
			{
				comport_msg.RadioButton_Baud115200.Checked = true;
			}
			comport_msg.Top = checked(Top + 30);
			comport_msg.Left = checked(Left + 30);
			// The dialog is offset 30 pixels from this form and sized to end 50 pixels below
			// Button1.
			comport_msg.Height = checked(comport_msg.Button1.Top + comport_msg.Button1.Height + 50);
			comport_msg.ShowDialog();
			Button_Start.Focus();
		}

		/// <summary>
		/// Sends the same date and time print request used after an RTC adjustment, with print
		/// output forced on.
		/// </summary>
		private void Button_file_rtc_disp_Click(object sender, EventArgs e)
		{
			CheckBox_print.Checked = true;
			try
			{
				string write_message;
				write_message = "PR DATE$(0) TIME$(0)";
				SerialPort1.Write(write_message + "\r");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message + "\r\n", "MPC Monitor");
				ProjectData.ClearProjectError();
			}
			RichTextBox_print.Focus();
		}

		/// <summary>
		/// The jog handlers share one pattern. A program must be chosen, either by a non-"0" step
		/// number or a numeric PG selection. The board is then asked for the axis RR value, and
		/// only a reply of exactly "0" is followed by ACCEL with the feed text and a relative RMVS
		/// move. Any other reply sends nothing, and the jog buttons are re-enabled either way.
		/// </summary>
		private void Button_JogXCW_Click(object sender, EventArgs e)
		{
			string command_text = "";
			if (IsEventProcessing)
			{
				return; // pgedit中
			}
			SetEventProcessing();

			if (Operators.CompareString(TextBox_setp_num.Text, "0", false) == 0 & !Versioned.IsNumeric(ComboBox_pgsel.Text))
			{
				if (!english)
				{
					MessageBox.Show("PGが指定されていません", "MPC Monitor");
					return;
				}
				MessageBox.Show("PG was not specified.", "MPC Monitor");
				return;
			}

			JogButton_EnableDisable(false, (Button)sender);
			try
			{
				command_text = "PR RR(X_A)";
				if (Operators.CompareString(MPC_Command(command_text), "0", false) == 0)
				{
					command_text = "ACCEL X_A " + ComboBox_JogFeed.Text;
					MPC_Command(command_text);
					command_text = "RMVS X_A " + ComboBox_JogDistan.Text;
					MPC_Command(command_text);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message + "\r\n" + command_text, "MPC Monitor");
				ProjectData.ClearProjectError();
			}
			JogButton_EnableDisable(true, (Button)sender);
		}

		/// <summary>
		/// Same as the X clockwise jog, except that the distance is sent with a leading minus. For
		/// example, a distance of "10" gives "RMVS X_A -10".
		/// </summary>
		private void Button_JogXCCW_Click(object sender, EventArgs e)
		{
			string command_text = "";
			if (IsEventProcessing)
			{
				return; // pgedit中
			}
			SetEventProcessing();

			if (Operators.CompareString(TextBox_setp_num.Text, "0", false) == 0 & !Versioned.IsNumeric(ComboBox_pgsel.Text))
			{
				if (!english)
				{
					MessageBox.Show("PGが指定されていません", "MPC Monitor");
					return;
				}
				MessageBox.Show("PG was not specified.", "MPC Monitor");
				return;
			}

			JogButton_EnableDisable(false, (Button)sender);
			try
			{
				command_text = "PR RR(X_A)";
				if (Operators.CompareString(MPC_Command(command_text), "0", false) == 0)
				{
					command_text = "ACCEL X_A " + ComboBox_JogFeed.Text;
					MPC_Command(command_text);
					command_text = "RMVS X_A -" + ComboBox_JogDistan.Text;
					MPC_Command(command_text);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message + "\r\n" + command_text, "MPC Monitor");
				ProjectData.ClearProjectError();
			}
			JogButton_EnableDisable(true, (Button)sender);
		}

		/// <summary>
		/// Works like the X jog on Y_A, but the distance text is trimmed before it is appended.
		/// </summary>
		private void Button_JogYCW_Click(object sender, EventArgs e)
		{
			string command_text = "";

			if (IsEventProcessing)
			{
				return; // pgedit中
			}
			SetEventProcessing();

			if (Operators.CompareString(TextBox_setp_num.Text, "0", false) == 0 & !Versioned.IsNumeric(ComboBox_pgsel.Text))
			{
				if (!english)
				{
					MessageBox.Show("PGが指定されていません", "MPC Monitor");
					return;
				}
				MessageBox.Show("PG was not specified.", "MPC Monitor");
				return;
			}

			JogButton_EnableDisable(false, (Button)sender);
			try
			{
				command_text = "PR RR(Y_A)";
				if (Operators.CompareString(MPC_Command(command_text), "0", false) == 0)
				{
					command_text = "ACCEL Y_A " + ComboBox_JogFeed.Text;
					MPC_Command(command_text);
					command_text = "RMVS Y_A " + ComboBox_JogDistan.Text.Trim();
					MPC_Command(command_text);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message + "\r\n" + command_text, "MPC Monitor");
				ProjectData.ClearProjectError();
			}
			JogButton_EnableDisable(true, (Button)sender);
		}

		/// <summary>
		/// Y_A jog in the negative direction. The trimmed distance gets a leading minus, so " 5" is
		/// sent as "RMVS Y_A -5".
		/// </summary>
		private void Button_JogYCCW_Click(object sender, EventArgs e)
		{
			string command_text = "";

			if (IsEventProcessing)
			{
				return; // pgedit中
			}
			SetEventProcessing();

			if (Operators.CompareString(TextBox_setp_num.Text, "0", false) == 0 & !Versioned.IsNumeric(ComboBox_pgsel.Text))
			{
				if (!english)
				{
					MessageBox.Show("PGが指定されていません", "MPC Monitor");
					return;
				}
				MessageBox.Show("PG was not specified.", "MPC Monitor");
				return;
			}

			JogButton_EnableDisable(false, (Button)sender);
			try
			{
				command_text = "PR RR(Y_A)";
				if (Operators.CompareString(MPC_Command(command_text), "0", false) == 0)
				{
					command_text = "ACCEL Y_A " + ComboBox_JogFeed.Text;
					MPC_Command(command_text);
					command_text = "RMVS Y_A -" + ComboBox_JogDistan.Text.Trim();
					MPC_Command(command_text);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message + "\r\n" + command_text, "MPC Monitor");
				ProjectData.ClearProjectError();
			}
			JogButton_EnableDisable(true, (Button)sender);
		}


		/// <summary>
		/// Positive jog on U_A with a trimmed distance. The RR check, ACCEL and RMVS follow the
		/// same order as the other axes.
		/// </summary>
		private void Button_JogUCw_Click(object sender, EventArgs e)
		{
			string command_text = "";

			if (IsEventProcessing)
			{
				return; // pgedit中
			}
			SetEventProcessing();

			if (Operators.CompareString(TextBox_setp_num.Text, "0", false) == 0 & !Versioned.IsNumeric(ComboBox_pgsel.Text))
			{
				if (!english)
				{
					MessageBox.Show("PGが指定されていません", "MPC Monitor");
					return;
				}
				MessageBox.Show("PG was not specified.", "MPC Monitor");
				return;
			}

			JogButton_EnableDisable(false, (Button)sender);
			try
			{
				command_text = "PR RR(U_A)";
				if (Operators.CompareString(MPC_Command(command_text), "0", false) == 0)
				{
					command_text = "ACCEL U_A " + ComboBox_JogFeed.Text;
					MPC_Command(command_text);
					command_text = "RMVS U_A " + ComboBox_JogDistan.Text.Trim();
					MPC_Command(command_text);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message + "\r\n" + command_text, "MPC Monitor");
				ProjectData.ClearProjectError();
			}
			JogButton_EnableDisable(true, (Button)sender);
		}

	}
}
