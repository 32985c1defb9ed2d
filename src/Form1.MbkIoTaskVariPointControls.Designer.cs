using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;

namespace VB2010_MPC_Monitor
{
	public partial class Form1 : Form
	{
		private global::System.Windows.Forms.Label _Label_mbkio0;
		internal virtual Label Label_mbkio0 {
			get { return _Label_mbkio0; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio0 = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio1;
		internal virtual Label Label_mbkio1 {
			get { return _Label_mbkio1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio1 = value; }
		}
		private global::System.Windows.Forms.Button _Button_clr_mbkio;
		internal virtual Button Button_clr_mbkio {
			get { return _Button_clr_mbkio; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = Button_clr_mbkio_Click;
				if (_Button_clr_mbkio != null) {
					_Button_clr_mbkio.Click -= value_Click;
				}
				_Button_clr_mbkio = value;
				if (_Button_clr_mbkio != null) {
					_Button_clr_mbkio.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.Label _Label_mbkio2;
		internal virtual Label Label_mbkio2 {
			get { return _Label_mbkio2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio2 = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio_status;
		internal virtual Label Label_mbkio_status {
			get { return _Label_mbkio_status; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio_status = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio3;
		internal virtual Label Label_mbkio3 {
			get { return _Label_mbkio3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio3 = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio_bank;
		internal virtual Label Label_mbkio_bank {
			get { return _Label_mbkio_bank; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio_bank = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio4;
		internal virtual Label Label_mbkio4 {
			get { return _Label_mbkio4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio4 = value; }
		}
		private global::System.Windows.Forms.VScrollBar _VScrollBar_mbkio;
		internal virtual VScrollBar VScrollBar_mbkio {
			get { return _VScrollBar_mbkio; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				ScrollEventHandler value_Scroll = VScrollBar_mbkio_Scroll;
				if (_VScrollBar_mbkio != null) {
					_VScrollBar_mbkio.Scroll -= value_Scroll;
				}
				_VScrollBar_mbkio = value;
				if (_VScrollBar_mbkio != null) {
					_VScrollBar_mbkio.Scroll += value_Scroll;
				}
			}
		}
		private global::System.Windows.Forms.Label _Label_mbkio5;
		internal virtual Label Label_mbkio5 {
			get { return _Label_mbkio5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio5 = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio6;
		internal virtual Label Label_mbkio6 {
			get { return _Label_mbkio6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio6 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio6;
		internal virtual Button Button_mbkio6 {
			get { return _Button_mbkio6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio6 = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio7;
		internal virtual Label Label_mbkio7 {
			get { return _Label_mbkio7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio7 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio5;
		internal virtual Button Button_mbkio5 {
			get { return _Button_mbkio5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio5 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio0;
		internal virtual Button Button_mbkio0 {
			get { return _Button_mbkio0; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio0 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio4;
		internal virtual Button Button_mbkio4 {
			get { return _Button_mbkio4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio4 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio1;
		internal virtual Button Button_mbkio1 {
			get { return _Button_mbkio1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio1 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio3;
		internal virtual Button Button_mbkio3 {
			get { return _Button_mbkio3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio3 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio2;
		internal virtual Button Button_mbkio2 {
			get { return _Button_mbkio2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio2 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio15;
		internal virtual Button Button_mbkio15 {
			get { return _Button_mbkio15; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio15 = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio8;
		internal virtual Label Label_mbkio8 {
			get { return _Label_mbkio8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio8 = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio9;
		internal virtual Label Label_mbkio9 {
			get { return _Label_mbkio9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio9 = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio10;
		internal virtual Label Label_mbkio10 {
			get { return _Label_mbkio10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio10 = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio11;
		internal virtual Label Label_mbkio11 {
			get { return _Label_mbkio11; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio11 = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio12;
		internal virtual Label Label_mbkio12 {
			get { return _Label_mbkio12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio12 = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio13;
		internal virtual Label Label_mbkio13 {
			get { return _Label_mbkio13; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio13 = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio14;
		internal virtual Label Label_mbkio14 {
			get { return _Label_mbkio14; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio14 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio14;
		internal virtual Button Button_mbkio14 {
			get { return _Button_mbkio14; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio14 = value; }
		}
		private global::System.Windows.Forms.Label _Label_mbkio15;
		internal virtual Label Label_mbkio15 {
			get { return _Label_mbkio15; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_mbkio15 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio13;
		internal virtual Button Button_mbkio13 {
			get { return _Button_mbkio13; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio13 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio8;
		internal virtual Button Button_mbkio8 {
			get { return _Button_mbkio8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio8 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio12;
		internal virtual Button Button_mbkio12 {
			get { return _Button_mbkio12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio12 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio9;
		internal virtual Button Button_mbkio9 {
			get { return _Button_mbkio9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio9 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio11;
		internal virtual Button Button_mbkio11 {
			get { return _Button_mbkio11; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio11 = value; }
		}
		private global::System.Windows.Forms.Button _Button_mbkio10;
		internal virtual Button Button_mbkio10 {
			get { return _Button_mbkio10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button_mbkio10 = value; }
		}
		private global::System.Windows.Forms.Button _Button_newp;
		internal virtual Button Button_newp {
			get { return _Button_newp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = Button_newp_Click;
				if (_Button_newp != null) {
					_Button_newp.Click -= value_Click;
				}
				_Button_newp = value;
				if (_Button_newp != null) {
					_Button_newp.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.TabPage _TabPage4;
		internal virtual TabPage TabPage4 {
			get { return _TabPage4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TabPage4 = value; }
		}
		private global::System.Windows.Forms.ColumnHeader _ColumnHeader1;
		internal virtual ColumnHeader ColumnHeader1 {
			get { return _ColumnHeader1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader1 = value; }
		}
		private global::System.Windows.Forms.ColumnHeader _ColumnHeader2;
		internal virtual ColumnHeader ColumnHeader2 {
			get { return _ColumnHeader2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader2 = value; }
		}
		private global::System.Windows.Forms.ListView _ListView_task;
		internal virtual ListView ListView_task {
			get { return _ListView_task; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				MouseEventHandler value_MouseUp = ListView_task_MouseUp;
				ColumnWidthChangingEventHandler value_ColumnWidthChanging = ListView_task_ColumnWidthChanging;
				if (_ListView_task != null) {
					_ListView_task.MouseUp -= value_MouseUp;
					_ListView_task.ColumnWidthChanging -= value_ColumnWidthChanging;
				}
				_ListView_task = value;
				if (_ListView_task != null) {
					_ListView_task.MouseUp += value_MouseUp;
					_ListView_task.ColumnWidthChanging += value_ColumnWidthChanging;
				}
			}
		}
		private global::System.Windows.Forms.GroupBox _GroupBox_task_size;
		internal virtual GroupBox GroupBox_task_size {
			get { return _GroupBox_task_size; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox_task_size = value; }
		}
		private global::System.Windows.Forms.RadioButton _RadioButton_tasksize_wrd;
		internal virtual RadioButton RadioButton_tasksize_wrd {
			get { return _RadioButton_tasksize_wrd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _RadioButton_tasksize_wrd = value; }
		}
		private global::System.Windows.Forms.RadioButton _RadioButton_tasksize_lng;
		internal virtual RadioButton RadioButton_tasksize_lng {
			get { return _RadioButton_tasksize_lng; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _RadioButton_tasksize_lng = value; }
		}
		private global::System.Windows.Forms.Label _Label5;
		internal virtual Label Label5 {
			get { return _Label5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}
		private global::System.Windows.Forms.TabPage _TabPage5;
		internal virtual TabPage TabPage5 {
			get { return _TabPage5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TabPage5 = value; }
		}
		private global::System.Windows.Forms.ListView _ListView_vari;
		internal virtual ListView ListView_vari {
			get { return _ListView_vari; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				ColumnWidthChangingEventHandler value_ColumnWidthChanging = ListView_vari_ColumnWidthChanging;
				KeyEventHandler value_KeyDown = ListView_vari_KeyDown;
				LabelEditEventHandler value_BeforeLabelEdit = ListView_vari_BeforeLabelEdit;
				LabelEditEventHandler value_AfterLabelEdit = ListView_vari_AfterLabelEdit;
				if (_ListView_vari != null) {
					_ListView_vari.ColumnWidthChanging -= value_ColumnWidthChanging;
					_ListView_vari.KeyDown -= value_KeyDown;
					_ListView_vari.BeforeLabelEdit -= value_BeforeLabelEdit;
					_ListView_vari.AfterLabelEdit -= value_AfterLabelEdit;
				}
				_ListView_vari = value;
				if (_ListView_vari != null) {
					_ListView_vari.ColumnWidthChanging += value_ColumnWidthChanging;
					_ListView_vari.KeyDown += value_KeyDown;
					_ListView_vari.BeforeLabelEdit += value_BeforeLabelEdit;
					_ListView_vari.AfterLabelEdit += value_AfterLabelEdit;
				}
			}
		}
		private global::System.Windows.Forms.ColumnHeader _ColumnHeader3;
		internal virtual ColumnHeader ColumnHeader3 {
			get { return _ColumnHeader3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader3 = value; }
		}
		private global::System.Windows.Forms.ColumnHeader _ColumnHeader4;
		internal virtual ColumnHeader ColumnHeader4 {
			get { return _ColumnHeader4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader4 = value; }
		}
		private global::System.Windows.Forms.GroupBox _GroupBox_varimon;
		internal virtual GroupBox GroupBox_varimon {
			get { return _GroupBox_varimon; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox_varimon = value; }
		}
		private global::System.Windows.Forms.GroupBox _GroupBox_variset;
		internal virtual GroupBox GroupBox_variset {
			get { return _GroupBox_variset; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox_variset = value; }
		}
		private global::System.Windows.Forms.TextBox _TextBox_variset_value;
		internal virtual TextBox TextBox_variset_value {
			get { return _TextBox_variset_value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				KeyEventHandler value_KeyDown = TextBox_variset_value_KeyDown;
				if (_TextBox_variset_value != null) {
					_TextBox_variset_value.KeyDown -= value_KeyDown;
				}
				_TextBox_variset_value = value;
				if (_TextBox_variset_value != null) {
					_TextBox_variset_value.KeyDown += value_KeyDown;
				}
			}
		}
		private global::System.Windows.Forms.TextBox _TextBox_variset_name;
		internal virtual TextBox TextBox_variset_name {
			get { return _TextBox_variset_name; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox_variset_name = value; }
		}
		private global::System.Windows.Forms.Label _Label12;
		internal virtual Label Label12 {
			get { return _Label12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label12 = value; }
		}
		private global::System.Windows.Forms.Label _Label11;
		internal virtual Label Label11 {
			get { return _Label11; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label11 = value; }
		}
		private global::System.Windows.Forms.ColumnHeader _ColumnHeader5;
		internal virtual ColumnHeader ColumnHeader5 {
			get { return _ColumnHeader5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader5 = value; }
		}
		private global::System.Windows.Forms.ColumnHeader _ColumnHeader6;
		internal virtual ColumnHeader ColumnHeader6 {
			get { return _ColumnHeader6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader6 = value; }
		}
		private global::System.Windows.Forms.ListView _ListView_pnt;
		internal virtual ListView ListView_pnt {
			get { return _ListView_pnt; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				MouseEventHandler value_MouseUp = ListView_pnt_MouseUp;
				ColumnWidthChangingEventHandler value_ColumnWidthChanging = ListView_pnt_ColumnWidthChanging;
				if (_ListView_pnt != null) {
					_ListView_pnt.MouseUp -= value_MouseUp;
					_ListView_pnt.ColumnWidthChanging -= value_ColumnWidthChanging;
				}
				_ListView_pnt = value;
				if (_ListView_pnt != null) {
					_ListView_pnt.MouseUp += value_MouseUp;
					_ListView_pnt.ColumnWidthChanging += value_ColumnWidthChanging;
				}
			}
		}
		private global::System.Windows.Forms.ColumnHeader _ColumnHeader7;
		internal virtual ColumnHeader ColumnHeader7 {
			get { return _ColumnHeader7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader7 = value; }
		}
		private global::System.Windows.Forms.ColumnHeader _ColumnHeader8;
		internal virtual ColumnHeader ColumnHeader8 {
			get { return _ColumnHeader8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader8 = value; }
		}
		private global::System.Windows.Forms.ColumnHeader _ColumnHeader9;
		internal virtual ColumnHeader ColumnHeader9 {
			get { return _ColumnHeader9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader9 = value; }
		}
		private global::System.Windows.Forms.ColumnHeader _ColumnHeader10;
		internal virtual ColumnHeader ColumnHeader10 {
			get { return _ColumnHeader10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader10 = value; }
		}
		private global::System.Windows.Forms.ColumnHeader _ColumnHeader11;
		internal virtual ColumnHeader ColumnHeader11 {
			get { return _ColumnHeader11; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader11 = value; }
		}
		private global::System.Windows.Forms.ColumnHeader _ColumnHeader12;
		internal virtual ColumnHeader ColumnHeader12 {
			get { return _ColumnHeader12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader12 = value; }
		}
		private global::System.Windows.Forms.TextBox _TextBox_setp_num;
		internal virtual TextBox TextBox_setp_num {
			get { return _TextBox_setp_num; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextBox_setp_num = value; }
		}
		private global::System.Windows.Forms.Label _Label15;
		internal virtual Label Label15 {
			get { return _Label15; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label15 = value; }
		}
		private global::System.Windows.Forms.ComboBox _ComboBox_pgsel;
		internal virtual ComboBox ComboBox_pgsel {
			get { return _ComboBox_pgsel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_SelectedIndexChanged = ComboBox_pgsel_SelectedIndexChanged;
				if (_ComboBox_pgsel != null) {
					_ComboBox_pgsel.SelectedIndexChanged -= value_SelectedIndexChanged;
				}
				_ComboBox_pgsel = value;
				if (_ComboBox_pgsel != null) {
					_ComboBox_pgsel.SelectedIndexChanged += value_SelectedIndexChanged;
				}
			}
		}
		private global::System.Windows.Forms.Label _Label_task_num;
		internal virtual Label Label_task_num {
			get { return _Label_task_num; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_task_num = value; }
		}
		private global::System.Windows.Forms.TextBox _TextBox_pntmove;
		internal virtual TextBox TextBox_pntmove {
			get { return _TextBox_pntmove; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				KeyEventHandler value_KeyDown = TextBox_pntmove_KeyDown;
				EventHandler value_Leave = TextBox_pntmove_Leave;
				EventHandler value_Enter = TextBox_pntmove_Enter;
				if (_TextBox_pntmove != null) {
					_TextBox_pntmove.KeyDown -= value_KeyDown;
					_TextBox_pntmove.Leave -= value_Leave;
					_TextBox_pntmove.Enter -= value_Enter;
				}
				_TextBox_pntmove = value;
				if (_TextBox_pntmove != null) {
					_TextBox_pntmove.KeyDown += value_KeyDown;
					_TextBox_pntmove.Leave += value_Leave;
					_TextBox_pntmove.Enter += value_Enter;
				}
			}
		}
		private global::System.Windows.Forms.Button _Button_pnt_itemmove;
		internal virtual Button Button_pnt_itemmove {
			get { return _Button_pnt_itemmove; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = Button_pntmove_Click;
				if (_Button_pnt_itemmove != null) {
					_Button_pnt_itemmove.Click -= value_Click;
				}
				_Button_pnt_itemmove = value;
				if (_Button_pnt_itemmove != null) {
					_Button_pnt_itemmove.Click += value_Click;
				}
			}
		}
		private global::System.Windows.Forms.Label _Label1;
		internal virtual Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private global::System.Windows.Forms.GroupBox _GroupBox_pg_io;
		internal virtual GroupBox GroupBox_pg_io {
			get { return _GroupBox_pg_io; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox_pg_io = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_zin3;
		internal virtual Label Label_pg_zin3 {
			get { return _Label_pg_zin3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_zin3 = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_zin1;
		internal virtual Label Label_pg_zin1 {
			get { return _Label_pg_zin1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_zin1 = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_zin0;
		internal virtual Label Label_pg_zin0 {
			get { return _Label_pg_zin0; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_zin0 = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_zinp;
		internal virtual Label Label_pg_zinp {
			get { return _Label_pg_zinp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_zinp = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_zalm;
		internal virtual Label Label_pg_zalm {
			get { return _Label_pg_zalm; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_zalm = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_zmlmt;
		internal virtual Label Label_pg_zmlmt {
			get { return _Label_pg_zmlmt; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_zmlmt = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_zplmt;
		internal virtual Label Label_pg_zplmt {
			get { return _Label_pg_zplmt; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_zplmt = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_uin3;
		internal virtual Label Label_pg_uin3 {
			get { return _Label_pg_uin3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_uin3 = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_uin1;
		internal virtual Label Label_pg_uin1 {
			get { return _Label_pg_uin1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_uin1 = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_uin0;
		internal virtual Label Label_pg_uin0 {
			get { return _Label_pg_uin0; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_uin0 = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_uinp;
		internal virtual Label Label_pg_uinp {
			get { return _Label_pg_uinp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_uinp = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_ualm;
		internal virtual Label Label_pg_ualm {
			get { return _Label_pg_ualm; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_ualm = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_umlmt;
		internal virtual Label Label_pg_umlmt {
			get { return _Label_pg_umlmt; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_umlmt = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_uplmt;
		internal virtual Label Label_pg_uplmt {
			get { return _Label_pg_uplmt; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_uplmt = value; }
		}
		private global::System.Windows.Forms.Label _Label_pg_yin3;
		internal virtual Label Label_pg_yin3 {
			get { return _Label_pg_yin3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label_pg_yin3 = value; }
		}
	}
}
