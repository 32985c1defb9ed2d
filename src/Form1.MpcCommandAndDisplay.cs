/*
 * Talks to the controller over SerialPort1 and turns its replies into the monitor's display.
 * MPC_Command is the main request and reply path: it writes one command, reads up to the reply
 * terminator, and leaves the raw reply, the trimmed reply and its line count in
 * command_ans_notirm, command_ans and command_ans_count, which the get_*_status and get_*_value
 * pollers read right after the call. The other MPC_Command variants either only write, or stream
 * characters into a text box until the prompt, a user abort or a silence timeout. Bank scroll bars
 * set number labels, the pollers read those back to build "PR IN(n)" queries and colour bit
 * labels, and the ON/OFF buttons use the Tag the pollers leave behind. Stop_Proc tears the session
 * down for closing, stopping and failed connects.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace VB2010_MPC_Monitor
{
	public partial class Form1 : System.Windows.Forms.Form
	{

/// <summary>
/// Sends one command and returns its answer line. With mpc_port 0 the command goes out with a "$"
/// prefix and the whole reply up to the ETX character, trimmed, is the answer. Otherwise the input
/// buffer is emptied first, so leftovers cannot pass as this reply, and after Serial_WriteReadDelay
/// milliseconds the port is read up to the "\n#" prompt, which ReadTo consumes but does not return.
/// A closed port returns "" before any shared field is reset.
/// </summary>
public string MPC_Command(string cmd)
	{
		const string delimitter = "\n#";
		string answer;
		string[] buffr;
		//Start watching and record tinme to receive
		System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();

		if (SerialPort1.IsOpen == false)
		{
			return "";
		}

		answer = "";
		// Reset so that a failure other than a timeout leaves command_ans empty rather than
		// holding the previous reply.
		command_ans = "";
		try
		{
			if (mpc_port == 0)
			{
				SerialPort1.Write("$" + cmd + "\r");
				command_ans = SerialPort1.ReadTo("\u0003").Trim(new char[] {
					' ',
					'\r',
					'\n'
				});
				answer = command_ans;
			}
			else
			{
				SerialPort1.DiscardInBuffer();
				send_command = cmd;
				// 送信コマンド覚えておく
				sw.Start();
				SerialPort1.Write(cmd + "\r");
				System.Threading.Thread.Sleep(Conversions.ToInteger(Serial_WriteReadDelay));
				command_ans = SerialPort1.ReadTo(delimitter);
				sw.Stop();

				// The untrimmed copy keeps the echoed command and the line breaks;
				// get_mbk_dt_status searches it for the sent command and get_vari_value rebuilds
				// string variables from it.
				command_ans_notirm = command_ans;
				command_ans = command_ans.Trim(new char[] {
					' ',
					'\r',
					'\n'
				});

				// command
				// \n
				// \n
				// answer
				// \n#

				buffr = command_ans.Split('\n');
				// Example: the stream "X\r\nY\r\n#" is read as "X\r\nY\r", trimmed to "X\r\nY" and
				// split into ["X\r", "Y"], so the count is 2 and the answer is "Y". The pollers
				// treat a count above 2 as a reply to some other command.
				command_ans_count = buffr.Count();

				// A reply without a second line gives an empty answer; callers that int.Parse it
				// then throw FormatException.
				if (buffr.Count() > 1)
				{
					// trim
					answer = buffr[1].Trim(new char[] {
						' ',
						'\r',
						'\n'
					});
				}
				else
				{
					answer = "";
				}
			}
		}
		catch (TimeoutException ex)
		{
			// The elapsed time goes to SerialReadTime, whatever has already arrived is drained
			// into command_ans, and a plain Exception replaces the TimeoutException, so callers
			// catching Exception see "SerialPort ReadTimeOut". Other exceptions leave without this
			// handling.
			ProjectData.SetProjectError(ex);
			sw.Stop();
			SerialReadTime = sw.Elapsed.ToString();
			command_ans = SerialPort1.ReadExisting();
			throw new Exception("SerialPort ReadTimeOut");
		}
		// Set only after a successful exchange; every exception path skips it.
		mpc_command_flg = true;
		return answer;
	}

	/// <summary>
	/// Write-only variant: empties the input buffer, sends the command with "\r" and waits
	/// Serial_WriteReadDelay, but never reads, so the reply stays in the port for whatever reads
	/// next. The return value is always "".
	/// </summary>
	private string MPC_Command2(string cmd)
	{
		if (SerialPort1.IsOpen == false)
		{
			return "";
		}
		SerialPort1.ReadTimeout = Conversions.ToInteger(Serial_Readtimeout);
		send_command = cmd;
		string answer = "";
		try
		{
			SerialPort1.DiscardInBuffer();
			SerialPort1.Write(cmd + "\r");
			System.Threading.Thread.Sleep(Conversions.ToInteger(Serial_WriteReadDelay));

		}
		catch (TimeoutException ex)
		{
			ProjectData.SetProjectError(ex);
			throw new Exception("SerialPort ReadTimeOut");
		}
		mpc_command_flg = true;
		return answer;
	}

	/// <summary>
	/// Streams a reply one character at a time until "\n#" appears in the accumulated text or
	/// process_abort is set. cmd is written exactly as given with no "\r" appended, so the caller
	/// must supply the terminator. When disp is true each character is inserted at
	/// RichTextBox_print's selection, except a newline, which instead moves the caret to the end
	/// and scrolls there. The result is always an empty string.
	/// </summary>
	private string MPC_Command1(string cmd, bool disp)
	{
		string inchr = "";
		string answer = "";
		const string delimitter = "\n#";

		answer = "";

		if (SerialPort1.IsOpen == false)
		{
			return "";
		}
		SerialPort1.ReadTimeout = Conversions.ToInteger(Serial_Readtimeout);

		string mml = "";
		try
		{
			// Reset before the loop so an abort left over from an earlier stream does not end this
			// one at once.
			process_abort = false;
			SerialPort1.DiscardInBuffer();
			SerialPort1.Write(cmd);
			System.Threading.Thread.Sleep(Conversions.ToInteger(Serial_WriteReadDelay));
			// There is no time limit: the loop runs until the prompt arrives or process_abort
			// turns true, which can only happen while Application.DoEvents runs other handlers
			// with no data waiting.
			while (true)
			{
				if (SerialPort1.BytesToRead > 0)
				{
					// ReadChar runs only when BytesToRead is positive, so the ReadTimeout loaded
					// above seldom applies in this loop.
					inchr = Conversions.ToString(Strings.ChrW(SerialPort1.ReadChar()));
					answer = answer + inchr;
					// add 2013/01/16
					// re-write data to undisplyed richtextbox line
					if (disp)
					{
						if (Operators.CompareString(inchr, "\n", false) != 0)
						{
							RichTextBox_print.SelectedText = inchr;
						}
						else
						{
							RichTextBox_print.SelectionStart = RichTextBox_print.TextLength;
							RichTextBox_print.ScrollToCaret();
						}
					}
					// The whole accumulated text is searched on every character, so the prompt is
					// found even when "\n" and "#" arrive in separate reads.
					if (answer.IndexOf(delimitter) >= 0)
					{
						break;
					}
				}
				else
				{
					Application.DoEvents();
					if (process_abort)
					{
						break;
					}
				}
			}
		}
		catch (TimeoutException ex)
		{
			ProjectData.SetProjectError(ex);
			throw new Exception("SerialPort ReadTimeOut");
		}

		mml = "";
		mpc_command_flg = true;

		return mml;
	}

	/// <summary>
	/// Streams a listing into RichTextBox_list a line at a time: characters gather in answer and
	/// each "\r" flushes them to the box. The read ends at the "\n#" prompt, flushing the
	/// remainder, or after two seconds with no incoming data, when "(Serial Time Out)" is inserted
	/// instead of throwing. Always returns "".
	/// </summary>
	private string MPC_Command_list(string cmd)
	{
		string inchr = "";
		string answer = "";
		const string delimitter = "\n#";
		answer = "";
		string mml;
		// EOF and TimeOut Checking
		long time_abort = System.DateTime.Now.Ticks;

		if (SerialPort1.IsOpen == false)
		{
			return "";
		}
		SerialPort1.ReadTimeout = Conversions.ToInteger(Serial_Readtimeout);

		mml = "";
		try
		{
			process_abort = false;
			SerialPort1.DiscardInBuffer();
			SerialPort1.Write(cmd);
			while (true)
			{
				if (SerialPort1.BytesToRead > 0)
				{
					// data in serial buffer
					inchr = Conversions.ToString(Microsoft.VisualBasic.Strings.Chr(SerialPort1.ReadChar()));
					answer = answer + inchr;
					// Because answer is emptied at every "\r", a prompt arriving as "\r\n#" is
					// then seen as "\n#" in the fresh buffer.
					if (Operators.CompareString(inchr, "\r", false) == 0)
					{
						// cause clear all previous lines, so It consumes a lot of time
						RichTextBox_list.SelectedText = answer;
						answer = "";
					}
					if (answer.IndexOf(delimitter) >= 0)
					{
						RichTextBox_list.SelectedText = answer;
						break;
					}
					// Refreshed on every character, so the limit measures silence rather than
					// total time; a long listing that keeps streaming never times out.
					time_abort = System.DateTime.Now.Ticks;
				}
				else
				{
					// 1 sec=10000000   2sec=20000000
					if (System.DateTime.Now.Ticks > checked(time_abort + 20000000L))
					{
						// 2sec Time out
						RichTextBox_list.SelectedText = "\r\n" + "(Serial Time Out)" + "\r\n";
						break;
					}
				}
			}
		}
		catch (TimeoutException ex)
		{
			ProjectData.SetProjectError(ex);
			throw new Exception("SerialPort ReadTimeOut at LIST");
		}

		mml = "";
		mpc_command_flg = true;

		return mml;
	}

	/// <summary>
	/// Sends a command and consumes its echo: after emptying the input buffer it writes cmd with
	/// "\r" and reads up to the first "\n" into command_ans. allow_serial_DataReceived is false for
	/// the duration, and the finally block sets it back to true even when the read times out.
	/// Returns "".
	/// </summary>
	private string MPC_Command_EchoCancel(string cmd)
	{
		const string delimitter = "\n";
		if (SerialPort1.IsOpen == false)
		{
			return "";
		}
		SerialPort1.ReadTimeout = Conversions.ToInteger(Serial_Readtimeout);

		allow_serial_DataReceived = false;

		send_command = cmd;
		string answer = "";
		try
		{
			SerialPort1.DiscardInBuffer();
			SerialPort1.Write(cmd + "\r");
			command_ans = SerialPort1.ReadTo(delimitter);
			answer = "";
		}
		catch (TimeoutException ex)
		{
			ProjectData.SetProjectError(ex);
			throw new Exception("SerialPort ReadTimeOut");
		}
		finally
		{
			allow_serial_DataReceived = true;
		}
		return answer;
	}
	/// <summary>
	/// Clears the flag raised by SetEventProcessing when the application goes idle, so
	/// IsEventProcessing reads true only between SetEventProcessing and the next idle point.
	/// </summary>
	private void Application_Idle(object sender, EventArgs e)
	{
		_IsEventProcessing = false;
	}


	protected bool IsEventProcessing
	{
		get
		{
			return _IsEventProcessing;
		}
	}


	protected void SetEventProcessing()
	{
		_IsEventProcessing = true;
	}


	/// <summary>
	/// The session is stopped only when the port is open; settings are written in every case.
	/// </summary>
	private void Form1_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (SerialPort1.IsOpen)
		{
			Stop_Proc();

		}
		// save settings
		Write_Settings();
	}

	/// <summary>
	/// Returns the form to its disconnected state: closes the vlist forms, halts Timer1 and
	/// timer_runable, locks the tabs and backup controls, ends the port-1 exchange, blanks the
	/// version label so get_ver asks again on the next connect, clears the status labels, closes
	/// the port and deletes the handle file written at connect. It is also called after failed
	/// connects, when the port may not be open.
	/// </summary>
	public void Stop_Proc()
	{
		if (VB2010_MPC_Monitor.My.MyProject.Forms.Dialog_Vlist.Visible)
		{
			VB2010_MPC_Monitor.My.MyProject.Forms.Dialog_Vlist.Close();
		}
		if (VB2010_MPC_Monitor.My.MyProject.Forms.FormVlist.Visible)
		{
			VB2010_MPC_Monitor.My.MyProject.Forms.FormVlist.Close();
		}

		this.TopMost = false;
		invoking = false;

		timer_runable = false;
		Timer1.Enabled = false;
		TabControl1.Enabled = false;
		GroupBox_BKP.Visible = false;
		GroupBox_BKP.Enabled = false;
		CheckBox_BKP.Enabled = false;

		if (mpc_port == 1)
		{
			string cmd;

			// STOP MONITORING COMMAND
			cmd = "CMD$ 0";
			try
			{
				// With DataReceived handling allowed, the method waits with DoEvents until
				// serial_Reading drops and then disables that handling; otherwise it sends "CMD$
				// 0" itself. Any exception here, including a read timeout, is swallowed so the
				// port still gets closed.
				if (allow_serial_DataReceived)
				{
					// Busy wait that ends only when a handler run by DoEvents clears
					// serial_Reading.
					while (serial_Reading)
					{
						Application.DoEvents();
					}
					allow_serial_DataReceived = false;
				}
				else
				{
					this.MPC_Command(cmd);
					ToolStripStatusLabel4.Text = "[" + cmd + "]";
					Application.DoEvents();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}

		}

		// 2013/01/23 add
		Panel_ComPort.Enabled = true;

		// VERSION
		Label_mpvver.Text = "";
		// NEXT
		Button_next.Enabled = false;

		// STATUS BAR
		ToolStripStatusLabel1.Text = "";
		ToolStripStatusLabel2.Text = "";
		ToolStripStatusLabel3.Text = "";
		ToolStripStatusLabel4.Text = "";
		Application.DoEvents();

		//close port
		SerialPort1.Close();

		// CHANGE BUTTON
		Button_Start.Text = "Start";
		Button_Start.Enabled = true;

		// option enable
		OptionToolStripMenuItem.Enabled = true;
		COMPortSearchToolStripMenuItem.Enabled = true;
		// HWD CONTROL OVERWRITE
		Label_flick.Image = ImageList1.Images[6];

		// del
		System.IO.File.Delete(MyApplication.CommonAppDataPath + "\\MPC_Monitor_hwd.txt");
	}

	/// <summary>
	/// Toggles one output: the Tag left by get_op_status (0 means the bit is off) picks "ON" or
	/// "OFF", and the button's Text, set by op_number_disp, is the bit number. Example: Tag 0 and
	/// Text "16" send "ON 16". Failures, read timeouts included, are shown with the command instead
	/// of propagating.
	/// </summary>
	private void Button_op_Click(object sender, EventArgs e)
	{
		string rs;
		if (Operators.ConditionalCompareObjectEqual(((Button)sender).Tag, 0, false))
		{
			rs = "ON " + ((Button)sender).Text;
		}
		else
		{
			rs = "OFF " + ((Button)sender).Text;
		}
		try
		{
			this.MPC_Command(rs);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			MessageBox.Show(ex.Message + "\r\n" + rs, "MPC Monitor");
			ProjectData.ClearProjectError();
		}

	}

	/// <summary>
	/// Same toggle for the mio buttons, using the Tag left by get_mio_status.
	/// </summary>
	private void Button_mio_Click(object sender, EventArgs e)
	{
		string rs;
		if (Operators.ConditionalCompareObjectEqual(((Button)sender).Tag, 0, false))
		{
			rs = "ON " + ((Button)sender).Text;
		}
		else
		{
			rs = "OFF " + ((Button)sender).Text;
		}
		try
		{
			this.MPC_Command(rs);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			MessageBox.Show(ex.Message + "\r\n" + rs, "MPC Monitor");
			ProjectData.ClearProjectError();
		}

	}

	/// <summary>
	/// Same toggle for the cu_out buttons, using the Tag left by get_cu_out_status.
	/// </summary>
	private void Button_cu_out_Click(object sender, EventArgs e)
	{
		string rs;
		if (Operators.ConditionalCompareObjectEqual(((Button)sender).Tag, 0, false))
		{
			rs = "ON " + ((Button)sender).Text;
		}
		else
		{
			rs = "OFF " + ((Button)sender).Text;
		}
		try
		{
			this.MPC_Command(rs);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			MessageBox.Show(ex.Message + "\r\n" + rs, "MPC Monitor");
			ProjectData.ClearProjectError();
		}

	}

	/// <summary>
	/// The scroll handlers only relabel the bank; the matching get_*_status reads these labels on
	/// its next run and queries the new bank.
	/// </summary>
	private void VScrollBar_op_Scroll(object sender, ScrollEventArgs e)
	{
		op_number_disp();
		((VScrollBar)sender).Focus();
	}

	private void VScrollBar_ip_Scroll(object sender, ScrollEventArgs e)
	{
		ip_number_disp();
		((VScrollBar)sender).Focus();
	}

	private void VScrollBar_mio_Scroll(object sender, ScrollEventArgs e)
	{
		mio_number_disp();
		((VScrollBar)sender).Focus();
	}

	private void VScrollBar_cu_out_Scroll(object sender, ScrollEventArgs e)
	{
		cunet_out_number_disp();
		((VScrollBar)sender).Focus();
	}

	private void VScrollBar_cu_in_Scroll(object sender, ScrollEventArgs e)
	{
		cunet_in_number_disp();
		((VScrollBar)sender).Focus();
	}

	/// <summary>
	/// Values 24 to 47 are shifted up by 24, value 48 becomes 96 and others are used as they are;
	/// the eight buttons get bank*8 + 0..7. Example: value 30 gives bank 54 and buttons 432 to 439;
	/// value 48 gives bank 96 and buttons 768 to 775.
	/// </summary>
	private void op_number_disp()
	{
		int op_bank;
		if (VScrollBar_op.Value > 23 & VScrollBar_op.Value < 48)
		{
			op_bank = VScrollBar_op.Value + 24;
		}
		else if (VScrollBar_op.Value == 48)
		{
			op_bank = VScrollBar_op.Value + 48;
		}
		else
		{
			op_bank = VScrollBar_op.Value;
		}
		Label_op_bank.Text = op_bank.ToString();
		for (int i = 0; i <= 7; i++)
		{
			Button_op[i].Text = (op_bank * 8 + i).ToString();
		}
	}

	/// <summary>
	/// Same mapping with other limits: 48 to 71 shift up by 24 and 72 becomes 120. Example: value
	/// 50 gives bank 74 and labels 592 to 599.
	/// </summary>
	private void ip_number_disp()
	{
		int ip_bank;
		if (VScrollBar_ip.Value > 47 & VScrollBar_ip.Value < 72)
		{
			ip_bank = VScrollBar_ip.Value + 24;
		}
		else if (VScrollBar_ip.Value == 72)
		{
			ip_bank = VScrollBar_ip.Value + 48;
		}
		else
		{
			ip_bank = VScrollBar_ip.Value;
		}
		Label_ip_bank.Text = ip_bank.ToString();
		for (int i = 0; i <= 7; i++)
		{
			Label_ipn[i].Text = (ip_bank * 8 + i).ToString();
		}
	}

	/// <summary>
	/// The scroll bar holds negated bank numbers, so the value is flipped back, and bits run in
	/// reverse: bank 3 labels Button_mio[0] as 31 down to Button_mio[7] as 24.
	/// </summary>
	private void mio_number_disp()
	{
		int mio_bank = VScrollBar_mio.Value * -1;
		Label_mio_bank.Text = mio_bank.ToString();
		for (int i = 0; i <= 7; i++)
		{
			Button_mio[i].Text = (mio_bank * 8 - i + 7).ToString();
		}
	}

	/// <summary>
	/// The bank label is value + 2000 while the bit labels are value*8 + i + 2000. Example: value 2
	/// shows bank 2002 and bits 2016 to 2023.
	/// </summary>
	private void cunet_in_number_disp()
	{
		Label_cu_in_bank.Text = (Conversions.ToDouble(VScrollBar_cu_in.Value + 2000)).ToString();
		for (int i = 0; i <= 7; i++)
		{
			Label_cu_inn[i].Text = (Conversions.ToDouble(VScrollBar_cu_in.Value * 8 + i + 2000)).ToString();
		}
	}

	private void cunet_out_number_disp()
	{
		Label_cu_out_bank.Text = (Conversions.ToDouble(VScrollBar_cu_out.Value + 2000)).ToString();
		for (int i = 0; i <= 7; i++)
		{
			Button_cu_out[i].Text = (Conversions.ToDouble(VScrollBar_cu_out.Value * 8 + i + 2000)).ToString();
		}
	}

	/// <summary>
	/// Sends "PR IN(bank)" for the number in Label_op_bank, rejects replies of more than two lines,
	/// shows the value in hex and colours each set bit red, storing 1 or 0 in the matching button's
	/// Tag for Button_op_Click. A non-integer reply makes int.Parse throw; every exception
	/// propagates to the caller.
	/// </summary>
	private void get_op_status()
	{
		string recv;
		int ans;
		// BANK SET
		int op_bank;
		string cmd = "";
		op_bank = (int)Math.Round(Conversion.Val(Label_op_bank.Text));
		cmd = "PR IN(" + op_bank.ToString() + ")";
		recv = MPC_Command(cmd);
		// CHECK PR ANSWER
		if (command_ans_count > 2)
		{
			// other command return
			throw new FormatException("Invalid Answer");
		}
		if (op_bank != 96)
		{
			ans = int.Parse(recv);
			// A Label with mnemonics on shows "&&" as a single "&", so a value of 5 appears as
			// &H05.
			Label_op_status.Text = "&&" + "H" + ans.ToString("X02");

			for (int i = 0; i <= 7; i++)
			{
				if ((ans >> i & 1) != 0)
				{
					Label_op[i].ForeColor = System.Drawing.Color.Red;
					Button_op[i].Tag = 1;
				}
				else
				{
					Label_op[i].ForeColor = System.Drawing.Color.Black;
					Button_op[i].Tag = 0;
				}
			}
		}
		else
		{
			// 96番台
			ans = int.Parse(recv);
			// Bank 96 uses only bits 3 to 6: the status shows the value shifted right by 3, and
			// bits 3..6 drive labels and buttons 0..3, leaving 4..7 untouched. Example: reply 40
			// (bits 3 and 5) shows &H05 and lights labels 0 and 2.
			Label_op_status.Text = "&&" + "H" + (ans >> 3).ToString("X02");

			for (int i = 3; i <= 6; i++)
			{
				if ((ans >> i & 1) != 0)
				{
					Label_op[i - 3].ForeColor = System.Drawing.Color.Red;
					Button_op[i - 3].Tag = 1;
				}
				else
				{
					Label_op[i - 3].ForeColor = System.Drawing.Color.Black;
					Button_op[i - 3].Tag = 0;
				}
			}
		}
	}

	/// <summary>
	/// Same poll for the input bank; set bits show lime and no Tag is stored.
	/// </summary>
	private void get_ip_status()
	{
		string recv;
		int ans;
		int ip_bank;
		string cmd;
		// BANK SET
		cmd = "";
		ip_bank = (int)Math.Round(Conversion.Val(Label_ip_bank.Text));
		cmd = "PR IN(" + ip_bank.ToString() + ")";
		recv = MPC_Command(cmd);
		// CHECK PR ANSWER
		if (command_ans_count > 2)
		{
			// other command return
			throw new FormatException("Invalid Answer");
		}
		ans = int.Parse(recv);
		Label_ip_status.Text = "&&" + "H" + ans.ToString("X02");
		for (int i = 0; i <= 7; i++)
		{
			if ((ans >> i & 1) != 0)
			{
				Label_ip[i].ForeColor = System.Drawing.Color.Lime;
			}
			else
			{
				Label_ip[i].ForeColor = System.Drawing.Color.Black;
			}
		}
	}

	/// <summary>
	/// The bank comes from the scroll bar, negated as in mio_number_disp, not from the label; set
	/// bits show orange and store the Tag read by Button_mio_Click.
	/// </summary>
	private void get_mio_status()
	{
		string recv;
		int mio_bank;
		string cmd;
		// BANK SET
		cmd = "";
		mio_bank = VScrollBar_mio.Value * -1;
		cmd = "PR IN(" + mio_bank.ToString() + ")";
		recv = MPC_Command(cmd);
		// CHECK PR ANSWER
		if (command_ans_count > 2)
		{
			// other command return
			throw new FormatException("Invalid Answer");
		}
		int ans = int.Parse(recv);
		Label_mio_status.Text = "&&" + "H" + ans.ToString("X02");
		for (int i = 0; i <= 7; i++)
		{
			if ((ans >> i & 1) != 0)
			{
				Label_mio[i].ForeColor = System.Drawing.Color.Orange;
				Button_mio[i].Tag = 1;
			}
			else
			{
				Label_mio[i].ForeColor = System.Drawing.Color.Black;
				Button_mio[i].Tag = 0;
			}
		}
	}

	/// <summary>
	/// Queries value + 2000, the same number the bank label shows; set bits show lime.
	/// </summary>
	private void get_cu_in_status()
	{
		string recv;
		string cmd;
		// BANK SET
		cmd = "";
		cmd = "PR IN(" + (VScrollBar_cu_in.Value + 2000).ToString() + ")";
		recv = MPC_Command(cmd);
		// CHECK PR ANSWER
		if (command_ans_count > 2)
		{
			// other command return
			throw new FormatException("Invalid Answer");
		}
		int ans = int.Parse(recv);
		Label_cu_in_status.Text = "&&" + "H" + ans.ToString("X02");
		for (int i = 0; i <= 7; i++)
		{
			if ((ans >> i & 1) != 0)
			{
				Label_cu_in[i].ForeColor = System.Drawing.Color.Lime;
			}
			else
			{
				Label_cu_in[i].ForeColor = System.Drawing.Color.Black;
			}
		}
	}

	/// <summary>
	/// Output counterpart; set bits show red and store the Tag used by Button_cu_out_Click.
	/// </summary>
	private void get_cu_out_status()
	{
		string recv;
		string cmd;
		// BANK SET
		cmd = "";
		cmd = "PR IN(" + (VScrollBar_cu_out.Value + 2000).ToString() + ")";
		recv = MPC_Command(cmd);
		// CHECK PR ANSWER
		if (command_ans_count > 2)
		{
			// other command return
			throw new FormatException("Invalid Answer");
		}
		int ans = int.Parse(recv);
		Label_cu_out_status.Text = "&&" + "H" + ans.ToString("X02");
		for (int i = 0; i <= 7; i++)
		{
			if ((ans >> i & 1) != 0)
			{
				Label_cu_out[i].ForeColor = System.Drawing.Color.Red;
				Button_cu_out[i].Tag = 1;
			}
			else
			{
				Label_cu_out[i].ForeColor = System.Drawing.Color.Black;
				Button_cu_out[i].Tag = 0;
			}
		}
	}

	/// <summary>
	/// Refreshes the first five rows of ListView_pnt when CheckBox_PlistEnable is ticked: each row
	/// number goes into "PR P(n)", and the reply must split on spaces into exactly four numeric
	/// fields, or FormatException is thrown and later rows keep their old values. In hex mode each
	/// field goes through int.Parse and shows as eight hex digits, so -1 becomes &amp;HFFFFFFFF.
	/// </summary>
	private void get_pnt_value()
	{
		string ans;
		int i;
		string[] param;
		string cmd;

		if (CheckBox_PlistEnable.Checked == false)
		{
			return;
		}

		int ListView_pnt_TopIndex = ListView_pnt.TopItem.Index;

		cmd = "";
		for (i = 0; i <= 4; i++)
		{
			// 5 POINTS
			cmd = "PR P(" + ListView_pnt.Items[i].Text + ")";
			ans = MPC_Command(cmd);
			//ept command  0: 0(mm) 0(mm) 0(deg) 0(mm)
			param = ans.Split(' ');

			/*Start add 2012/01/11 */
			if (param.Count() != 4)
			{
				string err_msg;
				if (english == false)
				{
					err_msg = "ポイントデータ取得で受信データ数が異常です。" + "\r\n";
				}
				else
				{
					err_msg = "The number of received data is abnormal." + "\r\n";
				}
				err_msg = err_msg + "array count: " + param.Count() + "\r\n";
				throw new System.FormatException("Invalid Answer");

			}
			/*End add 2012/01/11 */

			if (Versioned.IsNumeric(param[0]) & Versioned.IsNumeric(param[1]) & Versioned.IsNumeric(param[2]) & Versioned.IsNumeric(param[3]))
			{

				if (!RadioButton_PlistHex.Checked)
				{
					ListView_pnt.Items[i].SubItems[1].Text = param[0];
					ListView_pnt.Items[i].SubItems[2].Text = param[1];
					ListView_pnt.Items[i].SubItems[3].Text = param[2];
					ListView_pnt.Items[i].SubItems[4].Text = param[3];
				}
				else
				{
					ListView_pnt.Items[i].SubItems[1].Text = "&H" + int.Parse(param[0]).ToString("X8");
					ListView_pnt.Items[i].SubItems[2].Text = "&H" + int.Parse(param[1]).ToString("X8");
					ListView_pnt.Items[i].SubItems[3].Text = "&H" + int.Parse(param[2]).ToString("X8");
					ListView_pnt.Items[i].SubItems[4].Text = "&H" + int.Parse(param[3]).ToString("X8");
				}
			}
			else
			{
				throw new FormatException("Invalid Answer");
			}
		}

		// After the loop i is 5, so a sixth row, if present, has its values blanked.
		if (i < ListView_pnt.Items.Count)
		{
			// continue old data
			ListView_pnt.Items[i].SubItems[1].Text = "";
			ListView_pnt.Items[i].SubItems[2].Text = "";
			ListView_pnt.Items[i].SubItems[3].Text = "";
			ListView_pnt.Items[i].SubItems[4].Text = "";
		}
	}

	/// <summary>
	/// Copies a row into the point edit boxes. The sender's "tag" is read by late binding and
	/// converted with Val, then offset by the top visible index: tag 2 with row 10 at the top
	/// selects row 12.
	/// </summary>
	private void pnt_btn_Click(object sender, EventArgs e)
	{
		int ListView_pnt_TopIndex = ListView_pnt.TopItem.Index;
		int i = (int)Math.Round(Conversion.Val(NewLateBinding.LateGet(sender, null, "tag", new object[] { }, null, null, null)) + ListView_pnt_TopIndex);
		TextBox_setp_num.Text = ListView_pnt.Items[i].Text;
		TextBox_setp_x.Text = ListView_pnt.Items[i].SubItems[1].Text;
		TextBox_setp_y.Text = ListView_pnt.Items[i].SubItems[2].Text;
		TextBox_setp_u.Text = ListView_pnt.Items[i].SubItems[3].Text;
		TextBox_setp_z.Text = ListView_pnt.Items[i].SubItems[4].Text;
		TextBox_setp_x.Focus();
	}

	/// <summary>
	/// Refreshes the eight MBK rows: a non-empty address becomes "PR MBK(addr~Int)", "~Wrd" or
	/// "~Lng" by radio button, and the reply must be one space-free token or FormatException is
	/// thrown. A value is shown only when the untrimmed reply contains the sent command, so an
	/// answer to another command leaves the old value; empty addresses blank their row.
	/// </summary>
	private void get_mbk_dt_status()
	{
		string recv;
		int i;
		string cmd;
		string[] param;
		int ListView_mbk_TopIndex = ListView_pnt.TopItem.Index;

		cmd = "";
		for (i = 0; i <= 7; i++)
		{
			if (Operators.CompareString(ListView_mbk.Items[i].Text, "", false) != 0)
			{
				string prefix;
				if (mbk_digit_dec.Checked)
					prefix = "PR ";
				else
					prefix = "PR ";

				// The three ifs run in sequence, so the last checked option wins.
				if (RadioButton_mbkdt_Int.Checked)
				{
					cmd = prefix + "MBK(" + ListView_mbk.Items[i].Text + "~Int)";
				}
				if (RadioButton_mbkdt_Wrd.Checked)
				{
					cmd = prefix + "MBK(" + ListView_mbk.Items[i].Text + "~Wrd)";
				}
				if (RadioButton_mbkdt_Lng.Checked)
				{
					cmd = prefix + "MBK(" + ListView_mbk.Items[i].Text + "~Lng)";
				}

				recv = MPC_Command(cmd);
				param = recv.Split(' ');

				if (param.Count() != 1)
				{
					string err_msg;
					if (english == false)
					{
						err_msg = "MBKデータ取得で受信データ数が異常です。" + "\r\n";
					}
					else
					{
						err_msg = "The number of received data is abnormal." + "\r\n";
					}
					err_msg = err_msg + "array count: " + param.Count() + "\r\n";
					throw new System.FormatException("Invalid Answer");

				}
				// check command
				// $PR MBK(100~Lng)
				// $  0
				//
				// #
				int idx = command_ans_notirm.IndexOf(cmd);
				// Decimal mode shows the reply as received; otherwise Int and Wrd show four hex
				// digits (255 gives &H00FF) and Lng shows eight.
				if (idx >= 0)
				{
					// query data
					if (mbk_digit_dec.Checked)
					{
						ListView_mbk.Items[i].SubItems[1].Text = param[0];
					}
					else if (RadioButton_mbkdt_Int.Checked | RadioButton_mbkdt_Wrd.Checked)
					{
						ListView_mbk.Items[i].SubItems[1].Text = "&H" + Conversions.ToInteger(param[0]).ToString("X04");
					}
					else
					{
						ListView_mbk.Items[i].SubItems[1].Text = "&H" + Conversions.ToInteger(param[0]).ToString("X08");
					}
				}
			}
			else
			{
				ListView_mbk.Items[i].SubItems[1].Text = "";
			}

		}
		// After the loop i is 8, so a ninth row, if present, is blanked.
		if (i < ListView_mbk.Items.Count)
		{
			// continue old data
			ListView_mbk.Items[i].SubItems[1].Text = "";
		}
	}

	/// <summary>
	/// Single-address variant: the address comes from VScrollBar_mbkdt, the answer goes to
	/// Label_mbk_dt in decimal or as eight hex digits, and a non-numeric reply is ignored after the
	/// line-count check.
	/// </summary>
	private void get_mbk_dt_status1()
	{
		string recv;
		string cmd = "";
		if (RadioButton_mbkdt_Int.Checked)
		{
			cmd = "PR MBK(" + VScrollBar_mbkdt.Value.ToString() + "~Int)";
		}
		if (RadioButton_mbkdt_Wrd.Checked)
		{
			cmd = "PR MBK(" + VScrollBar_mbkdt.Value.ToString() + "~Wrd)";
		}
		if (RadioButton_mbkdt_Lng.Checked)
		{
			cmd = "PR MBK(" + VScrollBar_mbkdt.Value.ToString() + "~Lng)";
		}

		recv = MPC_Command(cmd);
		// CHECK PR ANSWER
		if (command_ans_count > 2)
		{
			// other command return
			throw new FormatException("Invalid Answer");
		}
		if (Versioned.IsNumeric(recv))
		{
			if (RadioButton_mbkdt_Dec.Checked)
			{
				Label_mbk_dt.Text = recv;
			}
			else
			{
				Label_mbk_dt.Text = "&&H" + Conversions.ToInteger(recv).ToString("X08");
			}
		}
	}

	/// <summary>
	/// Same tag and top-index lookup as pnt_btn_Click; a row without an address clears both edit
	/// boxes instead of copying.
	/// </summary>
	private void mbk_btn_Click(object sender, EventArgs e)
	{
		int ListView_mbk_TopIndex = ListView_mbk.TopItem.Index;
		int i = (int)Math.Round(Conversion.Val(NewLateBinding.LateGet(sender, null, "tag", new object[] { }, null, null, null)) + ListView_mbk_TopIndex);
		if (Operators.CompareString(ListView_mbk.Items[i].Text, "", false) != 0)
		{
			TextBox_mbk_dt_adr.Text = ListView_mbk.Items[i].Text;
			TextBox_mbk_dt.Text = ListView_mbk.Items[i].SubItems[1].Text;
			TextBox_mbk_dt.Focus();
		}
		else
		{
			TextBox_mbk_dt_adr.Text = "";
			TextBox_mbk_dt.Text = "";
		}

	}
	}
}
