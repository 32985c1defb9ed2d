using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace VB2010_MPC_Monitor
{
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components;

        public Form1()
        {
            Load += Form1_Load;
            FormClosing += Form1_FormClosing;
            Shown += Form1_Shown;
            KeyDown += Form1_KeyDown;
            Move += Form1_Move;
            Resize += Form1_Resize;
            // The screen's DPI over 96, by which the lists and their columns are scaled.
            formg = System.Drawing.Graphics.FromHwnd(IntPtr.Zero);
            sizef = new System.Drawing.SizeF(formg.DpiX / 96f, formg.DpiY / 96f);
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
        }

        private global::System.Windows.Forms.TabPage _TabPage1;
        internal virtual TabPage TabPage1
        {
            get => _TabPage1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _TabPage1 = value;
        }
        private global::System.Windows.Forms.TabPage _TabPage2;
        internal virtual TabPage TabPage2
        {
            get => _TabPage2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _TabPage2 = value;
        }
        private global::System.Windows.Forms.Button _Button_Start;
        internal virtual Button Button_Start
        {
            get => _Button_Start;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button_Start_Click;
                EventHandler eventHandler2 = Button_Start_MouseLeave;
                EventHandler eventHandler3 = Button_Start_MouseEnter;
                if (_Button_Start != null)
                {
                    _Button_Start.Click -= eventHandler;
                    _Button_Start.MouseLeave -= eventHandler2;
                    _Button_Start.MouseEnter -= eventHandler3;
                }
                _Button_Start = value;
                if (_Button_Start != null)
                {
                    _Button_Start.Click += eventHandler;
                    _Button_Start.MouseLeave += eventHandler2;
                    _Button_Start.MouseEnter += eventHandler3;
                }
            }
        }
        private global::System.Windows.Forms.Button _Button_variset;
        internal virtual Button Button_variset
        {
            get => _Button_variset;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button_variset_Click;
                if (_Button_variset != null)
                {
                    _Button_variset.Click -= eventHandler;
                }
                _Button_variset = value;
                if (_Button_variset != null)
                {
                    _Button_variset.Click += eventHandler;
                }
            }
        }
        private global::System.Windows.Forms.Label _Label_op_status;
        internal virtual Label Label_op_status
        {
            get => _Label_op_status;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_op_status = value;
        }
        private global::System.Windows.Forms.VScrollBar _VScrollBar_op;
        internal virtual VScrollBar VScrollBar_op
        {
            get => _VScrollBar_op;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ScrollEventHandler scrollEventHandler = VScrollBar_op_Scroll;
                if (_VScrollBar_op != null)
                {
                    _VScrollBar_op.Scroll -= scrollEventHandler;
                }
                _VScrollBar_op = value;
                if (_VScrollBar_op != null)
                {
                    _VScrollBar_op.Scroll += scrollEventHandler;
                }
            }
        }
        private global::System.Windows.Forms.Button _Button_op3;
        internal virtual Button Button_op3
        {
            get => _Button_op3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_op3 = value;
        }
        private global::System.Windows.Forms.Button _Button_op2;
        internal virtual Button Button_op2
        {
            get => _Button_op2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_op2 = value;
        }
        private global::System.Windows.Forms.Button _Button_op1;
        internal virtual Button Button_op1
        {
            get => _Button_op1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_op1 = value;
        }
        private global::System.Windows.Forms.Button _Button_op0;
        internal virtual Button Button_op0
        {
            get => _Button_op0;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_op0 = value;
        }
        private global::System.Windows.Forms.Button _Button_op7;
        internal virtual Button Button_op7
        {
            get => _Button_op7;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_op7 = value;
        }
        private global::System.Windows.Forms.Button _Button_op6;
        internal virtual Button Button_op6
        {
            get => _Button_op6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_op6 = value;
        }
        private global::System.Windows.Forms.Button _Button_op5;
        internal virtual Button Button_op5
        {
            get => _Button_op5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_op5 = value;
        }
        private global::System.Windows.Forms.Button _Button_op4;
        internal virtual Button Button_op4
        {
            get => _Button_op4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_op4 = value;
        }
        private global::System.Windows.Forms.Label _Label_op7;
        internal virtual Label Label_op7
        {
            get => _Label_op7;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_op7 = value;
        }
        private global::System.Windows.Forms.Label _Label_op6;
        internal virtual Label Label_op6
        {
            get => _Label_op6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_op6 = value;
        }
        private global::System.Windows.Forms.Label _Label_op5;
        internal virtual Label Label_op5
        {
            get => _Label_op5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_op5 = value;
        }
        private global::System.Windows.Forms.Label _Label_op4;
        internal virtual Label Label_op4
        {
            get => _Label_op4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_op4 = value;
        }
        private global::System.Windows.Forms.Label _Label_op3;
        internal virtual Label Label_op3
        {
            get => _Label_op3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_op3 = value;
        }
        private global::System.Windows.Forms.Label _Label_op2;
        internal virtual Label Label_op2
        {
            get => _Label_op2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_op2 = value;
        }
        private global::System.Windows.Forms.Label _Label_op1;
        internal virtual Label Label_op1
        {
            get => _Label_op1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_op1 = value;
        }
        private global::System.Windows.Forms.Label _Label_op0;
        internal virtual Label Label_op0
        {
            get => _Label_op0;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_op0 = value;
        }
        private global::System.Windows.Forms.Label _Label_ip7;
        internal virtual Label Label_ip7
        {
            get => _Label_ip7;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ip7 = value;
        }
        private global::System.Windows.Forms.Label _Label_ip6;
        internal virtual Label Label_ip6
        {
            get => _Label_ip6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ip6 = value;
        }
        private global::System.Windows.Forms.Label _Label_ip5;
        internal virtual Label Label_ip5
        {
            get => _Label_ip5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ip5 = value;
        }
        private global::System.Windows.Forms.Label _Label_ip4;
        internal virtual Label Label_ip4
        {
            get => _Label_ip4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ip4 = value;
        }
        private global::System.Windows.Forms.Label _Label_ip3;
        internal virtual Label Label_ip3
        {
            get => _Label_ip3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ip3 = value;
        }
        private global::System.Windows.Forms.Label _Label_ip2;
        internal virtual Label Label_ip2
        {
            get => _Label_ip2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ip2 = value;
        }
        private global::System.Windows.Forms.Label _Label_ip1;
        internal virtual Label Label_ip1
        {
            get => _Label_ip1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ip1 = value;
        }
        private global::System.Windows.Forms.Label _Label_ip0;
        internal virtual Label Label_ip0
        {
            get => _Label_ip0;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ip0 = value;
        }
        private global::System.Windows.Forms.Timer _Timer1;
        internal virtual System.Windows.Forms.Timer Timer1
        {
            get => _Timer1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Timer1_Tick;
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= eventHandler;
                }
                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += eventHandler;
                }
            }
        }
        private global::System.Windows.Forms.Label _Label_ipn7;
        internal virtual Label Label_ipn7
        {
            get => _Label_ipn7;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ipn7 = value;
        }
        private global::System.Windows.Forms.Label _Label_ipn6;
        internal virtual Label Label_ipn6
        {
            get => _Label_ipn6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ipn6 = value;
        }
        private global::System.Windows.Forms.Label _Label_ipn5;
        internal virtual Label Label_ipn5
        {
            get => _Label_ipn5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ipn5 = value;
        }
        private global::System.Windows.Forms.Label _Label_ipn4;
        internal virtual Label Label_ipn4
        {
            get => _Label_ipn4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ipn4 = value;
        }
        private global::System.Windows.Forms.Label _Label_ipn3;
        internal virtual Label Label_ipn3
        {
            get => _Label_ipn3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ipn3 = value;
        }
        private global::System.Windows.Forms.Label _Label_ipn2;
        internal virtual Label Label_ipn2
        {
            get => _Label_ipn2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ipn2 = value;
        }
        private global::System.Windows.Forms.Label _Label_ipn1;
        internal virtual Label Label_ipn1
        {
            get => _Label_ipn1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ipn1 = value;
        }
        private global::System.Windows.Forms.Label _Label_ipn0;
        internal virtual Label Label_ipn0
        {
            get => _Label_ipn0;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ipn0 = value;
        }
        private global::System.Windows.Forms.Label _Label_op_bank;
        internal virtual Label Label_op_bank
        {
            get => _Label_op_bank;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_op_bank = value;
        }
        private global::System.Windows.Forms.VScrollBar _VScrollBar_ip;
        internal virtual VScrollBar VScrollBar_ip
        {
            get => _VScrollBar_ip;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ScrollEventHandler scrollEventHandler = VScrollBar_ip_Scroll;
                if (_VScrollBar_ip != null)
                {
                    _VScrollBar_ip.Scroll -= scrollEventHandler;
                }
                _VScrollBar_ip = value;
                if (_VScrollBar_ip != null)
                {
                    _VScrollBar_ip.Scroll += scrollEventHandler;
                }
            }
        }
        private global::System.Windows.Forms.Label _Label_ip_status;
        internal virtual Label Label_ip_status
        {
            get => _Label_ip_status;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_ip_status = value;
        }
        private global::System.Windows.Forms.Label _Label_mio7;
        internal virtual Label Label_mio7
        {
            get => _Label_mio7;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_mio7 = value;
        }
        private global::System.Windows.Forms.Label _Label_mio6;
        internal virtual Label Label_mio6
        {
            get => _Label_mio6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_mio6 = value;
        }
        private global::System.Windows.Forms.Label _Label_mio5;
        internal virtual Label Label_mio5
        {
            get => _Label_mio5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_mio5 = value;
        }
        private global::System.Windows.Forms.Label _Label_mio4;
        internal virtual Label Label_mio4
        {
            get => _Label_mio4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_mio4 = value;
        }
        private global::System.Windows.Forms.Label _Label_mio3;
        internal virtual Label Label_mio3
        {
            get => _Label_mio3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_mio3 = value;
        }
        private global::System.Windows.Forms.Label _Label_mio2;
        internal virtual Label Label_mio2
        {
            get => _Label_mio2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_mio2 = value;
        }
        private global::System.Windows.Forms.Label _Label_mio1;
        internal virtual Label Label_mio1
        {
            get => _Label_mio1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_mio1 = value;
        }
        private global::System.Windows.Forms.Label _Label_mio0;
        internal virtual Label Label_mio0
        {
            get => _Label_mio0;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_mio0 = value;
        }
        private global::System.Windows.Forms.Button _Button_mio7;
        internal virtual Button Button_mio7
        {
            get => _Button_mio7;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_mio7 = value;
        }
        private global::System.Windows.Forms.Button _Button_mio6;
        internal virtual Button Button_mio6
        {
            get => _Button_mio6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_mio6 = value;
        }
        private global::System.Windows.Forms.Button _Button_mio5;
        internal virtual Button Button_mio5
        {
            get => _Button_mio5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_mio5 = value;
        }
        private global::System.Windows.Forms.Button _Button_mio4;
        internal virtual Button Button_mio4
        {
            get => _Button_mio4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_mio4 = value;
        }
        private global::System.Windows.Forms.Button _Button_mio3;
        internal virtual Button Button_mio3
        {
            get => _Button_mio3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_mio3 = value;
        }
        private global::System.Windows.Forms.Button _Button_mio2;
        internal virtual Button Button_mio2
        {
            get => _Button_mio2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_mio2 = value;
        }
        private global::System.Windows.Forms.Button _Button_mio1;
        internal virtual Button Button_mio1
        {
            get => _Button_mio1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_mio1 = value;
        }
        private global::System.Windows.Forms.Button _Button_mio0;
        internal virtual Button Button_mio0
        {
            get => _Button_mio0;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_mio0 = value;
        }
        private global::System.Windows.Forms.Label _Label_mio_status;
        internal virtual Label Label_mio_status
        {
            get => _Label_mio_status;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_mio_status = value;
        }
        private global::System.Windows.Forms.Label _Label_mio_bank;
        internal virtual Label Label_mio_bank
        {
            get => _Label_mio_bank;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_mio_bank = value;
        }
        private global::System.Windows.Forms.VScrollBar _VScrollBar_mio;
        internal virtual VScrollBar VScrollBar_mio
        {
            get => _VScrollBar_mio;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ScrollEventHandler scrollEventHandler = VScrollBar_mio_Scroll;
                if (_VScrollBar_mio != null)
                {
                    _VScrollBar_mio.Scroll -= scrollEventHandler;
                }
                _VScrollBar_mio = value;
                if (_VScrollBar_mio != null)
                {
                    _VScrollBar_mio.Scroll += scrollEventHandler;
                }
            }
        }
        private global::System.Windows.Forms.Button _Button_clr_op;
        internal virtual Button Button_clr_op
        {
            get => _Button_clr_op;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button_clr_op_Click;
                if (_Button_clr_op != null)
                {
                    _Button_clr_op.Click -= eventHandler;
                }
                _Button_clr_op = value;
                if (_Button_clr_op != null)
                {
                    _Button_clr_op.Click += eventHandler;
                }
            }
        }
        private global::System.Windows.Forms.Button _Button_clr_mio;
        internal virtual Button Button_clr_mio
        {
            get => _Button_clr_mio;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button_clr_mio_Click;
                if (_Button_clr_mio != null)
                {
                    _Button_clr_mio.Click -= eventHandler;
                }
                _Button_clr_mio = value;
                if (_Button_clr_mio != null)
                {
                    _Button_clr_mio.Click += eventHandler;
                }
            }
        }
        private global::System.Windows.Forms.GroupBox _GroupBox_mio;
        internal virtual GroupBox GroupBox_mio
        {
            get => _GroupBox_mio;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox_mio = value;
        }
        private global::System.Windows.Forms.GroupBox _GroupBox_ip;
        internal virtual GroupBox GroupBox_ip
        {
            get => _GroupBox_ip;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox_ip = value;
        }
        private global::System.Windows.Forms.GroupBox _GroupBox_op;
        internal virtual GroupBox GroupBox_op
        {
            get => _GroupBox_op;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox_op = value;
        }
        private global::System.Windows.Forms.TextBox _TextBox_setp_z;
        internal virtual TextBox TextBox_setp_z
        {
            get => _TextBox_setp_z;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _TextBox_setp_z = value;
        }
        private global::System.Windows.Forms.TextBox _TextBox_setp_u;
        internal virtual TextBox TextBox_setp_u
        {
            get => _TextBox_setp_u;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _TextBox_setp_u = value;
        }
        private global::System.Windows.Forms.TextBox _TextBox_setp_y;
        internal virtual TextBox TextBox_setp_y
        {
            get => _TextBox_setp_y;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _TextBox_setp_y = value;
        }
        private global::System.Windows.Forms.TextBox _TextBox_setp_x;
        internal virtual TextBox TextBox_setp_x
        {
            get => _TextBox_setp_x;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _TextBox_setp_x = value;
        }
        private global::System.Windows.Forms.Button _Button_setp;
        internal virtual Button Button_setp
        {
            get => _Button_setp;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button_setp_Click;
                if (_Button_setp != null)
                {
                    _Button_setp.Click -= eventHandler;
                }
                _Button_setp = value;
                if (_Button_setp != null)
                {
                    _Button_setp.Click += eventHandler;
                }
            }
        }
        private global::System.Windows.Forms.Label _Label6;
        internal virtual Label Label6
        {
            get => _Label6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label6 = value;
        }
        private global::System.Windows.Forms.Label _Label7;
        internal virtual Label Label7
        {
            get => _Label7;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label7 = value;
        }
        private global::System.Windows.Forms.Label _Label8;
        internal virtual Label Label8
        {
            get => _Label8;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label8 = value;
        }
        private global::System.Windows.Forms.Label _Label9;
        internal virtual Label Label9
        {
            get => _Label9;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label9 = value;
        }
        private global::System.Windows.Forms.GroupBox _GroupBox_pnt_setp;
        internal virtual GroupBox GroupBox_pnt_setp
        {
            get => _GroupBox_pnt_setp;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox_pnt_setp = value;
        }
        private global::System.Windows.Forms.TabPage _TabPage3;
        internal virtual TabPage TabPage3
        {
            get => _TabPage3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _TabPage3 = value;
        }
        private global::System.Windows.Forms.Label _Label_mbk_dt;
        internal virtual Label Label_mbk_dt
        {
            get => _Label_mbk_dt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Label_mbk_dt = value;
        }
        private global::System.Windows.Forms.MaskedTextBox _MaskedTextBox_mbkdt_adr;
        internal virtual MaskedTextBox MaskedTextBox_mbkdt_adr
        {
            get => _MaskedTextBox_mbkdt_adr;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = MaskedTextBox_mbkdt_adr_TextChanged;
                if (_MaskedTextBox_mbkdt_adr != null)
                {
                    _MaskedTextBox_mbkdt_adr.TextChanged -= eventHandler;
                }
                _MaskedTextBox_mbkdt_adr = value;
                if (_MaskedTextBox_mbkdt_adr != null)
                {
                    _MaskedTextBox_mbkdt_adr.TextChanged += eventHandler;
                }
            }
        }
        private global::System.Windows.Forms.VScrollBar _VScrollBar_mbkdt;
        internal virtual VScrollBar VScrollBar_mbkdt
        {
            get => _VScrollBar_mbkdt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ScrollEventHandler scrollEventHandler = VScrollBar_mbk_dt_Scroll;
                if (_VScrollBar_mbkdt != null)
                {
                    _VScrollBar_mbkdt.Scroll -= scrollEventHandler;
                }
                _VScrollBar_mbkdt = value;
                if (_VScrollBar_mbkdt != null)
                {
                    _VScrollBar_mbkdt.Scroll += scrollEventHandler;
                }
            }
        }
        private global::System.Windows.Forms.Button _Button_setmbk;
        internal virtual Button Button_setmbk
        {
            get => _Button_setmbk;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button_setmbk_Click;
                if (_Button_setmbk != null)
                {
                    _Button_setmbk.Click -= eventHandler;
                }
                _Button_setmbk = value;
                if (_Button_setmbk != null)
                {
                    _Button_setmbk.Click += eventHandler;
                }
            }
        }
        private global::System.Windows.Forms.TextBox _TextBox_mbk_dt;
        internal virtual TextBox TextBox_mbk_dt
        {
            get => _TextBox_mbk_dt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler keyEventHandler = TextBox_mbk_dt_KeyDown;
                if (_TextBox_mbk_dt != null)
                {
                    _TextBox_mbk_dt.KeyDown -= keyEventHandler;
                }
                _TextBox_mbk_dt = value;
                if (_TextBox_mbk_dt != null)
                {
                    _TextBox_mbk_dt.KeyDown += keyEventHandler;
                }
            }
        }
        private global::System.Windows.Forms.GroupBox _GroupBox_mbkdt_size;
        internal virtual GroupBox GroupBox_mbkdt_size
        {
            get => _GroupBox_mbkdt_size;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox_mbkdt_size = value;
        }
        private global::System.Windows.Forms.RadioButton _RadioButton_mbkdt_Lng;
        internal virtual RadioButton RadioButton_mbkdt_Lng
        {
            get => _RadioButton_mbkdt_Lng;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = RadioButton_mbkdt_Lng_CheckedChanged;
                if (_RadioButton_mbkdt_Lng != null)
                {
                    _RadioButton_mbkdt_Lng.CheckedChanged -= eventHandler;
                }
                _RadioButton_mbkdt_Lng = value;
                if (_RadioButton_mbkdt_Lng != null)
                {
                    _RadioButton_mbkdt_Lng.CheckedChanged += eventHandler;
                }
            }
        }
        private global::System.Windows.Forms.RadioButton _RadioButton_mbkdt_Wrd;
        internal virtual RadioButton RadioButton_mbkdt_Wrd
        {
            get => _RadioButton_mbkdt_Wrd;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _RadioButton_mbkdt_Wrd = value;
        }
        private global::System.Windows.Forms.GroupBox _GroupBox_mbk_dt_set;
        internal virtual GroupBox GroupBox_mbk_dt_set
        {
            get => _GroupBox_mbk_dt_set;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox_mbk_dt_set = value;
        }
        private global::System.Windows.Forms.GroupBox _GroupBox_mbk_dt_value;
        internal virtual GroupBox GroupBox_mbk_dt_value
        {
            get => _GroupBox_mbk_dt_value;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox_mbk_dt_value = value;
        }
        private global::System.Windows.Forms.GroupBox _GroupBox_mbk_dt_adr;
        internal virtual GroupBox GroupBox_mbk_dt_adr
        {
            get => _GroupBox_mbk_dt_adr;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox_mbk_dt_adr = value;
        }
        private global::System.Windows.Forms.GroupBox _GroupBox_mbk_io;
        internal virtual GroupBox GroupBox_mbk_io
        {
            get => _GroupBox_mbk_io;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _GroupBox_mbk_io = value;
        }
        private global::System.Windows.Forms.Button _Button_mbkio7;
        internal virtual Button Button_mbkio7
        {
            get => _Button_mbkio7;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _Button_mbkio7 = value;
        }
    }
}
