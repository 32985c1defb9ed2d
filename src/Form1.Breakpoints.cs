/*
 * Breakpoint controls drive the controller over SerialPort1: each handler writes a short command
 * ending in CR and most echo text into RichTextBox_print, then return focus to it. BKP_Mode is
 * cleared by the stepping buttons, and stop_serial_DataReceived is raised only around the T and N
 * exchanges that read their reply in place. RichTextBox_print_TextChanged turns escape sequences
 * into a "[BKP]" marker that Button_BKP_B_Click later strips when parsing a line. Change_Text
 * swaps captions here and on other forms to English, and SerialDelay waits between a write and a
 * read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Management;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace VB2010_MPC_Monitor {
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Acts only when english is set; otherwise the designer captions stay. Other forms are
		/// reached through My.MyProject.Forms, so their controls are changed on those shared
		/// instances.
		/// </summary>
		private void Change_Text()
		{
			if (this.english) {
				this.Label48.Text = "<Caution> Only one value for a variable.\r\n" + " You can not use spaces, commas and colons etc.\r\n";

				this.Label51.Text = "<Input/Edit> Click -> Selected -> F2 key\r\n\r\n" + 				"<How to refere the local variable> Join variable name and task number with \"#\"\r\n" + "                   (Example) The variable \"vari_\" on the task10 -> vari_#10";

				this.Label54.Text = "[Status]\r\n" + "0:Execution, 1:Waiting on timer\r\n" + "255:Completed or quit (TASK0:always 0)";

				My.MyProject.Forms.Dialog2.Label1.Text = ("Set current pos as P(");
				My.MyProject.Forms.Dialog2.Label2.Text = (")");

				My.MyProject.Forms.Dialog3.OK_Button.Text = ("Abort");
				My.MyProject.Forms.Dialog3.Cancel_Button.Text = ("Program stop and retry");

				My.MyProject.Forms.Form2.Label1.Text = ("(Asterisks at the head are ommited)");

				My.MyProject.Forms.Form3.Label1.Text = ("Select a COM port and press the Set button.");
				My.MyProject.Forms.Form3.Label2.Text = ("Details>>");
				My.MyProject.Forms.Form3.Label3.Text = ("");

				My.MyProject.Forms.FormVlist.Label2.Text = ("(Double-click to see the value)");
				My.MyProject.Forms.Dialog_Vlist.Label1.Text = ("");

				this.ToolTip1.SetToolTip(this.Button_file_edit, "Copy from caret line (Ctrl+Enter)");
				this.ToolTip1.SetToolTip(this.Button_file_label, "List of labels (F2)");
				this.ToolTip1.SetToolTip(this.Button_file_command_exec, "Execute");
				this.ToolTip1.SetToolTip(this.Button_file_enter, "Accept");
				this.ToolTip1.SetToolTip(this.Button_file_next, "Next list (F4)");
				this.ToolTip1.SetToolTip(this.Button_file_list, "List (Ctrl+F4)");
				this.ToolTip1.SetToolTip(this.Button_file_abort, "Abort");
				this.ToolTip1.SetToolTip(this.Button_MonList, "Mon list (Ctrl+M)");
				this.ToolTip1.SetToolTip(this.Button_PrintMon, "MON command");
				this.ToolTip1.SetToolTip(this.Button_0x0D, "Send CR code(&HD)");
				this.ToolTip1.SetToolTip(this.Button_Q, "Send 'Q'");
				this.ToolTip1.SetToolTip(this.Button_0x01, "Send stop code(&H1)");
				this.ToolTip1.SetToolTip(this.CheckBox_print, "TextBox active/inactive");
				this.ToolTip1.SetToolTip(this.Button_file_rtc_disp, "Current MPC time");
				this.ToolTip1.SetToolTip(this.Button_file_rtc_adj, "Adjust MPC time");
				this.ToolTip1.SetToolTip(this.Button_prg_run, "RUN program");
				this.ToolTip1.SetToolTip(this.Button_prg_quit, "Quit program");
				this.ToolTip1.SetToolTip(this.Button_prg_load, "Load program from file");
				this.ToolTip1.SetToolTip(this.Button_prg_save, "Save program to file");
				this.ToolTip1.SetToolTip(this.Button_prg_edit, "Edit program");
				this.ToolTip1.SetToolTip(this.Button_pnt_load, "Load point from file");
				this.ToolTip1.SetToolTip(this.Button_pnt_save, "Save point to file");
				this.ToolTip1.SetToolTip(this.Button_mbk_load, "Load MBK from file");
				this.ToolTip1.SetToolTip(this.Button_mbk_save, "Save MBK to file");

				// Menu items are addressed by position 0 to 4, so reordering ContextMenuStrip1 in
				// the designer moves these captions onto the wrong items.
				this.ContextMenuStrip1.Items[0].Text = ("Edit caret row");
				this.ContextMenuStrip1.Items[1].Text = ("Copy selected range");
				this.ContextMenuStrip1.Items[2].Text = ("Copy all range");
				this.ContextMenuStrip1.Items[3].Text = ("Clear TextBox");
				this.ContextMenuStrip1.Items[4].Text = ("PRINT value");

				this.FTM2KToolStripMenuItem.Text = ("FTMW2KE");
			}
		}

		private void Button_BKP_T_Click(object sender, System.EventArgs e)
		{
			// The flag stays raised across the write and the blocking ReadTo, which waits for the
			// echoed line up to the port's read timeout, and is cleared only afterwards.
			this.stop_serial_DataReceived = true;
			this.BKP_Mode = false;
			this.RichTextBox_print.SelectionStart = this.RichTextBox_print.TextLength;
			this.RichTextBox_print.SelectedText = "T\r\n#";
			this.RichTextBox_print.ScrollToCaret();
			this.SerialPort1.Write("T\r");
			this.SerialPort1.ReadTo("\n");
			this.RichTextBox_print.Focus();
			this.stop_serial_DataReceived = false;
		}
		private void Button_BKP_N_Click(object sender, System.EventArgs e)
		{
			this.stop_serial_DataReceived = true;
			this.BKP_Mode = false;
			this.RichTextBox_print.SelectionStart = this.RichTextBox_print.TextLength;
			this.RichTextBox_print.SelectedText = "N\r\n#";
			this.RichTextBox_print.ScrollToCaret();
			this.SerialPort1.Write("N\r");
			this.SerialPort1.ReadTo("\n");
			this.RichTextBox_print.Focus();
			this.stop_serial_DataReceived = false;
		}
		private void Button_BKP_BKP_Click(object sender, System.EventArgs e)
		{
			// Unlike T and N, no reply is read here, so the controller's answer arrives after the
			// "Current " prefix already written to the box.
			this.BKP_Mode = false;
			this.RichTextBox_print.SelectionStart = this.RichTextBox_print.TextLength;
			this.RichTextBox_print.SelectedText = "Current ";
			this.RichTextBox_print.ScrollToCaret();
			this.SerialPort1.Write("BKP\r");
			this.RichTextBox_print.Focus();
		}
		private void Button_BKP_P_Click(object sender, System.EventArgs e)
		{
			// A non-blank selection wins and is copied into TextBox_BKP_P; a blank result stops
			// before anything is sent. Selecting " 12 " sends "P 12\r".
			if (Operators.CompareString(this.RichTextBox_print.SelectedText.Trim(), "", false) != 0) {
				this.TextBox_BKP_P.Text = this.RichTextBox_print.SelectedText.Trim();
			}
			if (Operators.CompareString(this.TextBox_BKP_P.Text.Trim(), "", false) == 0) return;
			this.BKP_Mode = false;
			this.SerialPort1.Write("P " + this.TextBox_BKP_P.Text + "\r");
			this.RichTextBox_print.Focus();
		}
		private void Button_BKP_B_Click(object sender, System.EventArgs e)
		{
			string strBP;
			string[] arrW;

			try {
				// A typed value takes priority: it must be numeric, is sent as "BKP n", and the
				// box is cleared either way.
				if (Operators.CompareString(this.TextBox_BKP_B.Text.Trim(), "", false) != 0) {
					strBP = this.TextBox_BKP_B.Text.Trim();
					if (!Versioned.IsNumeric(strBP)) {
						MessageBox.Show("Not Numric");
						this.TextBox_BKP_B.Clear();
						return;
					}
					this.SerialPort1.Write("BKP " + strBP + "\r");
					this.TextBox_BKP_B.Clear();
					this.RichTextBox_print.Focus();
					return;
				}
				if (this.RichTextBox_print.SelectionLength > 0) {
					strBP = this.RichTextBox_print.SelectedText.Trim();
				} else {
					// With no selection, the caret's line index is the count of '\n' before
					// SelectionStart; a caret on the third line finds two, giving Lines[2].
					strBP = this.RichTextBox_print.Lines[this.RichTextBox_print.Text.Substring(0, this.RichTextBox_print.SelectionStart).Count(c => c == '\n')];
				}
				// Tabs and the "[BKP]" marker become spaces so the first token is the number.
				// "[BKP]\t120 MOV P1" becomes "120 MOV P1", and "BKP 120\r" is sent.
				strBP = strBP.Replace("\t", " ");
				strBP = strBP.Replace("[BKP]", " ");
				strBP = strBP.Trim();
				arrW = strBP.Split(' ');
				if (arrW.Count() == 0) { MessageBox.Show("Invalid Data"); this.RichTextBox_print.Focus(); return; }
				if (!Versioned.IsNumeric(arrW[0])) { MessageBox.Show("Not Numric"); this.RichTextBox_print.Focus(); return; };
				this.SerialPort1.Write("BKP " + arrW[0] + "\r");
				this.RichTextBox_print.Focus();
				return;
			}
			catch (Exception)
			{
				// Any exception while reading the text or writing the port only returns focus to
				// the box; nothing is sent.
				this.RichTextBox_print.Focus();
			}
		}
		private void Button_BKP_U_Click(object sender, System.EventArgs e)
		{
			this.BKP_Mode = false;
			this.SerialPort1.Write("U\r");
			this.RichTextBox_print.Focus();
		}
		private void Button_BKP_Clr_Click(object sender, System.EventArgs e)
		{
			// Sent as "BKP 0" without clearing BKP_Mode, unlike the stepping buttons.
			this.SerialPort1.Write("BKP 0\r");
			this.RichTextBox_print.Focus();
		}
		private void RichTextBox_print_TextChanged(object sender, System.EventArgs e)
		{
			string strBKP;
			if ((this.CheckBox_BKP.Checked)) {
				strBKP = this.RichTextBox_print.Text;
				// Runs only when a reset sequence ESC[0m is present. Every reset is removed and
				// each reverse-video ESC[7m becomes "[BKP]". Assigning Text raises this handler
				// again, but with no ESC[0m left it does nothing, and the caret is put back at the
				// end.
				if (strBKP.IndexOf("\u001B[0m") >= 0) {
					strBKP = strBKP.Replace("\u001B[0m","");
					if (strBKP.IndexOf("\u001B[7m") >= 0){
						strBKP = strBKP.Replace("\u001B[7m","[BKP]");
					}
					this.RichTextBox_print.Text = strBKP;
					this.RichTextBox_print.SelectionStart = strBKP.Length;
				}
			}
		}
		private void CheckBox_BKP_CheckedChanged(object sender, System.EventArgs e)
		{
			this.GroupBox_BKP.Visible = this.CheckBox_BKP.Checked;
			// Visibility always follows the box, but Enabled is set and a bare CR sent only on the
			// file tab with the port open.
			if (this.TabControl1.SelectedIndex == tab_file && (this.CheckBox_BKP.Checked) && (this.SerialPort1.IsOpen)) {
				this.GroupBox_BKP.Enabled = this.CheckBox_BKP.Checked;
				this.SerialPort1.Write("\r");
			}
			this.RichTextBox_print.Focus();
		}
		/// <summary>
		/// Two ints in declaration order; a C# struct uses sequential layout by default, matching a
		/// Win32 POINT.
		/// </summary>
		public struct POINTAPI
		{
			public int x;
			public int y;
		}
		private void SerialDelay()
		{
			// Serial_WriteReadDelay is converted to milliseconds; 50 returns about 50 ms later,
			// and zero or a negative value returns at once. DoEvents keeps the UI responsive, so
			// other handlers can run during the wait.
			DateTime endTim = DateAndTime.Now.AddMilliseconds(Conversions.ToDouble(this.Serial_WriteReadDelay));
			while (DateTime.Compare(DateAndTime.Now, endTim) < 0) {
				Application.DoEvents();
			}
		}
	}
}
