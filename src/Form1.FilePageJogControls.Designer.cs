using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace VB2010_MPC_Monitor
{
    public partial class Form1 : Form
    {
		private global::System.Windows.Forms.RadioButton _RadioButton_cuop_bit;
		internal virtual RadioButton RadioButton_cuop_bit
		{
			get
			{
				return this._RadioButton_cuop_bit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.RadioButton_cuop_bit_Click);
				if (this._RadioButton_cuop_bit != null)
				{
					this._RadioButton_cuop_bit.Click -= value2;
				}
				this._RadioButton_cuop_bit = value;
				if (this._RadioButton_cuop_bit != null)
				{
					this._RadioButton_cuop_bit.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.RadioButton _RadioButton_cuip_bank;
		internal virtual RadioButton RadioButton_cuip_bank
		{
			get
			{
				return this._RadioButton_cuip_bank;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.RadioButton_cuip_bit_Click);
				if (this._RadioButton_cuip_bank != null)
				{
					this._RadioButton_cuip_bank.Click -= value2;
				}
				this._RadioButton_cuip_bank = value;
				if (this._RadioButton_cuip_bank != null)
				{
					this._RadioButton_cuip_bank.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.RadioButton _RadioButton_cuip_bit;
		internal virtual RadioButton RadioButton_cuip_bit
		{
			get
			{
				return this._RadioButton_cuip_bit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.RadioButton_cuip_bit_Click);
				if (this._RadioButton_cuip_bit != null)
				{
					this._RadioButton_cuip_bit.Click -= value2;
				}
				this._RadioButton_cuip_bit = value;
				if (this._RadioButton_cuip_bit != null)
				{
					this._RadioButton_cuip_bit.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.RadioButton _RadioButton_pnt_hex;
		internal virtual RadioButton RadioButton_pnt_hex
		{
			get
			{
				return this._RadioButton_pnt_hex;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._RadioButton_pnt_hex = value;
			}
		}

		private global::System.Windows.Forms.RadioButton _RadioButton_pnt_dec;
		internal virtual RadioButton RadioButton_pnt_dec
		{
			get
			{
				return this._RadioButton_pnt_dec;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._RadioButton_pnt_dec = value;
			}
		}

		private global::System.Windows.Forms.GroupBox _GroupBox3;
		internal virtual GroupBox GroupBox3
		{
			get
			{
				return this._GroupBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._GroupBox3 = value;
			}
		}

		private global::System.Windows.Forms.Button _Button_file_list;
		internal virtual Button Button_file_list
		{
			get
			{
				return this._Button_file_list;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_file_list_Click);
				if (this._Button_file_list != null)
				{
					this._Button_file_list.Click -= value2;
				}
				this._Button_file_list = value;
				if (this._Button_file_list != null)
				{
					this._Button_file_list.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _ComboBox_file_beginstep;
		internal virtual ComboBox ComboBox_file_beginstep
		{
			get
			{
				return this._ComboBox_file_beginstep;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.ComboBox_file_beginstep_Leave);
				EventHandler value3 = new EventHandler(this.ComboBox_file_beginstep_Enter);
				EventHandler value4 = new EventHandler(this.ComboBox_file_beginstep_SelectedIndexChanged);
				KeyEventHandler value5 = new KeyEventHandler(this.ComboBox_file_beginstep_KeyDown);
				if (this._ComboBox_file_beginstep != null)
				{
					this._ComboBox_file_beginstep.Leave -= value2;
					this._ComboBox_file_beginstep.Enter -= value3;
					this._ComboBox_file_beginstep.SelectedIndexChanged -= value4;
					this._ComboBox_file_beginstep.KeyDown -= value5;
				}
				this._ComboBox_file_beginstep = value;
				if (this._ComboBox_file_beginstep != null)
				{
					this._ComboBox_file_beginstep.Leave += value2;
					this._ComboBox_file_beginstep.Enter += value3;
					this._ComboBox_file_beginstep.SelectedIndexChanged += value4;
					this._ComboBox_file_beginstep.KeyDown += value5;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_file_next;
		internal virtual Button Button_file_next
		{
			get
			{
				return this._Button_file_next;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				PreviewKeyDownEventHandler value2 = new PreviewKeyDownEventHandler(this.Button_file_next_PreviewKeyDown);
				EventHandler value3 = new EventHandler(this.Button_file_next_Click);
				if (this._Button_file_next != null)
				{
					this._Button_file_next.PreviewKeyDown -= value2;
					this._Button_file_next.Click -= value3;
				}
				this._Button_file_next = value;
				if (this._Button_file_next != null)
				{
					this._Button_file_next.PreviewKeyDown += value2;
					this._Button_file_next.Click += value3;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_file_edit;
		internal virtual Button Button_file_edit
		{
			get
			{
				return this._Button_file_edit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_file_edit_Click);
				if (this._Button_file_edit != null)
				{
					this._Button_file_edit.Click -= value2;
				}
				this._Button_file_edit = value;
				if (this._Button_file_edit != null)
				{
					this._Button_file_edit.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_file_enter;
		internal virtual Button Button_file_enter
		{
			get
			{
				return this._Button_file_enter;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_file_enter_Click);
				if (this._Button_file_enter != null)
				{
					this._Button_file_enter.Click -= value2;
				}
				this._Button_file_enter = value;
				if (this._Button_file_enter != null)
				{
					this._Button_file_enter.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.RichTextBox _RichTextBox_list;
		internal virtual RichTextBox RichTextBox_list
		{
			get
			{
				return this._RichTextBox_list;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.RichTextBox_list_HScroll);
				EventHandler value3 = new EventHandler(this.RichTextBox_list_VScroll);
				if (this._RichTextBox_list != null)
				{
					this._RichTextBox_list.HScroll -= value2;
					this._RichTextBox_list.VScroll -= value3;
				}
				this._RichTextBox_list = value;
				if (this._RichTextBox_list != null)
				{
					this._RichTextBox_list.HScroll += value2;
					this._RichTextBox_list.VScroll += value3;
				}
			}
		}

		private global::System.Windows.Forms.ToolStripMenuItem _MPCED2KToolStripMenuItem;
		internal virtual ToolStripMenuItem MPCED2KToolStripMenuItem
		{
			get
			{
				return this._MPCED2KToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.MPCED2KToolStripMenuItem_Click);
				if (this._MPCED2KToolStripMenuItem != null)
				{
					this._MPCED2KToolStripMenuItem.Click -= value2;
				}
				this._MPCED2KToolStripMenuItem = value;
				if (this._MPCED2KToolStripMenuItem != null)
				{
					this._MPCED2KToolStripMenuItem.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_file_label;
		internal virtual Button Button_file_label
		{
			get
			{
				return this._Button_file_label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_file_label_Click);
				if (this._Button_file_label != null)
				{
					this._Button_file_label.Click -= value2;
				}
				this._Button_file_label = value;
				if (this._Button_file_label != null)
				{
					this._Button_file_label.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_task_LabelList;
		internal virtual Button Button_task_LabelList
		{
			get
			{
				return this._Button_task_LabelList;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_task_LabelList_Click);
				if (this._Button_task_LabelList != null)
				{
					this._Button_task_LabelList.Click -= value2;
				}
				this._Button_task_LabelList = value;
				if (this._Button_task_LabelList != null)
				{
					this._Button_task_LabelList.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_prg_edit;
		internal virtual Button Button_prg_edit
		{
			get
			{
				return this._Button_prg_edit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_prg_edit_Click);
				if (this._Button_prg_edit != null)
				{
					this._Button_prg_edit.Click -= value2;
				}
				this._Button_prg_edit = value;
				if (this._Button_prg_edit != null)
				{
					this._Button_prg_edit.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.GroupBox _GroupBox_MPC_RunQuit;
		internal virtual GroupBox GroupBox_MPC_RunQuit
		{
			get
			{
				return this._GroupBox_MPC_RunQuit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._GroupBox_MPC_RunQuit = value;
			}
		}

		private global::System.Windows.Forms.Button _Button_PrintMon;
		internal virtual Button Button_PrintMon
		{
			get
			{
				return this._Button_PrintMon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_PrintMon_Click);
				if (this._Button_PrintMon != null)
				{
					this._Button_PrintMon.Click -= value2;
				}
				this._Button_PrintMon = value;
				if (this._Button_PrintMon != null)
				{
					this._Button_PrintMon.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Panel _Panel_Start;
		internal virtual Panel Panel_Start
		{
			get
			{
				return this._Panel_Start;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel_Start = value;
			}
		}

		private global::System.Windows.Forms.Panel _Panel_Tabcontrol;
		internal virtual Panel Panel_Tabcontrol
		{
			get
			{
				return this._Panel_Tabcontrol;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel_Tabcontrol = value;
			}
		}

		private global::System.Windows.Forms.Panel _Panel_Richtextbox;
		internal virtual Panel Panel_Richtextbox
		{
			get
			{
				return this._Panel_Richtextbox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel_Richtextbox = value;
			}
		}

		private global::System.Windows.Forms.Panel _Panel_file_upper;
		internal virtual Panel Panel_file_upper
		{
			get
			{
				return this._Panel_file_upper;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel_file_upper = value;
			}
		}

		private global::System.Windows.Forms.Button _Button_Vari_ListClear;
		internal virtual Button Button_Vari_ListClear
		{
			get
			{
				return this._Button_Vari_ListClear;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_Vari_ListClear_Click);
				if (this._Button_Vari_ListClear != null)
				{
					this._Button_Vari_ListClear.Click -= value2;
				}
				this._Button_Vari_ListClear = value;
				if (this._Button_Vari_ListClear != null)
				{
					this._Button_Vari_ListClear.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _ComboBox_file_edit;
		internal virtual ComboBox ComboBox_file_edit
		{
			get
			{
				return this._ComboBox_file_edit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				KeyPressEventHandler value2 = new KeyPressEventHandler(this.ComboBox_file_edit_KeyPress);
				EventHandler value3 = new EventHandler(this.ComboBox_file_edit_TextChanged);
				EventHandler value4 = new EventHandler(this.ComboBox_file_edit_Leave);
				EventHandler value5 = new EventHandler(this.ComboBox_file_edit_Enter);
				KeyEventHandler value6 = new KeyEventHandler(this.ComboBox_file_edit_KeyDown);
				if (this._ComboBox_file_edit != null)
				{
					this._ComboBox_file_edit.KeyPress -= value2;
					this._ComboBox_file_edit.TextChanged -= value3;
					this._ComboBox_file_edit.Leave -= value4;
					this._ComboBox_file_edit.Enter -= value5;
					this._ComboBox_file_edit.KeyDown -= value6;
				}
				this._ComboBox_file_edit = value;
				if (this._ComboBox_file_edit != null)
				{
					this._ComboBox_file_edit.KeyPress += value2;
					this._ComboBox_file_edit.TextChanged += value3;
					this._ComboBox_file_edit.Leave += value4;
					this._ComboBox_file_edit.Enter += value5;
					this._ComboBox_file_edit.KeyDown += value6;
				}
			}
		}

		private global::System.Windows.Forms.VScrollBar _VScrollBar_pnt;
		private VScrollBar VScrollBar_pnt
		{
			get
			{
				return this._VScrollBar_pnt;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ScrollEventHandler value2 = new ScrollEventHandler(this.VScrollBar_pnt_Scroll);
				if (this._VScrollBar_pnt != null)
				{
					this._VScrollBar_pnt.Scroll -= value2;
				}
				this._VScrollBar_pnt = value;
				if (this._VScrollBar_pnt != null)
				{
					this._VScrollBar_pnt.Scroll += value2;
				}
			}
		}

		private global::System.Windows.Forms.VScrollBar _VScrollBar_task;
		internal virtual VScrollBar VScrollBar_task
		{
			get
			{
				return this._VScrollBar_task;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ScrollEventHandler value2 = new ScrollEventHandler(this.VScrollBar_task_Scroll);
				if (this._VScrollBar_task != null)
				{
					this._VScrollBar_task.Scroll -= value2;
				}
				this._VScrollBar_task = value;
				if (this._VScrollBar_task != null)
				{
					this._VScrollBar_task.Scroll += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_cmd_TextClear;
		internal virtual Button Button_cmd_TextClear
		{
			get
			{
				return this._Button_cmd_TextClear;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_cmd_TextClear_Click);
				if (this._Button_cmd_TextClear != null)
				{
					this._Button_cmd_TextClear.Click -= value2;
				}
				this._Button_cmd_TextClear = value;
				if (this._Button_cmd_TextClear != null)
				{
					this._Button_cmd_TextClear.Click += value2;
				}
			}
		}

		private global::System.IO.Ports.SerialPort _SerialPort1;
		internal virtual SerialPort SerialPort1
		{
			get
			{
				return this._SerialPort1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SerialDataReceivedEventHandler value2 = new SerialDataReceivedEventHandler(this.SerialPort1_DataReceived);
				if (this._SerialPort1 != null)
				{
					this._SerialPort1.DataReceived -= value2;
				}
				this._SerialPort1 = value;
				if (this._SerialPort1 != null)
				{
					this._SerialPort1.DataReceived += value2;
				}
			}
		}

		private global::System.Windows.Forms.ImageList _ImageList1;
		internal virtual ImageList ImageList1
		{
			get
			{
				return this._ImageList1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ImageList1 = value;
			}
		}

		private global::System.Windows.Forms.Button _Button_file_command_exec;
		internal virtual Button Button_file_command_exec
		{
			get
			{
				return this._Button_file_command_exec;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_file_command_exec_Click);
				if (this._Button_file_command_exec != null)
				{
					this._Button_file_command_exec.Click -= value2;
				}
				this._Button_file_command_exec = value;
				if (this._Button_file_command_exec != null)
				{
					this._Button_file_command_exec.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _ComboBox_file_command;
		internal virtual ComboBox ComboBox_file_command
		{
			get
			{
				return this._ComboBox_file_command;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				KeyEventHandler value2 = new KeyEventHandler(this.ComboBox_file_command_KeyDown);
				if (this._ComboBox_file_command != null)
				{
					this._ComboBox_file_command.KeyDown -= value2;
				}
				this._ComboBox_file_command = value;
				if (this._ComboBox_file_command != null)
				{
					this._ComboBox_file_command.KeyDown += value2;
				}
			}
		}

		private global::System.Windows.Forms.Label _Label53;
		internal virtual Label Label53
		{
			get
			{
				return this._Label53;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label53 = value;
			}
		}

		private global::System.Windows.Forms.Button _Button_file_rtc_adj;
		internal virtual Button Button_file_rtc_adj
		{
			get
			{
				return this._Button_file_rtc_adj;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_file_rtc_adj_Click);
				if (this._Button_file_rtc_adj != null)
				{
					this._Button_file_rtc_adj.Click -= value2;
				}
				this._Button_file_rtc_adj = value;
				if (this._Button_file_rtc_adj != null)
				{
					this._Button_file_rtc_adj.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Panel _Panel1;
		internal virtual Panel Panel1
		{
			get
			{
				return this._Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel1 = value;
			}
		}

		private global::System.Windows.Forms.ToolStripMenuItem _COMPortSearchToolStripMenuItem;
		internal virtual ToolStripMenuItem COMPortSearchToolStripMenuItem
		{
			get
			{
				return this._COMPortSearchToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.COMPortSearchToolStripMenuItem_Click);
				if (this._COMPortSearchToolStripMenuItem != null)
				{
					this._COMPortSearchToolStripMenuItem.Click -= value2;
				}
				this._COMPortSearchToolStripMenuItem = value;
				if (this._COMPortSearchToolStripMenuItem != null)
				{
					this._COMPortSearchToolStripMenuItem.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_file_rtc_disp;
		internal virtual Button Button_file_rtc_disp
		{
			get
			{
				return this._Button_file_rtc_disp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_file_rtc_disp_Click);
				if (this._Button_file_rtc_disp != null)
				{
					this._Button_file_rtc_disp.Click -= value2;
				}
				this._Button_file_rtc_disp = value;
				if (this._Button_file_rtc_disp != null)
				{
					this._Button_file_rtc_disp.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_JogXCCW;
		internal virtual Button Button_JogXCCW
		{
			get
			{
				return this._Button_JogXCCW;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_JogXCCW_Click);
				if (this._Button_JogXCCW != null)
				{
					this._Button_JogXCCW.Click -= value2;
				}
				this._Button_JogXCCW = value;
				if (this._Button_JogXCCW != null)
				{
					this._Button_JogXCCW.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_JogXCW;
		internal virtual Button Button_JogXCW
		{
			get
			{
				return this._Button_JogXCW;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_JogXCW_Click);
				if (this._Button_JogXCW != null)
				{
					this._Button_JogXCW.Click -= value2;
				}
				this._Button_JogXCW = value;
				if (this._Button_JogXCW != null)
				{
					this._Button_JogXCW.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _ComboBox_JogDistan;
		internal virtual ComboBox ComboBox_JogDistan
		{
			get
			{
				return this._ComboBox_JogDistan;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ComboBox_JogDistan = value;
			}
		}

		private global::System.Windows.Forms.Button _Button_JogZCCW;
		internal virtual Button Button_JogZCCW
		{
			get
			{
				return this._Button_JogZCCW;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_JogZCCW_Click);
				if (this._Button_JogZCCW != null)
				{
					this._Button_JogZCCW.Click -= value2;
				}
				this._Button_JogZCCW = value;
				if (this._Button_JogZCCW != null)
				{
					this._Button_JogZCCW.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_JogZCW;
		internal virtual Button Button_JogZCW
		{
			get
			{
				return this._Button_JogZCW;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_JogZCW_Click);
				if (this._Button_JogZCW != null)
				{
					this._Button_JogZCW.Click -= value2;
				}
				this._Button_JogZCW = value;
				if (this._Button_JogZCW != null)
				{
					this._Button_JogZCW.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_JogUCCW;
		internal virtual Button Button_JogUCCW
		{
			get
			{
				return this._Button_JogUCCW;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_UCCW_Click);
				if (this._Button_JogUCCW != null)
				{
					this._Button_JogUCCW.Click -= value2;
				}
				this._Button_JogUCCW = value;
				if (this._Button_JogUCCW != null)
				{
					this._Button_JogUCCW.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_JogUCw;
		internal virtual Button Button_JogUCw
		{
			get
			{
				return this._Button_JogUCw;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_JogUCw_Click);
				if (this._Button_JogUCw != null)
				{
					this._Button_JogUCw.Click -= value2;
				}
				this._Button_JogUCw = value;
				if (this._Button_JogUCw != null)
				{
					this._Button_JogUCw.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_JogYCCW;
		internal virtual Button Button_JogYCCW
		{
			get
			{
				return this._Button_JogYCCW;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_JogYCCW_Click);
				if (this._Button_JogYCCW != null)
				{
					this._Button_JogYCCW.Click -= value2;
				}
				this._Button_JogYCCW = value;
				if (this._Button_JogYCCW != null)
				{
					this._Button_JogYCCW.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_JogYCW;
		internal virtual Button Button_JogYCW
		{
			get
			{
				return this._Button_JogYCW;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_JogYCW_Click);
				if (this._Button_JogYCW != null)
				{
					this._Button_JogYCW.Click -= value2;
				}
				this._Button_JogYCW = value;
				if (this._Button_JogYCW != null)
				{
					this._Button_JogYCW.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Button _Button_JogTeach;
		internal virtual Button Button_JogTeach
		{
			get
			{
				return this._Button_JogTeach;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_JogTeach_Click);
				if (this._Button_JogTeach != null)
				{
					this._Button_JogTeach.Click -= value2;
				}
				this._Button_JogTeach = value;
				if (this._Button_JogTeach != null)
				{
					this._Button_JogTeach.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.Label _Label84;
		internal virtual Label Label84
		{
			get
			{
				return this._Label84;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label84 = value;
			}
		}

		private global::System.Windows.Forms.Label _Label83;
		internal virtual Label Label83
		{
			get
			{
				return this._Label83;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label83 = value;
			}
		}

		private global::System.Windows.Forms.ComboBox _ComboBox_JogFeed;
		internal virtual ComboBox ComboBox_JogFeed
		{
			get
			{
				return this._ComboBox_JogFeed;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ComboBox_JogFeed = value;
			}
		}

		private global::System.Windows.Forms.Label _Label_pnt0Z;
		internal virtual Label Label_pnt0Z
		{
			get
			{
				return this._Label_pnt0Z;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label_pnt0Z = value;
			}
		}

		private global::System.Windows.Forms.Label _Label_pnt0U;
		internal virtual Label Label_pnt0U
		{
			get
			{
				return this._Label_pnt0U;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label_pnt0U = value;
			}
		}

		private global::System.Windows.Forms.Label _Label_pnt0Y;
		internal virtual Label Label_pnt0Y
		{
			get
			{
				return this._Label_pnt0Y;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label_pnt0Y = value;
			}
		}

		private global::System.Windows.Forms.Label _Label_pnt0X;
		internal virtual Label Label_pnt0X
		{
			get
			{
				return this._Label_pnt0X;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label_pnt0X = value;
			}
		}

		private global::System.Windows.Forms.GroupBox _GroupBox_pntP0;
		internal virtual GroupBox GroupBox_pntP0
		{
			get
			{
				return this._GroupBox_pntP0;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._GroupBox_pntP0 = value;
			}
		}

		private global::System.Windows.Forms.Label _Label88;
		internal virtual Label Label88
		{
			get
			{
				return this._Label88;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label88 = value;
			}
		}

		private global::System.Windows.Forms.Label _Label87;
		internal virtual Label Label87
		{
			get
			{
				return this._Label87;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label87 = value;
			}
		}

		private global::System.Windows.Forms.Label _Label86;
		internal virtual Label Label86
		{
			get
			{
				return this._Label86;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label86 = value;
			}
		}

		private global::System.Windows.Forms.Label _Label85;
		internal virtual Label Label85
		{
			get
			{
				return this._Label85;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label85 = value;
			}
		}

		private global::System.Windows.Forms.Button _Button_pnt0Set;
		internal virtual Button Button_pnt0Set
		{
			get
			{
				return this._Button_pnt0Set;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_pnt0Set_Click);
				if (this._Button_pnt0Set != null)
				{
					this._Button_pnt0Set.Click -= value2;
				}
				this._Button_pnt0Set = value;
				if (this._Button_pnt0Set != null)
				{
					this._Button_pnt0Set.Click += value2;
				}
			}
		}

		private global::System.Windows.Forms.PictureBox _PictureBox1;
		internal virtual PictureBox PictureBox1
		{
			get
			{
				return this._PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._PictureBox1 = value;
			}
		}

		private global::System.Windows.Forms.Button _Button_JogUSTP;
		internal virtual Button Button_JogUSTP
		{
			get
			{
				return this._Button_JogUSTP;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Button_JogUSTP_Click);
				if (this._Button_JogUSTP != null)
				{
					this._Button_JogUSTP.Click -= value2;
				}
				this._Button_JogUSTP = value;
				if (this._Button_JogUSTP != null)
				{
					this._Button_JogUSTP.Click += value2;
				}
			}
		}
    }
}
