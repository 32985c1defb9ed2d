/*
 * Queries an MPC controller through MPC_Command to find its model and firmware version, polls
 * point, register, limit/home bit and counter values for the selected PG into labels, and saves or
 * restores form settings as key:=value lines in a Shift-JIS text file. check_mpc_ver and
 * check_mpc_ver1 both write the shared mpc_type and mpc_ver fields, and check_mpc_ver1 also sets
 * up the point-maximum controls. pg_select records selected_pg, and get_pgio_status reads it to
 * decide which groups to enable and which queries to send. Write_Settings and Read_Settings both
 * use TextBox_settings as a buffer between the controls and the file.
 */
using System;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace VB2010_MPC_Monitor
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Requests MBK(8053) until the reply is numeric, then stores it in mpc_ver and MBK(8054)
		/// in mpc_type. Any exception, including the one raised after three non-numeric replies or
		/// a non-integer MBK(8054) reply, shows a connection hint and returns false. A type other
		/// than 2200, 2000 or 1000 is reset to 0, but the method still returns true.
		/// </summary>
		private bool check_mpc_ver()
		{
			string ans;
			int retry = 0;
			string msg = "";
			try
			{
			    while (true) {
				    ans = MPC_Command("PR MBK(8053)");
				    if (Versioned.IsNumeric(ans)) {
                    break;
                    }
				    // Counts failed attempts: retry reaches 1, 2, then 3 on the third non-numeric
				    // reply, which throws, so at most three requests are sent.
				    retry += 1;
				    if (retry > 2) {
                        throw new Exception("リトライ失敗");
                    }
			    }
                mpc_ver = Conversions.ToInteger(ans);
                mpc_type = Conversions.ToInteger(MPC_Command("PR MBK(8054)"));
			}
			catch (Exception e)
			{
				msg = e.Message + "\r\nMPC のバージョン確認ができませんでした。\r\nMPC は動作していますか。\r\n";
				msg += "PC COM, MPC Port は合っていますか。";
				MessageBox.Show(msg, "MPC Monitor");
				Application.DoEvents();
				return false;
			}
			if (mpc_type == 2200 || mpc_type == 2000 || mpc_type == 1000)
			{
				return true;
			}
			else
			{
				mpc_type = 0;
				return true;
			}
		}

		/// <summary>
		/// Sends VER, splits the reply on spaces and carriage returns, and scans the tokens. Each
		/// token containing an "MPC-xxxx" model name sets mpc_type, and a later match overrides an
		/// earlier one. The first token containing '_' supplies the major and minor version and
		/// stops the scan, so model names after it are not seen. Any exception returns false after
		/// the connection hint. A version below 11418 can be refused by the user. Unknown models
		/// end with mpc_type 0 and true.
		/// </summary>
		private bool check_mpc_ver1()
		{
			string res1 = null;
			string res2 = null;
			int idx_pnt = 0;
			string msg = "";
			string[] ver_tokens = null;
			string[] ver_parts = null;
			int idx1 = 0;
			string[] seps = new string[] { " ", "\r" };
			try
			{
				// Reset first so that a reply naming no known model leaves the type at 0.
				mpc_type = 0;
				res1 = MPC_Command("VER");
				ver_tokens = res1.Split(seps, StringSplitOptions.None);
				for (idx1 = 0; idx1 <= ver_tokens.GetUpperBound(0); idx1++)
				{
					if (ver_tokens[idx1].IndexOf("MPC-2000") >= 0)
					{
						mpc_type = 2000;
					}
					if (ver_tokens[idx1].IndexOf("MPC-2200") >= 0)
					{
						mpc_type = 2200;
					}
					if (ver_tokens[idx1].IndexOf("MPC-1000") >= 0)
					{
						mpc_type = 1000;
					}
					if (ver_tokens[idx1].IndexOf("MPC-1200") >= 0)
					{
						mpc_type = 1200;
					}
					if (ver_tokens[idx1].IndexOf("MPC-2100") >= 0)
					{
						mpc_type = 2100;
					}
					if (ver_tokens[idx1].IndexOf("MPC-3000") >= 0)
					{
						mpc_type = 3000;
					}
					// Example: token "1.14_18" splits into "1.14" and "18"; removing the dot gives
					// major 114 and minor 18. A token like "abc_" leaves an empty minor part,
					// ToInteger throws, and the catch returns false.
					if (ver_tokens[idx1].IndexOf("_") >= 0)
					{
						res2 = ver_tokens[idx1];
						res1 = res2;
						ver_parts = res1.Split('_');
						res1 = ver_parts[0];
						res1 = res1.Replace(".", "");
						res2 = ver_parts[1];
						mpc_major_ver = Conversions.ToInteger(res1);
						mpc_minor_ver = Conversions.ToInteger(res2);
						break;
					}
				}
				// Looks for the point capacity in the shared command_ans string, not in the VER
				// tokens.
				idx_pnt = command_ans.IndexOf("PNT_");
				if (idx_pnt >= 0)
				{
					checked
					{
						// Takes three characters after "PNT_", or two when they include K.
						// "PNT_16K" gives "16", so the maximum becomes 16000; "PNT_100K" gives
						// 100000. Fewer than three characters after the tag makes Substring throw,
						// so the method returns false.
						res1 = command_ans.Substring(idx_pnt + 4, 3);
						if (res1.IndexOf("K") >= 0)
						{
							res1 = command_ans.Substring(idx_pnt + 4, 2);
						}
						TextBox_pntmax.Text = res1 + "000";
						Label_pntmax.Text = "(Max " + res1 + "000)";
						VScrollBar_pnt.Maximum = (int)Math.Round(Conversion.Val(TextBox_pntmax.Text));
					}
				}
				else
				{
					checked
					{
						// Without a PNT_ tag, default_pntmax is used, and the scroll bar maximum
						// gets 5 added on top of it.
						TextBox_pntmax.Text = Conversions.ToString(default_pntmax);
						Label_pntmax.Text = "(Max " + Conversions.ToString(default_pntmax) + ")";
						VScrollBar_pnt.Maximum = (int)Math.Round(Conversion.Val(TextBox_pntmax.Text) + 5d);
					}
				}
			}
			catch (Exception e)
			{
				msg = e.Message + "\r\nMPC のバージョン確認ができませんでした。\r\nMPC は動作していますか。\r\n";
				msg += "PC COM, MPC Port は合っていますか。";
				MessageBox.Show(msg, "MPC Monitor");
				Application.DoEvents();
				return false;
			}
			checked
			{
				// Example: 114 * 100 + 18 = 11418. This checked step sits outside the try, so an
				// overflow would propagate to the caller instead of showing the hint.
				mpc_ver = mpc_major_ver * 100 + mpc_minor_ver;
			}
			// Short-circuit order means the dialog appears only when checking is enabled and the
			// version is below 11418; answering No returns false.
			if (!no_version_check && mpc_ver < 11418 && MessageBox.Show("この MPC のバージョンでは正しく動作しない可能性があります。 続けますか?\r\n" + mpc_major_ver.ToString() + "_" + mpc_minor_ver.ToString(), "MPC Monitor", MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return false;
			}
			// Six models are kept as-is; any other value, including 0 from no match, becomes 0 and
			// still returns true.
			switch (mpc_type)
			{
				case 2200:
				case 2000:
				case 1000:
				case 1200:
				case 2100:
				case 3000:
					{
						return true;
					}

				default:
					{
						mpc_type = 0;
						return true;
					}
			}
		}

		/// <summary>
		/// Refreshes the point tab for selected_pg. A non-numeric selection disables every group
		/// and blanks the labels. Values above 9 disable the I/O and counter groups, but P(0) and
		/// the register are still read. Each query expects a fixed count of space-separated values.
		/// A wrong count increments command_ans_error and returns, skipping every later query.
		/// Non-numeric values also count as errors, but processing continues and the labels keep
		/// their old text.
		/// </summary>
		private void get_pgio_status()
		{
			string msg = "";
			int i = 0;
			int lmt = 0;
			int hpt = 0;
			string[] ans_array = null;
			string ans = "";
			if (!Versioned.IsNumeric(selected_pg))
			{
				GroupBox_pg_io.Enabled = false;
				GroupBox_pntP0.Enabled = false;
				GroupBox_Counter.Enabled = false;
				Label_pnt0X.Text = "-";
				Label_pnt0Y.Text = "-";
				Label_pnt0U.Text = "-";
				Label_pnt0Z.Text = "-";
				Label_CounterX.Text = "-";
				Label_CounterY.Text = "-";
				Label_CounterU.Text = "-";
				Label_CounterZ.Text = "-";
				return;
			}
			else if (Conversions.ToDouble(selected_pg) > 9.0)
			{
				GroupBox_pg_io.Enabled = false;
				GroupBox_Counter.Enabled = false;
				Label_CounterX.Text = "-";
				Label_CounterY.Text = "-";
				Label_CounterU.Text = "-";
				Label_CounterZ.Text = "-";
			}
			else
			{
				GroupBox_pg_io.Enabled = true;
				GroupBox_Counter.Enabled = true;
			}
			GroupBox_pntP0.Enabled = true;
			// ---- Point P0 ----------------
			msg = "PG " + selected_pg;
			// Sends "PG n" ahead of the PR queries below; its reply is overwritten without being
			// checked.
			ans = MPC_Command(msg);
			msg = "PR P(0)";
			ans = MPC_Command(msg);
			// Splits on single spaces only, so a doubled space yields an empty element and a count
			// other than 4.
			ans_array = ans.Split(' ');
			if (System.Linq.Enumerable.Count(ans_array) != 4)
			{
				msg = "ポイントデータ取得で受信データ数が異常です。(P(0))\r\n";
				msg += "array count: " + System.Linq.Enumerable.Count(ans_array).ToString() + "\r\n";
				command_ans_error += 1;
				return;
			}
			// Non-short-circuit & evaluates all four IsNumeric calls; any failure leaves the four
			// labels unchanged.
			if (Versioned.IsNumeric(ans_array[0]) & Versioned.IsNumeric(ans_array[1]) & Versioned.IsNumeric(ans_array[2]) & Versioned.IsNumeric(ans_array[3]))
			{
				Label_pnt0X.Text = ans_array[0];
				Label_pnt0Y.Text = ans_array[1];
				Label_pnt0U.Text = ans_array[2];
				Label_pnt0Z.Text = ans_array[3];
			}
			else
			{
				command_ans_error += 1;
			}
			// ---- RR ------------------
			msg = "PR " + ComboBox_RR.Text.Trim();
			ans = MPC_Command(msg);
			ans_array = ans.Split(' ');
			if (System.Linq.Enumerable.Count(ans_array) != 1)
			{
				msg = ComboBox_RR.Text.Trim() + " で受信データ数が異常です。\r\n";
				msg += "array count: " + System.Linq.Enumerable.Count(ans_array).ToString() + "\r\n";
				command_ans_error += 1;
				Label_RR.Text = "Error1";
				return;
			}
			if (Versioned.IsNumeric(ans_array[0]))
			{
				// Shows the register as eight hex digits, e.g. 255 becomes "000000FF" and -1
				// becomes "FFFFFFFF".
				Label_RR.Text = Conversions.ToInteger(ans_array[0]).ToString("X8");
			}
			else
			{
				Label_RR.Text = "Error2";
				command_ans_error += 1;
			}
			// ---- only 8 P.G.s ---
			if (Conversions.ToDouble(selected_pg) > 9.0)
			{
				// PGs above 9 stop here, after P(0) and the register, so no LMT, HPT or counter
				// query is sent.
				return;
			}
			// ---- LMT, HPT ------------
			msg = "PR LMT(0) HPT(0)";
			ans = MPC_Command(msg);
			ans_array = ans.Split(' ');
			if (System.Linq.Enumerable.Count(ans_array) != 2)
			{
				msg = "MPG I/O取得で受信データ数が異常です。\r\n";
				msg += "array count: " + System.Linq.Enumerable.Count(ans_array).ToString() + "\r\n";
				command_ans_error += 1;
				return;
			}
			checked
			{
				// int.Parse is not guarded here, so a non-integer reply throws out of this method.
				// The loop visits bits 2–4, 10–12, 18–20 and 26–28 (twelve bits), skipping 5–9,
				// 13–17 and 21–25. Label_pglmt needs entries at those indices; each is lime when
				// its bit is set and black otherwise.
				lmt = int.Parse(ans_array[0]);
				i = 2;
				do
				{
					if (i == 5)
					{
						i = 10;
					}
					if (i == 13)
					{
						i = 18;
					}
					if (i == 21)
					{
						i = 26;
					}
					if ((lmt & (1 << i)) != 0)
					{
						Label_pglmt[i].ForeColor = Color.Lime;
					}
					else
					{
						Label_pglmt[i].ForeColor = Color.Black;
					}
					i += 1;
				}
				while (i <= 28);
				// The jumps below visit bits 0, 1, 3, 6, 8, 9, 11, 14, 16, 17, 19, 22, 24, 25, 27
				// and 30 (sixteen bits). Because the checks run in order, none of the jump targets
				// trips a later check in the same pass.
				hpt = int.Parse(ans_array[1]);
				i = 0;
				do
				{
					if (i == 2)
					{
						i = 3;
					}
					if (i == 4)
					{
						i = 6;
					}
					if (i == 7)
					{
						i = 8;
					}
					if (i == 10)
					{
						i = 11;
					}
					if (i == 12)
					{
						i = 14;
					}
					if (i == 15)
					{
						i = 16;
					}
					if (i == 18)
					{
						i = 19;
					}
					if (i == 20)
					{
						i = 22;
					}
					if (i == 23)
					{
						i = 24;
					}
					if (i == 26)
					{
						i = 27;
					}
					if (i == 28)
					{
						i = 30;
					}
					if ((hpt & (1 << i)) != 0)
					{
						Label_pghpt[i].ForeColor = Color.Lime;
					}
					else
					{
						Label_pghpt[i].ForeColor = Color.Black;
					}
					i += 1;
				}
				while (i <= 30);
				// With the counter option off, the counters are blanked and not queried.
				if (!CheckBox_CounterEnable.Checked)
				{
					Label_CounterX.Text = "-";
					Label_CounterY.Text = "-";
					Label_CounterU.Text = "-";
					Label_CounterZ.Text = "-";
					return;
				}
				// Reads the four axis counters with index -1; the same count and numeric checks as
				// for P(0) apply.
				msg = "PR X(-1) Y(-1) U(-1) Z(-1)";
				ans = MPC_Command(msg);
				ans_array = ans.Split(' ');
				if (System.Linq.Enumerable.Count(ans_array) != 4)
				{
					msg = "ポイントデータ取得で受信データ数が異常です。(P(-1))\r\n";
					msg += "array count: " + System.Linq.Enumerable.Count(ans_array).ToString() + "\r\n";
					command_ans_error += 1;
					return;
				}
				if (Versioned.IsNumeric(ans_array[0]) & Versioned.IsNumeric(ans_array[1]) & Versioned.IsNumeric(ans_array[2]) & Versioned.IsNumeric(ans_array[3]))
				{
					Label_CounterX.Text = ans_array[0];
					Label_CounterY.Text = ans_array[1];
					Label_CounterU.Text = ans_array[2];
					Label_CounterZ.Text = ans_array[3];
				}
				else
				{
					command_ans_error += 1;
				}
			}
		}

		/// <summary>
		/// Acts only while the point tab is shown. selected_pg is cleared first and set only after
		/// "PG n" is sent without an exception. A non-numeric combo entry or a failed command
		/// therefore leaves it empty, and get_pgio_status then disables the point groups. Clicking
		/// Button_pntmax_set reapplies the scroll bar maximum from TextBox_pntmax.
		/// </summary>
		private void pg_select()
		{
			string msg = "";
			try
			{
				if (TabControl1.SelectedIndex == tab_pnt)
				{
					selected_pg = "";
					if (Versioned.IsNumeric(ComboBox_pgsel.Text))
					{
						msg = "PG " + ComboBox_pgsel.Text;
						MPC_Command(msg);
						selected_pg = ComboBox_pgsel.Text;
					}
					Button_pntmax_set.PerformClick();
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message + "\r\n" + msg, "MPC Monitor");
			}
		}

		private void Button_h_on0_Click(object sender, EventArgs e)
		{
			// The button's caption is sent verbatim as the controller command.
			var msg = ((Button)sender).Text;
			try
			{
				MPC_Command(msg);
			}
			catch (Exception ee)
			{
				MessageBox.Show(ee.Message + "\r\n" + msg, "MPC Monitor");
			}
		}

		private void VScrollBar_pnt_Scroll(object sender, ScrollEventArgs e)
		{
			pnt_number_disp();
			VScrollBar_pnt.Focus();
		}
		/// <summary>
		/// Numbers the first five ListView_pnt rows from the scroll position, e.g. Value 100 gives
		/// 100 to 104. The list needs at least five items.
		/// </summary>
		private void pnt_number_disp()
		{
			checked
			{
				int i = 0;
				do
				{
					ListView_pnt.Items[i].Text = Conversions.ToString(VScrollBar_pnt.Value + i);
					i += 1;
				}
				while (i <= 4);
			}
		}

		private void Button_pntmax_set_Click(object sender, EventArgs e)
		{
			// Val reads the leading number, so "16000" gives a maximum of 16002 and non-numeric
			// text gives 2.
			VScrollBar_pnt.Maximum = (int)Math.Round(Conversion.Val(TextBox_pntmax.Text) + 2d);
		}

		/// <summary>
		/// Builds every setting line in TextBox_settings, then overwrites MPC_Monitor_Settings.txt
		/// under CommonAppDataPath in Shift-JIS. Read_Settings parses the same keys back. Any
		/// exception only shows a message, so a failed save leaves the old file or a partial one.
		/// </summary>
		private void Write_Settings()
		{
			int i = 0;
			int list_max = 0;
			System.IO.StreamWriter sw;
			try
			{
				TextBox_settings.Clear();
				// After Clear the caret sits at the start, and each SelectedText assignment
				// inserts at the caret and moves it past the text, so the lines append in this
				// order.
				TextBox_settings.SelectedText = "COM:=" + ComboBox_PortNumber.Text + "\r\n";
				TextBox_settings.SelectedText = "PNTMAX:=" + TextBox_pntmax.Text + "\r\n";
				if (RadioButton_tasksize_wrd.Checked)
				{
					TextBox_settings.SelectedText = "PRGSIZE:=WRD\r\n";
				}
				else
				{
					TextBox_settings.SelectedText = "PRGSIZE:=LNG\r\n";
				}
				checked
				{
					for (i = 0; i <= 7; i++)
						TextBox_settings.SelectedText = "VARIABLE" + i.ToString("D2") + ":=" + ListView_vari.Items[i].Text.Trim() + "\r\n";
					list_max = ComboBox_cmd.Items.Count;
					// Each history list is capped at 20 entries, giving indices 00 to 19.
					if (list_max > 20)
					{
						list_max = 20;
					}
					for (i = 0; i <= list_max - 1; i++)
						TextBox_settings.SelectedText = "COMMAND" + i.ToString("D2") + ":=" + ComboBox_cmd.Items[i] + "\r\n";
					list_max = ComboBox_file_command.Items.Count;
					if (list_max > 20)
					{
						list_max = 20;
					}
					for (i = 0; i <= list_max - 1; i++)
						TextBox_settings.SelectedText = "FILECMD" + i.ToString("D2") + ":=" + ComboBox_file_command.Items[i] + "\r\n";
					list_max = ComboBox_beginstep.Items.Count;
					if (list_max > 20)
					{
						list_max = 20;
					}
					for (i = 0; i <= list_max - 1; i++)
						TextBox_settings.SelectedText = "BEGINSTEP" + i.ToString("D2") + ":=" + ComboBox_beginstep.Items[i] + "\r\n";
					list_max = ComboBox_file_beginstep.Items.Count;
					if (list_max > 20)
					{
						list_max = 20;
					}
					for (i = 0; i <= list_max - 1; i++)
						TextBox_settings.SelectedText = "FILELISTBEGIN" + i.ToString("D2") + ":=" + ComboBox_file_beginstep.Items[i] + "\r\n";

					TextBox_settings.SelectedText = "MPCCOM:=" + Conversions.ToString(ComboBox_mpccom.SelectedIndex) + "\r\n";
					TextBox_settings.SelectedText = "SERIALTMOUT:=" + Serial_Readtimeout + "\r\n";
					TextBox_settings.SelectedText = "SERIALWRDELAY:=" + Serial_WriteReadDelay + "\r\n";

					if (this.WindowState != FormWindowState.Minimized)
					{
						TextBox_settings.SelectedText = "FORM1TOP:=" + Conversions.ToString(this.Top) + "\r\n";
						TextBox_settings.SelectedText = "FORM1LEFT:=" + Conversions.ToString(this.Left) + "\r\n";
					}
					else
					{
						// While minimized, Top and Left do not give the normal position, so the
						// stored Form1MovedTop/Left values are saved instead.
						TextBox_settings.SelectedText = "FORM1TOP:=" + Conversions.ToString(Form1MovedTop) + "\r\n";
						TextBox_settings.SelectedText = "FORM1LEFT:=" + Conversions.ToString(Form1MovedLeft) + "\r\n";
					}

					if (HoldScreenSize)
					{
						if (this.WindowState == FormWindowState.Minimized)
						{
							// RestoreBounds gives the normal-state size, so a minimized window
							// saves its usable size rather than the minimized size.
							TextBox_settings.SelectedText = "FORM1WIDTH:=" + Conversions.ToString(RestoreBounds.Width) + "\r\n";
							TextBox_settings.SelectedText = "FORM1HEIGHT:=" + Conversions.ToString(RestoreBounds.Height) + "\r\n";
						}

						else
						{
							TextBox_settings.SelectedText = "FORM1WIDTH:=" + Conversions.ToString(this.Width) + "\r\n";
							TextBox_settings.SelectedText = "FORM1HEIGHT:=" + Conversions.ToString(this.Height) + "\r\n";
						}

						TextBox_settings.SelectedText = "HOLDSCREENSIZE:=1\r\n";
					}
					else
					{
						TextBox_settings.SelectedText = "HOLDSCREENSIZE:=0\r\n";
					}

					if (CheckBox_TopMost.Checked)
					{
						TextBox_settings.SelectedText = "TOPMOST:=1\r\n";
					}
					else
					{
						TextBox_settings.SelectedText = "TOPMOST:=0\r\n";
					}
					if (no_version_check)
					{
						TextBox_settings.SelectedText = "NOVERCHECK:=1\r\n";
					}
					else
					{
						TextBox_settings.SelectedText = "NOVERCHECK:=0\r\n";
					}

					TextBox_settings.SelectedText = "TRACKINTV:=" + TrackBar_interval.Value.ToString() + "\r\n";
					TextBox_settings.SelectedText = "TABINDEX:=" + TabControl1.SelectedIndex.ToString() + "\r\n";
					if (error_logging)
					{
						TextBox_settings.SelectedText = "ERRORLOGGING:=1\r\n";
					}
					else
					{
						TextBox_settings.SelectedText = "ERRORLOGGING:=0\r\n";
					}
					TextBox_settings.SelectedText = "FONTSIZE:=" + Conversions.ToString(print_font_size) + "\r\n";
					sw = new System.IO.StreamWriter(MyApplication.CommonAppDataPath + "\\MPC_Monitor_Settings.txt", false, System.Text.Encoding.GetEncoding("shift_jis"));
					sw.Write(TextBox_settings.Text);
					sw.Close();
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message + " at Write Settings", "MPC Monitor");
			}
		}

		/// <summary>
		/// Loads the settings file into TextBox_settings and applies each key:=value line. Some
		/// keys are matched exactly and others by substring. History entries are added to the combo
		/// boxes without clearing them first. Any exception, such as a missing file or a
		/// non-integer value, ends parsing silently; lines already applied stay in effect.
		/// </summary>
		private void Read_Settings()
		{
			System.IO.StreamReader sur;
			string line = "";
			string[] ans_array = null;
			string[] seps = new string[] { ":=" };
			int vari_index = 0;
			int i = 0;
			try
			{
				sur = new System.IO.StreamReader(MyApplication.CommonAppDataPath + "\\MPC_Monitor_Settings.txt", System.Text.Encoding.GetEncoding("shift_jis"));
				TextBox_settings.Text = sur.ReadToEnd();
				sur.Close();
				if (System.Linq.Enumerable.Count(TextBox_settings.Lines) > 0)
				{
					checked
					{
						for (i = 0; i <= System.Linq.Enumerable.Count(TextBox_settings.Lines) - 1; i++)
						{
							line = TextBox_settings.Lines[i];
							// A line without ":=" yields one element, which is harmless only
							// because no key test matches it; a matching key with no value would
							// throw on index 1.
							ans_array = line.Split(seps, StringSplitOptions.None);
							if (ans_array[0] == "COM")
							{
								ComboBox_PortNumber.Text = ans_array[1];
							}
							if (ans_array[0] == "PNTMAX")
							{
								TextBox_pntmax.Text = ans_array[1];
							}
							if (ans_array[0] == "PRGSIZE")
							{
								if (ans_array[1] == "WRD")
								{
									RadioButton_tasksize_wrd.Checked = true;
								}
								else
								{
									RadioButton_tasksize_lng.Checked = true;
								}
							}
							if (ans_array[0].IndexOf("VARIABLE") >= 0)
							{
								// Example: "VARIABLE03" takes characters 8–9, "03", which Val
								// turns into list item 3.
								vari_index = (int)Math.Round(Conversion.Val(ans_array[0].Substring(8, 2)));
								ListView_vari.Items[vari_index].Text = ans_array[1];
							}
							if (ans_array[0].IndexOf("COMMAND") >= 0)
							{
								ComboBox_cmd.Items.Add(ans_array[1]);
							}
							if (ans_array[0].IndexOf("FILECMD") >= 0)
							{
								ComboBox_file_command.Items.Add(ans_array[1]);
							}
							if (ans_array[0].IndexOf("BEGINSTEP") >= 0)
							{
								ComboBox_beginstep.Items.Add(ans_array[1]);
							}
							if (ans_array[0].IndexOf("FILELISTBEGIN") >= 0)
							{
								ComboBox_file_beginstep.Items.Add(ans_array[1]);
							}
							if (ans_array[0].IndexOf("MPCCOM") >= 0)
							{
								ComboBox_mpccom.SelectedIndex = Conversions.ToInteger(ans_array[1]);
							}
							if (ans_array[0].IndexOf("SERIALTMOUT") >= 0)
							{
								Serial_Readtimeout = Conversions.ToInteger(ans_array[1]);
							}
							if (ans_array[0].IndexOf("SERIALWRDELAY") >= 0)
							{
								Serial_WriteReadDelay = Conversions.ToInteger(ans_array[1]);
							}
							if (ans_array[0].IndexOf("FORM1TOP") >= 0)
							{
								// Negative saved coordinates are clamped to 0; larger values are
								// applied unchanged.
								if (Conversions.ToInteger(ans_array[1]) >= 0)
								{
									this.Top = Conversions.ToInteger(ans_array[1]);
								}
								else
								{
									this.Top = 0;
								}
							}
							if (ans_array[0].IndexOf("FORM1LEFT") >= 0)
							{
								if (Conversions.ToInteger(ans_array[1]) >= 0)
								{
									this.Left = Conversions.ToInteger(ans_array[1]);
								}
								else
								{
									this.Left = 0;
								}
							}
							if (ans_array[0].IndexOf("FORM1WIDTH") >= 0)
							{
								this.Width = Conversions.ToInteger(ans_array[1]);
							}
							if (ans_array[0].IndexOf("FORM1HEIGHT") >= 0)
							{
								this.Height = Conversions.ToInteger(ans_array[1]);
							}
							if (ans_array[0] == "TOPMOST")
							{
								if (ans_array[1] == "1")
								{
									CheckBox_TopMost.Checked = true;
								}
								else
								{
									CheckBox_TopMost.Checked = false;
								}
							}
							if (ans_array[0] == "NOVERCHECK")
							{
								if (ans_array[1] == "1")
								{
									no_version_check = true;
								}
								else
								{
									no_version_check = false;
								}
							}

							if (ans_array[0] == "HOLDSCREENSIZE")
							{
								if (ans_array[1] == "1")
								{
									HoldScreenSize = true;
								}
								else
								{
									HoldScreenSize = false;
								}
							}

							if (ans_array[0].IndexOf("TRACKINTV") >= 0)
							{
								TrackBar_interval.Value = Conversions.ToInteger(ans_array[1]);
							}
							if (ans_array[0].IndexOf("TABINDEX") >= 0)
							{
								TabControl1.SelectedIndex = Conversions.ToInteger(ans_array[1]);
							}
							if (ans_array[0] == "ERRORLOGGING")
							{
								if (ans_array[1] == "1")
								{
									error_logging = true;
								}
								else
								{
									error_logging = false;
								}
							}
							if (ans_array[0].IndexOf("FONTSIZE") >= 0)
							{
								print_font_size = Conversions.ToInteger(ans_array[1]);
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Sends CLR_OUTP only after the user confirms in Japanese or English, depending on the
		/// english flag; command errors are shown with the command text.
		/// </summary>
		private void Button_clr_cu_out_Click(object sender, EventArgs e)
		{
			string msg = "";
			string confirm_msg = "";

			msg = "CLR_OUTP &H2";
			if (!english)
			{
				confirm_msg = "CUnet出力をクリアします";
			}
			else
			{
				confirm_msg = "Do you want to turn off all CUnet outputs?";
			}
			if (MessageBox.Show(confirm_msg, "MPC Monitor", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				try
				{
					MPC_Command(msg);
				}
				catch (Exception ee)
				{
					MessageBox.Show(ee.Message + "\r\n" + msg, "MPC Monitor");
				}
			}
		}
	}
}
