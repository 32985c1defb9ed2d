using System;
using System.Windows.Forms;

namespace VB2010_MPC_Monitor
{
	public partial class Form1 : System.Windows.Forms.Form
	{
			
		private global::System.Windows.Forms.Button _Button_JogZSTP;
		internal virtual System.Windows.Forms.Button Button_JogZSTP {
			get { return _Button_JogZSTP; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_JogZSTP_Click);
				if (_Button_JogZSTP != null)
				{
					_Button_JogZSTP.Click -= value_Click;
				}
				_Button_JogZSTP = value;
				if (_Button_JogZSTP != null)
				{
					_Button_JogZSTP.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.Button _Button_JogYSTP;
		internal virtual System.Windows.Forms.Button Button_JogYSTP {
			get { return _Button_JogYSTP; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_JogYSTP_Click);
				if (_Button_JogYSTP != null)
				{
					_Button_JogYSTP.Click -= value_Click;
				}
				_Button_JogYSTP = value;
				if (_Button_JogYSTP != null)
				{
					_Button_JogYSTP.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.Button _Button_JogXSTP;
		internal virtual System.Windows.Forms.Button Button_JogXSTP {
			get { return _Button_JogXSTP; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_JogXSTP_Click);
				if (_Button_JogXSTP != null)
				{
					_Button_JogXSTP.Click -= value_Click;
				}
				_Button_JogXSTP = value;
				if (_Button_JogXSTP != null)
				{
					_Button_JogXSTP.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.CheckBox _CheckBox_PlistEnable;
		internal virtual System.Windows.Forms.CheckBox CheckBox_PlistEnable {
			get { return _CheckBox_PlistEnable; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_CheckedChanged = new EventHandler(CheckBox_PlistEnable_CheckedChanged);
				if (_CheckBox_PlistEnable != null)
				{
					_CheckBox_PlistEnable.CheckedChanged -= value_CheckedChanged;
				}
				_CheckBox_PlistEnable = value;
				if (_CheckBox_PlistEnable != null)
				{
					_CheckBox_PlistEnable.CheckedChanged += value_CheckedChanged;
				}
			}
		}
		private global::System.Windows.Forms.Button _Button_0x0D;
		internal virtual System.Windows.Forms.Button Button_0x0D {
			get { return _Button_0x0D; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_0x0D_Click);
				if (_Button_0x0D != null)
				{
					_Button_0x0D.Click -= value_Click;
				}
				_Button_0x0D = value;
				if (_Button_0x0D != null)
				{
					_Button_0x0D.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.Button _Button_0x01;
		internal virtual System.Windows.Forms.Button Button_0x01 {
			get { return _Button_0x01; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_0x01_Click);
				if (_Button_0x01 != null)
				{
					_Button_0x01.Click -= value_Click;
				}
				_Button_0x01 = value;
				if (_Button_0x01 != null)
				{
					_Button_0x01.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.GroupBox _GroupBox4;
		internal virtual System.Windows.Forms.GroupBox GroupBox4 {
			get { return _GroupBox4; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _GroupBox4 = value; }
		}
		private global::System.Windows.Forms.Button _Button_Q;
		internal virtual System.Windows.Forms.Button Button_Q {
			get { return _Button_Q; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_Q_Click);
				if (_Button_Q != null)
				{
					_Button_Q.Click -= value_Click;
				}
				_Button_Q = value;
				if (_Button_Q != null)
				{
					_Button_Q.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.ContextMenuStrip _ContextMenuStrip1;
		internal virtual System.Windows.Forms.ContextMenuStrip ContextMenuStrip1 {
			get { return _ContextMenuStrip1; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _ContextMenuStrip1 = value; }
		}
		private global::System.Windows.Forms.Button _Button_ComSearch;
		internal virtual System.Windows.Forms.Button Button_ComSearch {
			get { return _Button_ComSearch; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_ComSearch_Click);
				if (_Button_ComSearch != null)
				{
					_Button_ComSearch.Click -= value_Click;
				}
				_Button_ComSearch = value;
				if (_Button_ComSearch != null)
				{
					_Button_ComSearch.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.Button _Button_MonList;
		internal virtual System.Windows.Forms.Button Button_MonList {
			get { return _Button_MonList; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_MonList_Click);
				if (_Button_MonList != null)
				{
					_Button_MonList.Click -= value_Click;
				}
				_Button_MonList = value;
				if (_Button_MonList != null)
				{
					_Button_MonList.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.TextBox _TextBox_hwd;
		internal virtual System.Windows.Forms.TextBox TextBox_hwd {
			get { return _TextBox_hwd; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_TextChanged = new EventHandler(TextBox_hwd_TextChanged);
				if (_TextBox_hwd != null)
				{
					_TextBox_hwd.TextChanged -= value_TextChanged;
				}
				_TextBox_hwd = value;
				if (_TextBox_hwd != null)
				{
					_TextBox_hwd.TextChanged += value_TextChanged;
				}
			}
		}
		private global::System.Windows.Forms.GroupBox _GroupBox_Counter;
		internal virtual System.Windows.Forms.GroupBox GroupBox_Counter {
			get { return _GroupBox_Counter; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _GroupBox_Counter = value; }
		}
		private global::System.Windows.Forms.Button _Button_CounerClr;
		internal virtual System.Windows.Forms.Button Button_CounerClr {
			get { return _Button_CounerClr; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_CounerClr_Click);
				if (_Button_CounerClr != null)
				{
					_Button_CounerClr.Click -= value_Click;
				}
				_Button_CounerClr = value;
				if (_Button_CounerClr != null)
				{
					_Button_CounerClr.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.CheckBox _CheckBox_CounterEnable;
		internal virtual System.Windows.Forms.CheckBox CheckBox_CounterEnable {
			get { return _CheckBox_CounterEnable; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_CheckedChanged = new EventHandler(CheckBox_CounterEnable_CheckedChanged);
				if (_CheckBox_CounterEnable != null)
				{
					_CheckBox_CounterEnable.CheckedChanged -= value_CheckedChanged;
				}
				_CheckBox_CounterEnable = value;
				if (_CheckBox_CounterEnable != null)
				{
					_CheckBox_CounterEnable.CheckedChanged += value_CheckedChanged;
				}
			}
		}
		private global::System.Windows.Forms.Button _Button_CounterSet;
		internal virtual System.Windows.Forms.Button Button_CounterSet {
			get { return _Button_CounterSet; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_CounterSet_Click);
				if (_Button_CounterSet != null)
				{
					_Button_CounterSet.Click -= value_Click;
				}
				_Button_CounterSet = value;
				if (_Button_CounterSet != null)
				{
					_Button_CounterSet.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.Label _Label_CounterZ;
		internal virtual System.Windows.Forms.Label Label_CounterZ {
			get { return _Label_CounterZ; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label_CounterZ = value; }
		}
		private global::System.Windows.Forms.Label _Label_CounterU;
		internal virtual System.Windows.Forms.Label Label_CounterU {
			get { return _Label_CounterU; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label_CounterU = value; }
		}
		private global::System.Windows.Forms.Label _Label_CounterY;
		internal virtual System.Windows.Forms.Label Label_CounterY {
			get { return _Label_CounterY; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label_CounterY = value; }
		}
		private global::System.Windows.Forms.Label _Label_CounterX;
		internal virtual System.Windows.Forms.Label Label_CounterX {
			get { return _Label_CounterX; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label_CounterX = value; }
		}
		private global::System.Windows.Forms.Label _Label_CntZ;
		internal virtual System.Windows.Forms.Label Label_CntZ {
			get { return _Label_CntZ; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label_CntZ = value; }
		}
		private global::System.Windows.Forms.Label _Label_CntU;
		internal virtual System.Windows.Forms.Label Label_CntU {
			get { return _Label_CntU; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label_CntU = value; }
		}
		private global::System.Windows.Forms.Label _Label_CntY;
		internal virtual System.Windows.Forms.Label Label_CntY {
			get { return _Label_CntY; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label_CntY = value; }
		}
		private global::System.Windows.Forms.Label _Label_CntX;
		internal virtual System.Windows.Forms.Label Label_CntX {
			get { return _Label_CntX; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label_CntX = value; }
		}
		private global::System.Windows.Forms.ComboBox _ComboBox_RR;
		internal virtual System.Windows.Forms.ComboBox ComboBox_RR {
			get { return _ComboBox_RR; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _ComboBox_RR = value; }
		}
		private global::System.Windows.Forms.Label _Label_RR;
		internal virtual System.Windows.Forms.Label Label_RR {
			get { return _Label_RR; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label_RR = value; }
		}
		private global::System.Windows.Forms.Label _Label90;
		internal virtual System.Windows.Forms.Label Label90 {
			get { return _Label90; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label90 = value; }
		}
		private global::System.Windows.Forms.Button _Button_task_AreaClr;
		internal virtual System.Windows.Forms.Button Button_task_AreaClr {
			get { return _Button_task_AreaClr; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_task_AreaClr_Click);
				if (_Button_task_AreaClr != null)
				{
					_Button_task_AreaClr.Click -= value_Click;
				}
				_Button_task_AreaClr = value;
				if (_Button_task_AreaClr != null)
				{
					_Button_task_AreaClr.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.Button _Button_Vari_Vlist;
		internal virtual System.Windows.Forms.Button Button_Vari_Vlist {
			get { return _Button_Vari_Vlist; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_Vari_Vlist_Click);
				if (_Button_Vari_Vlist != null)
				{
					_Button_Vari_Vlist.Click -= value_Click;
				}
				_Button_Vari_Vlist = value;
				if (_Button_Vari_Vlist != null)
				{
					_Button_Vari_Vlist.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.RadioButton _RadioButton_PlistHex;
		internal virtual System.Windows.Forms.RadioButton RadioButton_PlistHex {
			get { return _RadioButton_PlistHex; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _RadioButton_PlistHex = value; }
		}
		private global::System.Windows.Forms.RadioButton _RadioButton_PlistDec;
		internal virtual System.Windows.Forms.RadioButton RadioButton_PlistDec {
			get { return _RadioButton_PlistDec; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _RadioButton_PlistDec = value; }
		}
		private global::System.Windows.Forms.Panel _Panel_PlistDigit;
		internal virtual System.Windows.Forms.Panel Panel_PlistDigit {
			get { return _Panel_PlistDigit; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Panel_PlistDigit = value; }
		}
		private global::System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel6;
		internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel6 {
			get { return _ToolStripStatusLabel6; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _ToolStripStatusLabel6 = value; }
		}
		private global::System.Windows.Forms.ContextMenuStrip _ContextMenuStrip2;
		internal virtual System.Windows.Forms.ContextMenuStrip ContextMenuStrip2 {
			get { return _ContextMenuStrip2; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _ContextMenuStrip2 = value; }
		}
		private global::System.Windows.Forms.ListView _ListView_mbk;
		internal virtual System.Windows.Forms.ListView ListView_mbk {
			get { return _ListView_mbk; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				MouseEventHandler value_MouseUp = new MouseEventHandler(ListView_mbk_MouseUp);
				ColumnWidthChangingEventHandler value_ColumnWidthChanging = new ColumnWidthChangingEventHandler(ListView_mbk_ColumnWidthChanging);
				if (_ListView_mbk != null)
				{
					_ListView_mbk.MouseUp -= value_MouseUp;
					_ListView_mbk.ColumnWidthChanging -= value_ColumnWidthChanging;
				}
				_ListView_mbk = value;
				if (_ListView_mbk != null)
				{
					_ListView_mbk.MouseUp += value_MouseUp;
					_ListView_mbk.ColumnWidthChanging += value_ColumnWidthChanging;
				}
			}
		}
		private global::System.Windows.Forms.GroupBox _GroupBox_mbk_dt;
		internal virtual System.Windows.Forms.GroupBox GroupBox_mbk_dt {
			get { return _GroupBox_mbk_dt; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _GroupBox_mbk_dt = value; }
		}
		private global::System.Windows.Forms.TabControl _TabControl1;
		internal virtual System.Windows.Forms.TabControl TabControl1 {
			get { return _TabControl1; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_SelectedIndexChanged = new EventHandler(TabControl1_SelectedIndexChanged);
				TabControlCancelEventHandler value_Selecting = new TabControlCancelEventHandler(TabControl1_Selecting);
				if (_TabControl1 != null)
				{
					_TabControl1.SelectedIndexChanged -= value_SelectedIndexChanged;
					_TabControl1.Selecting -= value_Selecting;
				}
				_TabControl1 = value;
				if (_TabControl1 != null)
				{
					_TabControl1.SelectedIndexChanged += value_SelectedIndexChanged;
					_TabControl1.Selecting += value_Selecting;
				}
			}
		}
		private global::System.Windows.Forms.Button _Button_BKP_T;
		internal virtual System.Windows.Forms.Button Button_BKP_T {
			get { return _Button_BKP_T; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_BKP_T_Click);
				if (_Button_BKP_T != null)
				{
					_Button_BKP_T.Click -= value_Click;
				}
				_Button_BKP_T = value;
				if (_Button_BKP_T != null)
				{
					_Button_BKP_T.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.Button _Button_BKP_N;
		internal virtual System.Windows.Forms.Button Button_BKP_N {
			get { return _Button_BKP_N; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_BKP_N_Click);
				if (_Button_BKP_N != null)
				{
					_Button_BKP_N.Click -= value_Click;
				}
				_Button_BKP_N = value;
				if (_Button_BKP_N != null)
				{
					_Button_BKP_N.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.Button _Button_BKP_BKP;
		internal virtual System.Windows.Forms.Button Button_BKP_BKP {
			get { return _Button_BKP_BKP; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_BKP_BKP_Click);
				if (_Button_BKP_BKP != null)
				{
					_Button_BKP_BKP.Click -= value_Click;
				}
				_Button_BKP_BKP = value;
				if (_Button_BKP_BKP != null)
				{
					_Button_BKP_BKP.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.Button _Button_BKP_P;
		internal virtual System.Windows.Forms.Button Button_BKP_P {
			get { return _Button_BKP_P; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_BKP_P_Click);
				if (_Button_BKP_P != null)
				{
					_Button_BKP_P.Click -= value_Click;
				}
				_Button_BKP_P = value;
				if (_Button_BKP_P != null)
				{
					_Button_BKP_P.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.TextBox _TextBox_BKP_P;
		internal virtual System.Windows.Forms.TextBox TextBox_BKP_P {
			get { return _TextBox_BKP_P; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _TextBox_BKP_P = value; }
		}
		private global::System.Windows.Forms.Button _Button_BKP_B;
		internal virtual System.Windows.Forms.Button Button_BKP_B {
			get { return _Button_BKP_B; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_BKP_B_Click);
				if (_Button_BKP_B != null)
				{
					_Button_BKP_B.Click -= value_Click;
				}
				_Button_BKP_B = value;
				if (_Button_BKP_B != null)
				{
					_Button_BKP_B.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.TextBox _TextBox_BKP_B;
		internal virtual System.Windows.Forms.TextBox TextBox_BKP_B {
			get { return _TextBox_BKP_B; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _TextBox_BKP_B = value; }
		}
		private global::System.Windows.Forms.Button _Button_BKP_U;
		internal virtual System.Windows.Forms.Button Button_BKP_U {
			get { return _Button_BKP_U; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_BKP_U_Click);
				if (_Button_BKP_U != null)
				{
					_Button_BKP_U.Click -= value_Click;
				}
				_Button_BKP_U = value;
				if (_Button_BKP_U != null)
				{
					_Button_BKP_U.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.Button _Button_BKP_Clr;
		internal virtual System.Windows.Forms.Button Button_BKP_Clr {
			get { return _Button_BKP_Clr; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = new EventHandler(Button_BKP_Clr_Click);
				if (_Button_BKP_Clr != null)
				{
					_Button_BKP_Clr.Click -= value_Click;
				}
				_Button_BKP_Clr = value;
				if (_Button_BKP_Clr != null)
				{
					_Button_BKP_Clr.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.GroupBox _GroupBox_BKP;
		internal virtual System.Windows.Forms.GroupBox GroupBox_BKP {
			get { return _GroupBox_BKP; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _GroupBox_BKP = value; }
		}
		private global::System.Windows.Forms.CheckBox _CheckBox_BKP;
		internal virtual System.Windows.Forms.CheckBox CheckBox_BKP {
			get { return _CheckBox_BKP; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler value_CheckedChanged = new EventHandler(CheckBox_BKP_CheckedChanged);
				if (_CheckBox_BKP != null)
				{
					_CheckBox_BKP.CheckedChanged -= value_CheckedChanged;
				}
				_CheckBox_BKP = value;
				if (_CheckBox_BKP != null)
				{
					_CheckBox_BKP.CheckedChanged += value_CheckedChanged;
				}
			}
		}
	}
}
