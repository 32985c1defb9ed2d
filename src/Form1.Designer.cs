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
            this.components = new System.ComponentModel.Container();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.SerialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Panel_Start = new System.Windows.Forms.Panel();
            this.Panel_ComPort = new System.Windows.Forms.Panel();
            this.ComboBox_PortNumber = new System.Windows.Forms.ComboBox();
            this.ComboBox_mpccom = new System.Windows.Forms.ComboBox();
            this.Button_ComSearch = new System.Windows.Forms.Button();
            this.Button_Start = new System.Windows.Forms.Button();
            this.CheckBox_TopMost = new System.Windows.Forms.CheckBox();
            this.Label_flick = new System.Windows.Forms.Label();
            this.TrackBar_interval = new System.Windows.Forms.TrackBar();
            this.TextBox_hwd = new System.Windows.Forms.TextBox();
            this.TextBox_settings = new System.Windows.Forms.TextBox();
            this.Panel_Tabcontrol = new System.Windows.Forms.Panel();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.TabPage8 = new System.Windows.Forms.TabPage();
            this.TabPage7 = new System.Windows.Forms.TabPage();
            this.GroupBox_op = new System.Windows.Forms.GroupBox();
            this.Label_op_bank = new System.Windows.Forms.Label();
            this.TextBox_op_bank = new System.Windows.Forms.TextBox();
            this.RadioButton_op_bank = new System.Windows.Forms.RadioButton();
            this.RadioButton_op_bit = new System.Windows.Forms.RadioButton();
            this.VScrollBar_op = new System.Windows.Forms.VScrollBar();
            this.Button_op0 = new System.Windows.Forms.Button();
            this.Label_op0 = new System.Windows.Forms.Label();
            this.Button_op1 = new System.Windows.Forms.Button();
            this.Label_op1 = new System.Windows.Forms.Label();
            this.Button_op2 = new System.Windows.Forms.Button();
            this.Label_op2 = new System.Windows.Forms.Label();
            this.Button_op3 = new System.Windows.Forms.Button();
            this.Label_op3 = new System.Windows.Forms.Label();
            this.Button_op4 = new System.Windows.Forms.Button();
            this.Label_op4 = new System.Windows.Forms.Label();
            this.Button_op5 = new System.Windows.Forms.Button();
            this.Label_op5 = new System.Windows.Forms.Label();
            this.Button_op6 = new System.Windows.Forms.Button();
            this.Label_op6 = new System.Windows.Forms.Label();
            this.Button_op7 = new System.Windows.Forms.Button();
            this.Label_op7 = new System.Windows.Forms.Label();
            this.Label_op_status = new System.Windows.Forms.Label();
            this.Button_clr_op = new System.Windows.Forms.Button();
            this.GroupBox_ip = new System.Windows.Forms.GroupBox();
            this.Label_ip_bank = new System.Windows.Forms.Label();
            this.TextBox_ip_bank = new System.Windows.Forms.TextBox();
            this.RadioButton_ip_bank = new System.Windows.Forms.RadioButton();
            this.RadioButton_ip_bit = new System.Windows.Forms.RadioButton();
            this.VScrollBar_ip = new System.Windows.Forms.VScrollBar();
            this.Label_ipn0 = new System.Windows.Forms.Label();
            this.Label_ip0 = new System.Windows.Forms.Label();
            this.Label_ipn1 = new System.Windows.Forms.Label();
            this.Label_ip1 = new System.Windows.Forms.Label();
            this.Label_ipn2 = new System.Windows.Forms.Label();
            this.Label_ip2 = new System.Windows.Forms.Label();
            this.Label_ipn3 = new System.Windows.Forms.Label();
            this.Label_ip3 = new System.Windows.Forms.Label();
            this.Label_ipn4 = new System.Windows.Forms.Label();
            this.Label_ip4 = new System.Windows.Forms.Label();
            this.Label_ipn5 = new System.Windows.Forms.Label();
            this.Label_ip5 = new System.Windows.Forms.Label();
            this.Label_ipn6 = new System.Windows.Forms.Label();
            this.Label_ip6 = new System.Windows.Forms.Label();
            this.Label_ipn7 = new System.Windows.Forms.Label();
            this.Label_ip7 = new System.Windows.Forms.Label();
            this.Label_ip_status = new System.Windows.Forms.Label();
            this.GroupBox_mio = new System.Windows.Forms.GroupBox();
            this.Label_mio_bank = new System.Windows.Forms.Label();
            this.TextBox_mio_bank = new System.Windows.Forms.TextBox();
            this.RadioButton_mio_bank = new System.Windows.Forms.RadioButton();
            this.RadioButton_mio_bit = new System.Windows.Forms.RadioButton();
            this.VScrollBar_mio = new System.Windows.Forms.VScrollBar();
            this.Button_mio0 = new System.Windows.Forms.Button();
            this.Label_mio0 = new System.Windows.Forms.Label();
            this.Button_mio1 = new System.Windows.Forms.Button();
            this.Label_mio1 = new System.Windows.Forms.Label();
            this.Button_mio2 = new System.Windows.Forms.Button();
            this.Label_mio2 = new System.Windows.Forms.Label();
            this.Button_mio3 = new System.Windows.Forms.Button();
            this.Label_mio3 = new System.Windows.Forms.Label();
            this.Button_mio4 = new System.Windows.Forms.Button();
            this.Label_mio4 = new System.Windows.Forms.Label();
            this.Button_mio5 = new System.Windows.Forms.Button();
            this.Label_mio5 = new System.Windows.Forms.Label();
            this.Button_mio6 = new System.Windows.Forms.Button();
            this.Label_mio6 = new System.Windows.Forms.Label();
            this.Button_mio7 = new System.Windows.Forms.Button();
            this.Label_mio7 = new System.Windows.Forms.Label();
            this.Label_mio_status = new System.Windows.Forms.Label();
            this.Button_clr_mio = new System.Windows.Forms.Button();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.Label_cu_out_bank = new System.Windows.Forms.Label();
            this.TextBox_cu_out_bank = new System.Windows.Forms.TextBox();
            this.RadioButton_cuop_bank = new System.Windows.Forms.RadioButton();
            this.RadioButton_cuop_bit = new System.Windows.Forms.RadioButton();
            this.VScrollBar_cu_out = new System.Windows.Forms.VScrollBar();
            this.Button_cunet0 = new System.Windows.Forms.Button();
            this.Label_cu_out0 = new System.Windows.Forms.Label();
            this.Button_cunet1 = new System.Windows.Forms.Button();
            this.Label_cu_out1 = new System.Windows.Forms.Label();
            this.Button_cunet2 = new System.Windows.Forms.Button();
            this.Label_cu_out2 = new System.Windows.Forms.Label();
            this.Button_cunet3 = new System.Windows.Forms.Button();
            this.Label_cu_out3 = new System.Windows.Forms.Label();
            this.Button_cunet4 = new System.Windows.Forms.Button();
            this.Label_cu_out4 = new System.Windows.Forms.Label();
            this.Button_cunet5 = new System.Windows.Forms.Button();
            this.Label_cu_out5 = new System.Windows.Forms.Label();
            this.Button_cunet6 = new System.Windows.Forms.Button();
            this.Label_cu_out6 = new System.Windows.Forms.Label();
            this.Button_cunet7 = new System.Windows.Forms.Button();
            this.Label_cu_out7 = new System.Windows.Forms.Label();
            this.Label_cu_out_status = new System.Windows.Forms.Label();
            this.Button_clr_cu_out = new System.Windows.Forms.Button();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.Label_cu_in_bank = new System.Windows.Forms.Label();
            this.TextBox_cu_in_bank = new System.Windows.Forms.TextBox();
            this.RadioButton_cuip_bank = new System.Windows.Forms.RadioButton();
            this.RadioButton_cuip_bit = new System.Windows.Forms.RadioButton();
            this.VScrollBar_cu_in = new System.Windows.Forms.VScrollBar();
            this.Label_cu_inn0 = new System.Windows.Forms.Label();
            this.Label_cu_in0 = new System.Windows.Forms.Label();
            this.Label_cu_inn1 = new System.Windows.Forms.Label();
            this.Label_cu_in1 = new System.Windows.Forms.Label();
            this.Label_cu_inn2 = new System.Windows.Forms.Label();
            this.Label_cu_in2 = new System.Windows.Forms.Label();
            this.Label_cu_inn3 = new System.Windows.Forms.Label();
            this.Label_cu_in3 = new System.Windows.Forms.Label();
            this.Label_cu_inn4 = new System.Windows.Forms.Label();
            this.Label_cu_in4 = new System.Windows.Forms.Label();
            this.Label_cu_inn5 = new System.Windows.Forms.Label();
            this.Label_cu_in5 = new System.Windows.Forms.Label();
            this.Label_cu_inn6 = new System.Windows.Forms.Label();
            this.Label_cu_in6 = new System.Windows.Forms.Label();
            this.Label_cu_inn7 = new System.Windows.Forms.Label();
            this.Label_cu_in7 = new System.Windows.Forms.Label();
            this.Label_cu_in_status = new System.Windows.Forms.Label();
            this.GroupBox_tasklist = new System.Windows.Forms.GroupBox();
            this.VScrollBar_task = new System.Windows.Forms.VScrollBar();
            this.GroupBox_task_size = new System.Windows.Forms.GroupBox();
            this.RadioButton_tasksize_wrd = new System.Windows.Forms.RadioButton();
            this.RadioButton_tasksize_lng = new System.Windows.Forms.RadioButton();
            this.Label_task_num = new System.Windows.Forms.Label();
            this.TextBox_task_list = new System.Windows.Forms.TextBox();
            this.Label54 = new System.Windows.Forms.Label();
            this.Button_task_AreaClr = new System.Windows.Forms.Button();
            this.GroupBox_prg = new System.Windows.Forms.GroupBox();
            this.ComboBox_beginstep = new System.Windows.Forms.ComboBox();
            this.Button_list = new System.Windows.Forms.Button();
            this.Button_next = new System.Windows.Forms.Button();
            this.Button_listclr = new System.Windows.Forms.Button();
            this.Button_task_LabelList = new System.Windows.Forms.Button();
            this.RichTextBox_list = new System.Windows.Forms.RichTextBox();
            this.GroupBox_cmd = new System.Windows.Forms.GroupBox();
            this.ComboBox_cmd = new System.Windows.Forms.ComboBox();
            this.Button_cmd = new System.Windows.Forms.Button();
            this.Label_cmd_exec = new System.Windows.Forms.Label();
            this.TextBox_cmd_res = new System.Windows.Forms.TextBox();
            this.Button_cmd_TextClear = new System.Windows.Forms.Button();
            this.GroupBox_log = new System.Windows.Forms.GroupBox();
            this.Button_log_top = new System.Windows.Forms.Button();
            this.Button_log_restart = new System.Windows.Forms.Button();
            this.Button_log_clear = new System.Windows.Forms.Button();
            this.Button_log_textclear = new System.Windows.Forms.Button();
            this.TextBox_log = new System.Windows.Forms.TextBox();
            this.Label_log_notice = new System.Windows.Forms.Label();
            this.GroupBox_varimon = new System.Windows.Forms.GroupBox();
            this.Button_Vari_ListClear = new System.Windows.Forms.Button();
            this.Button_Vari_Vlist = new System.Windows.Forms.Button();
            this.Label51 = new System.Windows.Forms.Label();
            this.GroupBox_variset = new System.Windows.Forms.GroupBox();
            this.TextBox_variset_name = new System.Windows.Forms.TextBox();
            this.TextBox_variset_value = new System.Windows.Forms.TextBox();
            this.Button_variset = new System.Windows.Forms.Button();
            this.Label48 = new System.Windows.Forms.Label();
            this.ComboBox_pgsel = new System.Windows.Forms.ComboBox();
            this.CheckBox_CounterEnable = new System.Windows.Forms.CheckBox();
            this.CheckBox_PlistEnable = new System.Windows.Forms.CheckBox();
            this.Panel_PlistDigit = new System.Windows.Forms.Panel();
            this.RadioButton_PlistDec = new System.Windows.Forms.RadioButton();
            this.RadioButton_PlistHex = new System.Windows.Forms.RadioButton();
            this.Label_pntmax = new System.Windows.Forms.Label();
            this.TextBox_pntmax = new System.Windows.Forms.TextBox();
            this.Button_pntmax_set = new System.Windows.Forms.Button();
            this.Button_newp = new System.Windows.Forms.Button();
            this.GroupBox_pntP0 = new System.Windows.Forms.GroupBox();
            this.Label_pnt0X = new System.Windows.Forms.Label();
            this.Label_pnt0Y = new System.Windows.Forms.Label();
            this.Label_pnt0U = new System.Windows.Forms.Label();
            this.Label_pnt0Z = new System.Windows.Forms.Label();
            this.Button_pnt0Set = new System.Windows.Forms.Button();
            this.ComboBox_RR = new System.Windows.Forms.ComboBox();
            this.Label_RR = new System.Windows.Forms.Label();
            this.GroupBox_pg_io = new System.Windows.Forms.GroupBox();
            this.Label_pg_xplmt = new System.Windows.Forms.Label();
            this.Label_pg_xmlmt = new System.Windows.Forms.Label();
            this.Label_pg_xalm = new System.Windows.Forms.Label();
            this.Label_pg_xin0 = new System.Windows.Forms.Label();
            this.Label_pg_xin1 = new System.Windows.Forms.Label();
            this.Label_pg_xin3 = new System.Windows.Forms.Label();
            this.Label_pg_xinp = new System.Windows.Forms.Label();
            this.Label_pg_yplmt = new System.Windows.Forms.Label();
            this.Label_pg_ymlmt = new System.Windows.Forms.Label();
            this.Label_pg_yalm = new System.Windows.Forms.Label();
            this.Label_pg_yin0 = new System.Windows.Forms.Label();
            this.Label_pg_yin1 = new System.Windows.Forms.Label();
            this.Label_pg_yin3 = new System.Windows.Forms.Label();
            this.Label_pg_yinp = new System.Windows.Forms.Label();
            this.Label_pg_zplmt = new System.Windows.Forms.Label();
            this.Label_pg_zmlmt = new System.Windows.Forms.Label();
            this.Label_pg_zalm = new System.Windows.Forms.Label();
            this.Label_pg_zin0 = new System.Windows.Forms.Label();
            this.Label_pg_zin1 = new System.Windows.Forms.Label();
            this.Label_pg_zin3 = new System.Windows.Forms.Label();
            this.Label_pg_zinp = new System.Windows.Forms.Label();
            this.Label_pg_uplmt = new System.Windows.Forms.Label();
            this.Label_pg_umlmt = new System.Windows.Forms.Label();
            this.Label_pg_ualm = new System.Windows.Forms.Label();
            this.Label_pg_uin0 = new System.Windows.Forms.Label();
            this.Label_pg_uin1 = new System.Windows.Forms.Label();
            this.Label_pg_uin3 = new System.Windows.Forms.Label();
            this.Label_pg_uinp = new System.Windows.Forms.Label();
            this.GroupBox_Counter = new System.Windows.Forms.GroupBox();
            this.Label_CntX = new System.Windows.Forms.Label();
            this.Label_CounterX = new System.Windows.Forms.Label();
            this.Label_CntY = new System.Windows.Forms.Label();
            this.Label_CounterY = new System.Windows.Forms.Label();
            this.Label_CntU = new System.Windows.Forms.Label();
            this.Label_CounterU = new System.Windows.Forms.Label();
            this.Label_CntZ = new System.Windows.Forms.Label();
            this.Label_CounterZ = new System.Windows.Forms.Label();
            this.Button_CounterSet = new System.Windows.Forms.Button();
            this.Button_CounerClr = new System.Windows.Forms.Button();
            this.VScrollBar_pnt = new System.Windows.Forms.VScrollBar();
            this.GroupBox_pmove = new System.Windows.Forms.GroupBox();
            this.TextBox_pntmove = new System.Windows.Forms.TextBox();
            this.Button_pnt_itemmove = new System.Windows.Forms.Button();
            this.GroupBox_pnt_setp = new System.Windows.Forms.GroupBox();
            this.TextBox_setp_num = new System.Windows.Forms.TextBox();
            this.TextBox_setp_x = new System.Windows.Forms.TextBox();
            this.TextBox_setp_y = new System.Windows.Forms.TextBox();
            this.TextBox_setp_u = new System.Windows.Forms.TextBox();
            this.TextBox_setp_z = new System.Windows.Forms.TextBox();
            this.Button_setp = new System.Windows.Forms.Button();
            this.ComboBox_JogFeed = new System.Windows.Forms.ComboBox();
            this.ComboBox_JogDistan = new System.Windows.Forms.ComboBox();
            this.Label_JogFeed = new System.Windows.Forms.Label();
            this.Label_JogDistan = new System.Windows.Forms.Label();
            this.Button_JogXCW = new System.Windows.Forms.Button();
            this.Button_JogXCCW = new System.Windows.Forms.Button();
            this.Button_JogXSTP = new System.Windows.Forms.Button();
            this.Button_JogYCW = new System.Windows.Forms.Button();
            this.Button_JogYCCW = new System.Windows.Forms.Button();
            this.Button_JogYSTP = new System.Windows.Forms.Button();
            this.Button_JogUCw = new System.Windows.Forms.Button();
            this.Button_JogUCCW = new System.Windows.Forms.Button();
            this.Button_JogUSTP = new System.Windows.Forms.Button();
            this.Button_JogZCW = new System.Windows.Forms.Button();
            this.Button_JogZCCW = new System.Windows.Forms.Button();
            this.Button_JogZSTP = new System.Windows.Forms.Button();
            this.Button_JogTeach = new System.Windows.Forms.Button();
            this.GroupBox_mbk_dt = new System.Windows.Forms.GroupBox();
            this.TextBox_mbkdt_adr_move = new System.Windows.Forms.TextBox();
            this.MaskedTextBox_mbkdt_adr = new System.Windows.Forms.MaskedTextBox();
            this.GroupBox_mbkdt_size = new System.Windows.Forms.GroupBox();
            this.RadioButton_mbkdt_Int = new System.Windows.Forms.RadioButton();
            this.RadioButton_mbkdt_Wrd = new System.Windows.Forms.RadioButton();
            this.RadioButton_mbkdt_Lng = new System.Windows.Forms.RadioButton();
            this.VScrollBar_mbkdt = new System.Windows.Forms.VScrollBar();
            this.GroupBox_mbk_dt_set = new System.Windows.Forms.GroupBox();
            this.TextBox_mbk_dt_adr = new System.Windows.Forms.TextBox();
            this.TextBox_mbk_dt = new System.Windows.Forms.TextBox();
            this.Button_setmbk = new System.Windows.Forms.Button();
            this.GroupBox_mbk_io = new System.Windows.Forms.GroupBox();
            this.Label_mbkio_bank = new System.Windows.Forms.Label();
            this.TextBox_mbkio_bank = new System.Windows.Forms.TextBox();
            this.VScrollBar_mbkio = new System.Windows.Forms.VScrollBar();
            this.Button_mbkio0 = new System.Windows.Forms.Button();
            this.Label_mbkio0 = new System.Windows.Forms.Label();
            this.Button_mbkio1 = new System.Windows.Forms.Button();
            this.Label_mbkio1 = new System.Windows.Forms.Label();
            this.Button_mbkio2 = new System.Windows.Forms.Button();
            this.Label_mbkio2 = new System.Windows.Forms.Label();
            this.Button_mbkio3 = new System.Windows.Forms.Button();
            this.Label_mbkio3 = new System.Windows.Forms.Label();
            this.Button_mbkio4 = new System.Windows.Forms.Button();
            this.Label_mbkio4 = new System.Windows.Forms.Label();
            this.Button_mbkio5 = new System.Windows.Forms.Button();
            this.Label_mbkio5 = new System.Windows.Forms.Label();
            this.Button_mbkio6 = new System.Windows.Forms.Button();
            this.Label_mbkio6 = new System.Windows.Forms.Label();
            this.Button_mbkio7 = new System.Windows.Forms.Button();
            this.Label_mbkio7 = new System.Windows.Forms.Label();
            this.Button_mbkio8 = new System.Windows.Forms.Button();
            this.Label_mbkio8 = new System.Windows.Forms.Label();
            this.Button_mbkio9 = new System.Windows.Forms.Button();
            this.Label_mbkio9 = new System.Windows.Forms.Label();
            this.Button_mbkio10 = new System.Windows.Forms.Button();
            this.Label_mbkio10 = new System.Windows.Forms.Label();
            this.Button_mbkio11 = new System.Windows.Forms.Button();
            this.Label_mbkio11 = new System.Windows.Forms.Label();
            this.Button_mbkio12 = new System.Windows.Forms.Button();
            this.Label_mbkio12 = new System.Windows.Forms.Label();
            this.Button_mbkio13 = new System.Windows.Forms.Button();
            this.Label_mbkio13 = new System.Windows.Forms.Label();
            this.Button_mbkio14 = new System.Windows.Forms.Button();
            this.Label_mbkio14 = new System.Windows.Forms.Label();
            this.Button_mbkio15 = new System.Windows.Forms.Button();
            this.Label_mbkio15 = new System.Windows.Forms.Label();
            this.Label_mbkio_status = new System.Windows.Forms.Label();
            this.Button_clr_mbkio = new System.Windows.Forms.Button();
            this.Panel_file = new System.Windows.Forms.Panel();
            this.Panel_file_upper = new System.Windows.Forms.Panel();
            this.ComboBox_file_beginstep = new System.Windows.Forms.ComboBox();
            this.Button_file_list = new System.Windows.Forms.Button();
            this.Button_file_next = new System.Windows.Forms.Button();
            this.Button_file_label = new System.Windows.Forms.Button();
            this.ComboBox_file_command = new System.Windows.Forms.ComboBox();
            this.Button_file_command_exec = new System.Windows.Forms.Button();
            this.ComboBox_file_edit = new System.Windows.Forms.ComboBox();
            this.Button_file_edit = new System.Windows.Forms.Button();
            this.Button_file_enter = new System.Windows.Forms.Button();
            this.CheckBox_print = new System.Windows.Forms.CheckBox();
            this.Button_printclear = new System.Windows.Forms.Button();
            this.Button_0x0D = new System.Windows.Forms.Button();
            this.Button_Q = new System.Windows.Forms.Button();
            this.Button_0x01 = new System.Windows.Forms.Button();
            this.Button_MonList = new System.Windows.Forms.Button();
            this.Button_PrintMon = new System.Windows.Forms.Button();
            this.Button_file_rtc_disp = new System.Windows.Forms.Button();
            this.Button_file_rtc_adj = new System.Windows.Forms.Button();
            this.Label_proc = new System.Windows.Forms.Label();
            this.CheckBox_BKP = new System.Windows.Forms.CheckBox();
            this.Button_file_abort = new System.Windows.Forms.Button();
            this.GroupBox_MPC_Program = new System.Windows.Forms.GroupBox();
            this.Button_prg_load = new System.Windows.Forms.Button();
            this.Button_prg_save = new System.Windows.Forms.Button();
            this.Button_prg_edit = new System.Windows.Forms.Button();
            this.GroupBox_MPC_RunQuit = new System.Windows.Forms.GroupBox();
            this.Button_prg_run = new System.Windows.Forms.Button();
            this.Button_prg_quit = new System.Windows.Forms.Button();
            this.GroupBox_MPC_Point = new System.Windows.Forms.GroupBox();
            this.Button_pnt_load = new System.Windows.Forms.Button();
            this.Button_pnt_save = new System.Windows.Forms.Button();
            this.GroupBox_MPC_mbk = new System.Windows.Forms.GroupBox();
            this.Button_mbk_load = new System.Windows.Forms.Button();
            this.Button_mbk_save = new System.Windows.Forms.Button();
            this.GroupBox_BKP = new System.Windows.Forms.GroupBox();
            this.Button_BKP_U = new System.Windows.Forms.Button();
            this.Button_BKP_N = new System.Windows.Forms.Button();
            this.Button_BKP_T = new System.Windows.Forms.Button();
            this.Button_BKP_P = new System.Windows.Forms.Button();
            this.TextBox_BKP_P = new System.Windows.Forms.TextBox();
            this.Button_BKP_B = new System.Windows.Forms.Button();
            this.TextBox_BKP_B = new System.Windows.Forms.TextBox();
            this.Button_BKP_BKP = new System.Windows.Forms.Button();
            this.Button_BKP_Clr = new System.Windows.Forms.Button();
            this.Panel_Richtextbox = new System.Windows.Forms.Panel();
            this.RichTextBox_print = new System.Windows.Forms.RichTextBox();
            this.GroupBox_rtc = new System.Windows.Forms.GroupBox();
            this.Label_rtc = new System.Windows.Forms.Label();
            this.Label_mpvver = new System.Windows.Forms.Label();
            this.Button_rtc_adj = new System.Windows.Forms.Button();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.COMPortSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FTM2KToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MPCED2KToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeviceManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OthersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ErorrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Panel_Start.SuspendLayout();
            this.Panel_ComPort.SuspendLayout();
            this.Panel_Tabcontrol.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.TabPage8.SuspendLayout();
            this.TabPage7.SuspendLayout();
            this.GroupBox_op.SuspendLayout();
            this.GroupBox_ip.SuspendLayout();
            this.GroupBox_mio.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox_tasklist.SuspendLayout();
            this.GroupBox_task_size.SuspendLayout();
            this.GroupBox_prg.SuspendLayout();
            this.GroupBox_cmd.SuspendLayout();
            this.GroupBox_log.SuspendLayout();
            this.GroupBox_varimon.SuspendLayout();
            this.GroupBox_variset.SuspendLayout();
            this.Panel_PlistDigit.SuspendLayout();
            this.GroupBox_pntP0.SuspendLayout();
            this.GroupBox_pg_io.SuspendLayout();
            this.GroupBox_Counter.SuspendLayout();
            this.GroupBox_pmove.SuspendLayout();
            this.GroupBox_pnt_setp.SuspendLayout();
            this.GroupBox_mbk_dt.SuspendLayout();
            this.GroupBox_mbkdt_size.SuspendLayout();
            this.GroupBox_mbk_dt_set.SuspendLayout();
            this.GroupBox_mbk_io.SuspendLayout();
            this.Panel_file.SuspendLayout();
            this.Panel_file_upper.SuspendLayout();
            this.GroupBox_MPC_Program.SuspendLayout();
            this.GroupBox_MPC_RunQuit.SuspendLayout();
            this.GroupBox_MPC_Point.SuspendLayout();
            this.GroupBox_MPC_mbk.SuspendLayout();
            this.GroupBox_BKP.SuspendLayout();
            this.Panel_Richtextbox.SuspendLayout();
            this.GroupBox_rtc.SuspendLayout();
            this.SuspendLayout();
            //
            // Panel_Start
            //
            this.Panel_Start.Controls.Add(this.TextBox_settings);
            this.Panel_Start.Controls.Add(this.TextBox_hwd);
            this.Panel_Start.Controls.Add(this.TrackBar_interval);
            this.Panel_Start.Controls.Add(this.Label_flick);
            this.Panel_Start.Controls.Add(this.CheckBox_TopMost);
            this.Panel_Start.Controls.Add(this.Button_Start);
            this.Panel_Start.Controls.Add(this.Panel_ComPort);
            this.Panel_Start.Location = new System.Drawing.Point(0, 24);
            this.Panel_Start.Name = "Panel_Start";
            this.Panel_Start.Size = new System.Drawing.Size(770, 58);
            this.Panel_Start.Dock = System.Windows.Forms.DockStyle.Top;
            //
            // Panel_ComPort
            //
            this.Panel_ComPort.Controls.Add(this.Button_ComSearch);
            this.Panel_ComPort.Controls.Add(this.ComboBox_mpccom);
            this.Panel_ComPort.Controls.Add(this.ComboBox_PortNumber);
            this.Panel_ComPort.Location = new System.Drawing.Point(4, 4);
            this.Panel_ComPort.Name = "Panel_ComPort";
            this.Panel_ComPort.Size = new System.Drawing.Size(300, 30);
            //
            // ComboBox_PortNumber
            //
            this.ComboBox_PortNumber.Location = new System.Drawing.Point(4, 4);
            this.ComboBox_PortNumber.Name = "ComboBox_PortNumber";
            this.ComboBox_PortNumber.Size = new System.Drawing.Size(60, 20);
            this.ComboBox_PortNumber.FormattingEnabled = true;
            //
            // ComboBox_mpccom
            //
            this.ComboBox_mpccom.Location = new System.Drawing.Point(70, 4);
            this.ComboBox_mpccom.Name = "ComboBox_mpccom";
            this.ComboBox_mpccom.Size = new System.Drawing.Size(100, 20);
            this.ComboBox_mpccom.FormattingEnabled = true;
            this.ComboBox_mpccom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // Button_ComSearch
            //
            this.Button_ComSearch.Location = new System.Drawing.Point(176, 3);
            this.Button_ComSearch.Name = "Button_ComSearch";
            this.Button_ComSearch.Size = new System.Drawing.Size(110, 23);
            this.Button_ComSearch.Text = "COM Port Search";
            this.Button_ComSearch.UseVisualStyleBackColor = true;
            //
            // Button_Start
            //
            this.Button_Start.Location = new System.Drawing.Point(310, 4);
            this.Button_Start.Name = "Button_Start";
            this.Button_Start.Size = new System.Drawing.Size(80, 40);
            this.Button_Start.Text = "Start";
            this.Button_Start.UseVisualStyleBackColor = true;
            //
            // CheckBox_TopMost
            //
            this.CheckBox_TopMost.Location = new System.Drawing.Point(400, 6);
            this.CheckBox_TopMost.Name = "CheckBox_TopMost";
            this.CheckBox_TopMost.Size = new System.Drawing.Size(90, 16);
            this.CheckBox_TopMost.Text = "Top Most";
            this.CheckBox_TopMost.UseVisualStyleBackColor = true;
            //
            // Label_flick
            //
            this.Label_flick.Location = new System.Drawing.Point(400, 30);
            this.Label_flick.Name = "Label_flick";
            this.Label_flick.Size = new System.Drawing.Size(24, 20);
            this.Label_flick.Text = "  ";
            this.Label_flick.ImageList = this.ImageList1;
            //
            // TrackBar_interval
            //
            this.TrackBar_interval.Location = new System.Drawing.Point(500, 4);
            this.TrackBar_interval.Name = "TrackBar_interval";
            this.TrackBar_interval.Size = new System.Drawing.Size(160, 45);
            this.TrackBar_interval.Minimum = 0;
            this.TrackBar_interval.Maximum = 1000;
            this.TrackBar_interval.SmallChange = 10;
            this.TrackBar_interval.LargeChange = 100;
            this.TrackBar_interval.TickFrequency = 100;
            this.TrackBar_interval.Value = 200;
            //
            // TextBox_hwd
            //
            this.TextBox_hwd.Location = new System.Drawing.Point(670, 6);
            this.TextBox_hwd.Name = "TextBox_hwd";
            this.TextBox_hwd.Size = new System.Drawing.Size(90, 19);
            //
            // TextBox_settings
            //
            this.TextBox_settings.Location = new System.Drawing.Point(670, 30);
            this.TextBox_settings.Name = "TextBox_settings";
            this.TextBox_settings.Size = new System.Drawing.Size(90, 19);
            this.TextBox_settings.Multiline = true;
            this.TextBox_settings.Visible = false;
            //
            // Panel_Tabcontrol
            //
            this.Panel_Tabcontrol.Controls.Add(this.TabControl1);
            this.Panel_Tabcontrol.Location = new System.Drawing.Point(0, 82);
            this.Panel_Tabcontrol.Name = "Panel_Tabcontrol";
            this.Panel_Tabcontrol.Size = new System.Drawing.Size(770, 540);
            //
            // TabControl1
            //
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Controls.Add(this.TabPage6);
            this.TabControl1.Controls.Add(this.TabPage8);
            this.TabControl1.Controls.Add(this.TabPage7);
            this.TabControl1.Location = new System.Drawing.Point(0, 0);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.Size = new System.Drawing.Size(770, 540);
            this.TabControl1.SelectedIndex = 0;
            //
            // TabPage1
            //
            this.TabPage1.Controls.Add(this.GroupBox_mio);
            this.TabPage1.Controls.Add(this.GroupBox_ip);
            this.TabPage1.Controls.Add(this.GroupBox_op);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Size = new System.Drawing.Size(762, 514);
            this.TabPage1.Text = "I/O";
            this.TabPage1.UseVisualStyleBackColor = true;
            //
            // TabPage3
            //
            this.TabPage3.Controls.Add(this.GroupBox_log);
            this.TabPage3.Controls.Add(this.GroupBox_cmd);
            this.TabPage3.Controls.Add(this.GroupBox_prg);
            this.TabPage3.Controls.Add(this.Button_task_AreaClr);
            this.TabPage3.Controls.Add(this.Label54);
            this.TabPage3.Controls.Add(this.TextBox_task_list);
            this.TabPage3.Controls.Add(this.Label_task_num);
            this.TabPage3.Controls.Add(this.GroupBox_task_size);
            this.TabPage3.Controls.Add(this.GroupBox_tasklist);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(762, 514);
            this.TabPage3.Text = "Task";
            this.TabPage3.UseVisualStyleBackColor = true;
            //
            // TabPage4
            //
            this.TabPage4.Controls.Add(this.GroupBox_variset);
            this.TabPage4.Controls.Add(this.GroupBox_varimon);
            this.TabPage4.Location = new System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Size = new System.Drawing.Size(762, 514);
            this.TabPage4.Text = "Variable";
            this.TabPage4.UseVisualStyleBackColor = true;
            //
            // TabPage2
            //
            this.TabPage2.Controls.Add(this.Button_JogTeach);
            this.TabPage2.Controls.Add(this.Button_JogZSTP);
            this.TabPage2.Controls.Add(this.Button_JogZCCW);
            this.TabPage2.Controls.Add(this.Button_JogZCW);
            this.TabPage2.Controls.Add(this.Button_JogUSTP);
            this.TabPage2.Controls.Add(this.Button_JogUCCW);
            this.TabPage2.Controls.Add(this.Button_JogUCw);
            this.TabPage2.Controls.Add(this.Button_JogYSTP);
            this.TabPage2.Controls.Add(this.Button_JogYCCW);
            this.TabPage2.Controls.Add(this.Button_JogYCW);
            this.TabPage2.Controls.Add(this.Button_JogXSTP);
            this.TabPage2.Controls.Add(this.Button_JogXCCW);
            this.TabPage2.Controls.Add(this.Button_JogXCW);
            this.TabPage2.Controls.Add(this.Label_JogDistan);
            this.TabPage2.Controls.Add(this.Label_JogFeed);
            this.TabPage2.Controls.Add(this.ComboBox_JogDistan);
            this.TabPage2.Controls.Add(this.ComboBox_JogFeed);
            this.TabPage2.Controls.Add(this.GroupBox_pnt_setp);
            this.TabPage2.Controls.Add(this.GroupBox_pmove);
            this.TabPage2.Controls.Add(this.VScrollBar_pnt);
            this.TabPage2.Controls.Add(this.GroupBox_Counter);
            this.TabPage2.Controls.Add(this.GroupBox_pg_io);
            this.TabPage2.Controls.Add(this.GroupBox_pntP0);
            this.TabPage2.Controls.Add(this.Button_newp);
            this.TabPage2.Controls.Add(this.Button_pntmax_set);
            this.TabPage2.Controls.Add(this.TextBox_pntmax);
            this.TabPage2.Controls.Add(this.Label_pntmax);
            this.TabPage2.Controls.Add(this.Panel_PlistDigit);
            this.TabPage2.Controls.Add(this.CheckBox_PlistEnable);
            this.TabPage2.Controls.Add(this.CheckBox_CounterEnable);
            this.TabPage2.Controls.Add(this.ComboBox_pgsel);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Size = new System.Drawing.Size(762, 514);
            this.TabPage2.Text = "Point";
            this.TabPage2.UseVisualStyleBackColor = true;
            //
            // TabPage5
            //
            this.TabPage5.Controls.Add(this.GroupBox_mbk_io);
            this.TabPage5.Controls.Add(this.GroupBox_mbk_dt_set);
            this.TabPage5.Controls.Add(this.GroupBox_mbk_dt);
            this.TabPage5.Location = new System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Size = new System.Drawing.Size(762, 514);
            this.TabPage5.Text = "MBK";
            this.TabPage5.UseVisualStyleBackColor = true;
            //
            // TabPage6
            //
            this.TabPage6.Controls.Add(this.GroupBox3);
            this.TabPage6.Controls.Add(this.GroupBox2);
            this.TabPage6.Location = new System.Drawing.Point(4, 22);
            this.TabPage6.Name = "TabPage6";
            this.TabPage6.Size = new System.Drawing.Size(762, 514);
            this.TabPage6.Text = "CUnet";
            this.TabPage6.UseVisualStyleBackColor = true;
            //
            // TabPage8
            //
            this.TabPage8.Controls.Add(this.Panel_Richtextbox);
            this.TabPage8.Controls.Add(this.GroupBox_BKP);
            this.TabPage8.Controls.Add(this.GroupBox_MPC_mbk);
            this.TabPage8.Controls.Add(this.GroupBox_MPC_Point);
            this.TabPage8.Controls.Add(this.GroupBox_MPC_RunQuit);
            this.TabPage8.Controls.Add(this.GroupBox_MPC_Program);
            this.TabPage8.Controls.Add(this.Button_file_abort);
            this.TabPage8.Controls.Add(this.Panel_file);
            this.TabPage8.Location = new System.Drawing.Point(4, 22);
            this.TabPage8.Name = "TabPage8";
            this.TabPage8.Size = new System.Drawing.Size(762, 514);
            this.TabPage8.Text = "File";
            this.TabPage8.UseVisualStyleBackColor = true;
            //
            // TabPage7
            //
            this.TabPage7.Controls.Add(this.GroupBox_rtc);
            this.TabPage7.Location = new System.Drawing.Point(4, 22);
            this.TabPage7.Name = "TabPage7";
            this.TabPage7.Size = new System.Drawing.Size(762, 514);
            this.TabPage7.Text = "RTC";
            this.TabPage7.UseVisualStyleBackColor = true;
            //
            // GroupBox_op
            //
            this.GroupBox_op.Controls.Add(this.Button_clr_op);
            this.GroupBox_op.Controls.Add(this.Label_op_status);
            this.GroupBox_op.Controls.Add(this.Label_op7);
            this.GroupBox_op.Controls.Add(this.Button_op7);
            this.GroupBox_op.Controls.Add(this.Label_op6);
            this.GroupBox_op.Controls.Add(this.Button_op6);
            this.GroupBox_op.Controls.Add(this.Label_op5);
            this.GroupBox_op.Controls.Add(this.Button_op5);
            this.GroupBox_op.Controls.Add(this.Label_op4);
            this.GroupBox_op.Controls.Add(this.Button_op4);
            this.GroupBox_op.Controls.Add(this.Label_op3);
            this.GroupBox_op.Controls.Add(this.Button_op3);
            this.GroupBox_op.Controls.Add(this.Label_op2);
            this.GroupBox_op.Controls.Add(this.Button_op2);
            this.GroupBox_op.Controls.Add(this.Label_op1);
            this.GroupBox_op.Controls.Add(this.Button_op1);
            this.GroupBox_op.Controls.Add(this.Label_op0);
            this.GroupBox_op.Controls.Add(this.Button_op0);
            this.GroupBox_op.Controls.Add(this.VScrollBar_op);
            this.GroupBox_op.Controls.Add(this.RadioButton_op_bit);
            this.GroupBox_op.Controls.Add(this.RadioButton_op_bank);
            this.GroupBox_op.Controls.Add(this.TextBox_op_bank);
            this.GroupBox_op.Controls.Add(this.Label_op_bank);
            this.GroupBox_op.Location = new System.Drawing.Point(6, 6);
            this.GroupBox_op.Name = "GroupBox_op";
            this.GroupBox_op.Size = new System.Drawing.Size(240, 360);
            this.GroupBox_op.Text = "Output";
            //
            // Label_op_bank
            //
            this.Label_op_bank.Location = new System.Drawing.Point(10, 20);
            this.Label_op_bank.Name = "Label_op_bank";
            this.Label_op_bank.Size = new System.Drawing.Size(60, 16);
            this.Label_op_bank.Text = "";
            //
            // TextBox_op_bank
            //
            this.TextBox_op_bank.Location = new System.Drawing.Point(80, 18);
            this.TextBox_op_bank.Name = "TextBox_op_bank";
            this.TextBox_op_bank.Size = new System.Drawing.Size(60, 19);
            //
            // RadioButton_op_bank
            //
            this.RadioButton_op_bank.Location = new System.Drawing.Point(10, 44);
            this.RadioButton_op_bank.Name = "RadioButton_op_bank";
            this.RadioButton_op_bank.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_op_bank.Text = "Bank";
            this.RadioButton_op_bank.UseVisualStyleBackColor = true;
            this.RadioButton_op_bank.Checked = true;
            //
            // RadioButton_op_bit
            //
            this.RadioButton_op_bit.Location = new System.Drawing.Point(80, 44);
            this.RadioButton_op_bit.Name = "RadioButton_op_bit";
            this.RadioButton_op_bit.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_op_bit.Text = "Bit";
            this.RadioButton_op_bit.UseVisualStyleBackColor = true;
            //
            // VScrollBar_op
            //
            this.VScrollBar_op.Location = new System.Drawing.Point(210, 20);
            this.VScrollBar_op.Name = "VScrollBar_op";
            this.VScrollBar_op.Size = new System.Drawing.Size(17, 300);
            this.VScrollBar_op.Minimum = 0;
            this.VScrollBar_op.Maximum = 48;
            this.VScrollBar_op.LargeChange = 1;
            this.VScrollBar_op.SmallChange = 1;
            //
            // Button_op0
            //
            this.Button_op0.Location = new System.Drawing.Point(10, 70);
            this.Button_op0.Name = "Button_op0";
            this.Button_op0.Size = new System.Drawing.Size(60, 24);
            this.Button_op0.Text = "0";
            this.Button_op0.UseVisualStyleBackColor = true;
            //
            // Label_op0
            //
            this.Label_op0.Location = new System.Drawing.Point(80, 74);
            this.Label_op0.Name = "Label_op0";
            this.Label_op0.Size = new System.Drawing.Size(110, 18);
            this.Label_op0.Text = "●";
            this.Label_op0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_op1
            //
            this.Button_op1.Location = new System.Drawing.Point(10, 98);
            this.Button_op1.Name = "Button_op1";
            this.Button_op1.Size = new System.Drawing.Size(60, 24);
            this.Button_op1.Text = "1";
            this.Button_op1.UseVisualStyleBackColor = true;
            //
            // Label_op1
            //
            this.Label_op1.Location = new System.Drawing.Point(80, 102);
            this.Label_op1.Name = "Label_op1";
            this.Label_op1.Size = new System.Drawing.Size(110, 18);
            this.Label_op1.Text = "●";
            this.Label_op1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_op2
            //
            this.Button_op2.Location = new System.Drawing.Point(10, 126);
            this.Button_op2.Name = "Button_op2";
            this.Button_op2.Size = new System.Drawing.Size(60, 24);
            this.Button_op2.Text = "2";
            this.Button_op2.UseVisualStyleBackColor = true;
            //
            // Label_op2
            //
            this.Label_op2.Location = new System.Drawing.Point(80, 130);
            this.Label_op2.Name = "Label_op2";
            this.Label_op2.Size = new System.Drawing.Size(110, 18);
            this.Label_op2.Text = "●";
            this.Label_op2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_op3
            //
            this.Button_op3.Location = new System.Drawing.Point(10, 154);
            this.Button_op3.Name = "Button_op3";
            this.Button_op3.Size = new System.Drawing.Size(60, 24);
            this.Button_op3.Text = "3";
            this.Button_op3.UseVisualStyleBackColor = true;
            //
            // Label_op3
            //
            this.Label_op3.Location = new System.Drawing.Point(80, 158);
            this.Label_op3.Name = "Label_op3";
            this.Label_op3.Size = new System.Drawing.Size(110, 18);
            this.Label_op3.Text = "●";
            this.Label_op3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_op4
            //
            this.Button_op4.Location = new System.Drawing.Point(10, 182);
            this.Button_op4.Name = "Button_op4";
            this.Button_op4.Size = new System.Drawing.Size(60, 24);
            this.Button_op4.Text = "4";
            this.Button_op4.UseVisualStyleBackColor = true;
            //
            // Label_op4
            //
            this.Label_op4.Location = new System.Drawing.Point(80, 186);
            this.Label_op4.Name = "Label_op4";
            this.Label_op4.Size = new System.Drawing.Size(110, 18);
            this.Label_op4.Text = "●";
            this.Label_op4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_op5
            //
            this.Button_op5.Location = new System.Drawing.Point(10, 210);
            this.Button_op5.Name = "Button_op5";
            this.Button_op5.Size = new System.Drawing.Size(60, 24);
            this.Button_op5.Text = "5";
            this.Button_op5.UseVisualStyleBackColor = true;
            //
            // Label_op5
            //
            this.Label_op5.Location = new System.Drawing.Point(80, 214);
            this.Label_op5.Name = "Label_op5";
            this.Label_op5.Size = new System.Drawing.Size(110, 18);
            this.Label_op5.Text = "●";
            this.Label_op5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_op6
            //
            this.Button_op6.Location = new System.Drawing.Point(10, 238);
            this.Button_op6.Name = "Button_op6";
            this.Button_op6.Size = new System.Drawing.Size(60, 24);
            this.Button_op6.Text = "6";
            this.Button_op6.UseVisualStyleBackColor = true;
            //
            // Label_op6
            //
            this.Label_op6.Location = new System.Drawing.Point(80, 242);
            this.Label_op6.Name = "Label_op6";
            this.Label_op6.Size = new System.Drawing.Size(110, 18);
            this.Label_op6.Text = "●";
            this.Label_op6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_op7
            //
            this.Button_op7.Location = new System.Drawing.Point(10, 266);
            this.Button_op7.Name = "Button_op7";
            this.Button_op7.Size = new System.Drawing.Size(60, 24);
            this.Button_op7.Text = "7";
            this.Button_op7.UseVisualStyleBackColor = true;
            //
            // Label_op7
            //
            this.Label_op7.Location = new System.Drawing.Point(80, 270);
            this.Label_op7.Name = "Label_op7";
            this.Label_op7.Size = new System.Drawing.Size(110, 18);
            this.Label_op7.Text = "●";
            this.Label_op7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_op_status
            //
            this.Label_op_status.Location = new System.Drawing.Point(10, 298);
            this.Label_op_status.Name = "Label_op_status";
            this.Label_op_status.Size = new System.Drawing.Size(190, 16);
            this.Label_op_status.Text = "";
            //
            // Button_clr_op
            //
            this.Button_clr_op.Location = new System.Drawing.Point(10, 322);
            this.Button_clr_op.Name = "Button_clr_op";
            this.Button_clr_op.Size = new System.Drawing.Size(120, 23);
            this.Button_clr_op.Text = "Clear";
            this.Button_clr_op.UseVisualStyleBackColor = true;
            //
            // GroupBox_ip
            //
            this.GroupBox_ip.Controls.Add(this.Label_ip_status);
            this.GroupBox_ip.Controls.Add(this.Label_ip7);
            this.GroupBox_ip.Controls.Add(this.Label_ipn7);
            this.GroupBox_ip.Controls.Add(this.Label_ip6);
            this.GroupBox_ip.Controls.Add(this.Label_ipn6);
            this.GroupBox_ip.Controls.Add(this.Label_ip5);
            this.GroupBox_ip.Controls.Add(this.Label_ipn5);
            this.GroupBox_ip.Controls.Add(this.Label_ip4);
            this.GroupBox_ip.Controls.Add(this.Label_ipn4);
            this.GroupBox_ip.Controls.Add(this.Label_ip3);
            this.GroupBox_ip.Controls.Add(this.Label_ipn3);
            this.GroupBox_ip.Controls.Add(this.Label_ip2);
            this.GroupBox_ip.Controls.Add(this.Label_ipn2);
            this.GroupBox_ip.Controls.Add(this.Label_ip1);
            this.GroupBox_ip.Controls.Add(this.Label_ipn1);
            this.GroupBox_ip.Controls.Add(this.Label_ip0);
            this.GroupBox_ip.Controls.Add(this.Label_ipn0);
            this.GroupBox_ip.Controls.Add(this.VScrollBar_ip);
            this.GroupBox_ip.Controls.Add(this.RadioButton_ip_bit);
            this.GroupBox_ip.Controls.Add(this.RadioButton_ip_bank);
            this.GroupBox_ip.Controls.Add(this.TextBox_ip_bank);
            this.GroupBox_ip.Controls.Add(this.Label_ip_bank);
            this.GroupBox_ip.Location = new System.Drawing.Point(256, 6);
            this.GroupBox_ip.Name = "GroupBox_ip";
            this.GroupBox_ip.Size = new System.Drawing.Size(240, 360);
            this.GroupBox_ip.Text = "Input";
            //
            // Label_ip_bank
            //
            this.Label_ip_bank.Location = new System.Drawing.Point(10, 20);
            this.Label_ip_bank.Name = "Label_ip_bank";
            this.Label_ip_bank.Size = new System.Drawing.Size(60, 16);
            this.Label_ip_bank.Text = "";
            //
            // TextBox_ip_bank
            //
            this.TextBox_ip_bank.Location = new System.Drawing.Point(80, 18);
            this.TextBox_ip_bank.Name = "TextBox_ip_bank";
            this.TextBox_ip_bank.Size = new System.Drawing.Size(60, 19);
            //
            // RadioButton_ip_bank
            //
            this.RadioButton_ip_bank.Location = new System.Drawing.Point(10, 44);
            this.RadioButton_ip_bank.Name = "RadioButton_ip_bank";
            this.RadioButton_ip_bank.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_ip_bank.Text = "Bank";
            this.RadioButton_ip_bank.UseVisualStyleBackColor = true;
            this.RadioButton_ip_bank.Checked = true;
            //
            // RadioButton_ip_bit
            //
            this.RadioButton_ip_bit.Location = new System.Drawing.Point(80, 44);
            this.RadioButton_ip_bit.Name = "RadioButton_ip_bit";
            this.RadioButton_ip_bit.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_ip_bit.Text = "Bit";
            this.RadioButton_ip_bit.UseVisualStyleBackColor = true;
            //
            // VScrollBar_ip
            //
            this.VScrollBar_ip.Location = new System.Drawing.Point(210, 20);
            this.VScrollBar_ip.Name = "VScrollBar_ip";
            this.VScrollBar_ip.Size = new System.Drawing.Size(17, 300);
            this.VScrollBar_ip.Minimum = 24;
            this.VScrollBar_ip.Maximum = 72;
            this.VScrollBar_ip.LargeChange = 1;
            this.VScrollBar_ip.SmallChange = 1;
            //
            // Label_ipn0
            //
            this.Label_ipn0.Location = new System.Drawing.Point(10, 74);
            this.Label_ipn0.Name = "Label_ipn0";
            this.Label_ipn0.Size = new System.Drawing.Size(60, 16);
            this.Label_ipn0.Text = "0";
            //
            // Label_ip0
            //
            this.Label_ip0.Location = new System.Drawing.Point(80, 74);
            this.Label_ip0.Name = "Label_ip0";
            this.Label_ip0.Size = new System.Drawing.Size(110, 18);
            this.Label_ip0.Text = "●";
            this.Label_ip0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_ipn1
            //
            this.Label_ipn1.Location = new System.Drawing.Point(10, 102);
            this.Label_ipn1.Name = "Label_ipn1";
            this.Label_ipn1.Size = new System.Drawing.Size(60, 16);
            this.Label_ipn1.Text = "1";
            //
            // Label_ip1
            //
            this.Label_ip1.Location = new System.Drawing.Point(80, 102);
            this.Label_ip1.Name = "Label_ip1";
            this.Label_ip1.Size = new System.Drawing.Size(110, 18);
            this.Label_ip1.Text = "●";
            this.Label_ip1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_ipn2
            //
            this.Label_ipn2.Location = new System.Drawing.Point(10, 130);
            this.Label_ipn2.Name = "Label_ipn2";
            this.Label_ipn2.Size = new System.Drawing.Size(60, 16);
            this.Label_ipn2.Text = "2";
            //
            // Label_ip2
            //
            this.Label_ip2.Location = new System.Drawing.Point(80, 130);
            this.Label_ip2.Name = "Label_ip2";
            this.Label_ip2.Size = new System.Drawing.Size(110, 18);
            this.Label_ip2.Text = "●";
            this.Label_ip2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_ipn3
            //
            this.Label_ipn3.Location = new System.Drawing.Point(10, 158);
            this.Label_ipn3.Name = "Label_ipn3";
            this.Label_ipn3.Size = new System.Drawing.Size(60, 16);
            this.Label_ipn3.Text = "3";
            //
            // Label_ip3
            //
            this.Label_ip3.Location = new System.Drawing.Point(80, 158);
            this.Label_ip3.Name = "Label_ip3";
            this.Label_ip3.Size = new System.Drawing.Size(110, 18);
            this.Label_ip3.Text = "●";
            this.Label_ip3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_ipn4
            //
            this.Label_ipn4.Location = new System.Drawing.Point(10, 186);
            this.Label_ipn4.Name = "Label_ipn4";
            this.Label_ipn4.Size = new System.Drawing.Size(60, 16);
            this.Label_ipn4.Text = "4";
            //
            // Label_ip4
            //
            this.Label_ip4.Location = new System.Drawing.Point(80, 186);
            this.Label_ip4.Name = "Label_ip4";
            this.Label_ip4.Size = new System.Drawing.Size(110, 18);
            this.Label_ip4.Text = "●";
            this.Label_ip4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_ipn5
            //
            this.Label_ipn5.Location = new System.Drawing.Point(10, 214);
            this.Label_ipn5.Name = "Label_ipn5";
            this.Label_ipn5.Size = new System.Drawing.Size(60, 16);
            this.Label_ipn5.Text = "5";
            //
            // Label_ip5
            //
            this.Label_ip5.Location = new System.Drawing.Point(80, 214);
            this.Label_ip5.Name = "Label_ip5";
            this.Label_ip5.Size = new System.Drawing.Size(110, 18);
            this.Label_ip5.Text = "●";
            this.Label_ip5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_ipn6
            //
            this.Label_ipn6.Location = new System.Drawing.Point(10, 242);
            this.Label_ipn6.Name = "Label_ipn6";
            this.Label_ipn6.Size = new System.Drawing.Size(60, 16);
            this.Label_ipn6.Text = "6";
            //
            // Label_ip6
            //
            this.Label_ip6.Location = new System.Drawing.Point(80, 242);
            this.Label_ip6.Name = "Label_ip6";
            this.Label_ip6.Size = new System.Drawing.Size(110, 18);
            this.Label_ip6.Text = "●";
            this.Label_ip6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_ipn7
            //
            this.Label_ipn7.Location = new System.Drawing.Point(10, 270);
            this.Label_ipn7.Name = "Label_ipn7";
            this.Label_ipn7.Size = new System.Drawing.Size(60, 16);
            this.Label_ipn7.Text = "7";
            //
            // Label_ip7
            //
            this.Label_ip7.Location = new System.Drawing.Point(80, 270);
            this.Label_ip7.Name = "Label_ip7";
            this.Label_ip7.Size = new System.Drawing.Size(110, 18);
            this.Label_ip7.Text = "●";
            this.Label_ip7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_ip_status
            //
            this.Label_ip_status.Location = new System.Drawing.Point(10, 298);
            this.Label_ip_status.Name = "Label_ip_status";
            this.Label_ip_status.Size = new System.Drawing.Size(190, 16);
            this.Label_ip_status.Text = "";
            //
            // GroupBox_mio
            //
            this.GroupBox_mio.Controls.Add(this.Button_clr_mio);
            this.GroupBox_mio.Controls.Add(this.Label_mio_status);
            this.GroupBox_mio.Controls.Add(this.Label_mio7);
            this.GroupBox_mio.Controls.Add(this.Button_mio7);
            this.GroupBox_mio.Controls.Add(this.Label_mio6);
            this.GroupBox_mio.Controls.Add(this.Button_mio6);
            this.GroupBox_mio.Controls.Add(this.Label_mio5);
            this.GroupBox_mio.Controls.Add(this.Button_mio5);
            this.GroupBox_mio.Controls.Add(this.Label_mio4);
            this.GroupBox_mio.Controls.Add(this.Button_mio4);
            this.GroupBox_mio.Controls.Add(this.Label_mio3);
            this.GroupBox_mio.Controls.Add(this.Button_mio3);
            this.GroupBox_mio.Controls.Add(this.Label_mio2);
            this.GroupBox_mio.Controls.Add(this.Button_mio2);
            this.GroupBox_mio.Controls.Add(this.Label_mio1);
            this.GroupBox_mio.Controls.Add(this.Button_mio1);
            this.GroupBox_mio.Controls.Add(this.Label_mio0);
            this.GroupBox_mio.Controls.Add(this.Button_mio0);
            this.GroupBox_mio.Controls.Add(this.VScrollBar_mio);
            this.GroupBox_mio.Controls.Add(this.RadioButton_mio_bit);
            this.GroupBox_mio.Controls.Add(this.RadioButton_mio_bank);
            this.GroupBox_mio.Controls.Add(this.TextBox_mio_bank);
            this.GroupBox_mio.Controls.Add(this.Label_mio_bank);
            this.GroupBox_mio.Location = new System.Drawing.Point(506, 6);
            this.GroupBox_mio.Name = "GroupBox_mio";
            this.GroupBox_mio.Size = new System.Drawing.Size(240, 360);
            this.GroupBox_mio.Text = "Memory I/O";
            //
            // Label_mio_bank
            //
            this.Label_mio_bank.Location = new System.Drawing.Point(10, 20);
            this.Label_mio_bank.Name = "Label_mio_bank";
            this.Label_mio_bank.Size = new System.Drawing.Size(60, 16);
            this.Label_mio_bank.Text = "";
            //
            // TextBox_mio_bank
            //
            this.TextBox_mio_bank.Location = new System.Drawing.Point(80, 18);
            this.TextBox_mio_bank.Name = "TextBox_mio_bank";
            this.TextBox_mio_bank.Size = new System.Drawing.Size(60, 19);
            //
            // RadioButton_mio_bank
            //
            this.RadioButton_mio_bank.Location = new System.Drawing.Point(10, 44);
            this.RadioButton_mio_bank.Name = "RadioButton_mio_bank";
            this.RadioButton_mio_bank.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_mio_bank.Text = "Bank";
            this.RadioButton_mio_bank.UseVisualStyleBackColor = true;
            this.RadioButton_mio_bank.Checked = true;
            //
            // RadioButton_mio_bit
            //
            this.RadioButton_mio_bit.Location = new System.Drawing.Point(80, 44);
            this.RadioButton_mio_bit.Name = "RadioButton_mio_bit";
            this.RadioButton_mio_bit.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_mio_bit.Text = "Bit";
            this.RadioButton_mio_bit.UseVisualStyleBackColor = true;
            //
            // VScrollBar_mio
            //
            this.VScrollBar_mio.Location = new System.Drawing.Point(210, 20);
            this.VScrollBar_mio.Name = "VScrollBar_mio";
            this.VScrollBar_mio.Size = new System.Drawing.Size(17, 300);
            this.VScrollBar_mio.Minimum = 1;
            this.VScrollBar_mio.Maximum = 1024;
            this.VScrollBar_mio.LargeChange = 1;
            this.VScrollBar_mio.SmallChange = 1;
            //
            // Button_mio0
            //
            this.Button_mio0.Location = new System.Drawing.Point(10, 70);
            this.Button_mio0.Name = "Button_mio0";
            this.Button_mio0.Size = new System.Drawing.Size(60, 24);
            this.Button_mio0.Text = "0";
            this.Button_mio0.UseVisualStyleBackColor = true;
            //
            // Label_mio0
            //
            this.Label_mio0.Location = new System.Drawing.Point(80, 74);
            this.Label_mio0.Name = "Label_mio0";
            this.Label_mio0.Size = new System.Drawing.Size(110, 18);
            this.Label_mio0.Text = "●";
            this.Label_mio0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mio1
            //
            this.Button_mio1.Location = new System.Drawing.Point(10, 98);
            this.Button_mio1.Name = "Button_mio1";
            this.Button_mio1.Size = new System.Drawing.Size(60, 24);
            this.Button_mio1.Text = "1";
            this.Button_mio1.UseVisualStyleBackColor = true;
            //
            // Label_mio1
            //
            this.Label_mio1.Location = new System.Drawing.Point(80, 102);
            this.Label_mio1.Name = "Label_mio1";
            this.Label_mio1.Size = new System.Drawing.Size(110, 18);
            this.Label_mio1.Text = "●";
            this.Label_mio1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mio2
            //
            this.Button_mio2.Location = new System.Drawing.Point(10, 126);
            this.Button_mio2.Name = "Button_mio2";
            this.Button_mio2.Size = new System.Drawing.Size(60, 24);
            this.Button_mio2.Text = "2";
            this.Button_mio2.UseVisualStyleBackColor = true;
            //
            // Label_mio2
            //
            this.Label_mio2.Location = new System.Drawing.Point(80, 130);
            this.Label_mio2.Name = "Label_mio2";
            this.Label_mio2.Size = new System.Drawing.Size(110, 18);
            this.Label_mio2.Text = "●";
            this.Label_mio2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mio3
            //
            this.Button_mio3.Location = new System.Drawing.Point(10, 154);
            this.Button_mio3.Name = "Button_mio3";
            this.Button_mio3.Size = new System.Drawing.Size(60, 24);
            this.Button_mio3.Text = "3";
            this.Button_mio3.UseVisualStyleBackColor = true;
            //
            // Label_mio3
            //
            this.Label_mio3.Location = new System.Drawing.Point(80, 158);
            this.Label_mio3.Name = "Label_mio3";
            this.Label_mio3.Size = new System.Drawing.Size(110, 18);
            this.Label_mio3.Text = "●";
            this.Label_mio3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mio4
            //
            this.Button_mio4.Location = new System.Drawing.Point(10, 182);
            this.Button_mio4.Name = "Button_mio4";
            this.Button_mio4.Size = new System.Drawing.Size(60, 24);
            this.Button_mio4.Text = "4";
            this.Button_mio4.UseVisualStyleBackColor = true;
            //
            // Label_mio4
            //
            this.Label_mio4.Location = new System.Drawing.Point(80, 186);
            this.Label_mio4.Name = "Label_mio4";
            this.Label_mio4.Size = new System.Drawing.Size(110, 18);
            this.Label_mio4.Text = "●";
            this.Label_mio4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mio5
            //
            this.Button_mio5.Location = new System.Drawing.Point(10, 210);
            this.Button_mio5.Name = "Button_mio5";
            this.Button_mio5.Size = new System.Drawing.Size(60, 24);
            this.Button_mio5.Text = "5";
            this.Button_mio5.UseVisualStyleBackColor = true;
            //
            // Label_mio5
            //
            this.Label_mio5.Location = new System.Drawing.Point(80, 214);
            this.Label_mio5.Name = "Label_mio5";
            this.Label_mio5.Size = new System.Drawing.Size(110, 18);
            this.Label_mio5.Text = "●";
            this.Label_mio5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mio6
            //
            this.Button_mio6.Location = new System.Drawing.Point(10, 238);
            this.Button_mio6.Name = "Button_mio6";
            this.Button_mio6.Size = new System.Drawing.Size(60, 24);
            this.Button_mio6.Text = "6";
            this.Button_mio6.UseVisualStyleBackColor = true;
            //
            // Label_mio6
            //
            this.Label_mio6.Location = new System.Drawing.Point(80, 242);
            this.Label_mio6.Name = "Label_mio6";
            this.Label_mio6.Size = new System.Drawing.Size(110, 18);
            this.Label_mio6.Text = "●";
            this.Label_mio6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mio7
            //
            this.Button_mio7.Location = new System.Drawing.Point(10, 266);
            this.Button_mio7.Name = "Button_mio7";
            this.Button_mio7.Size = new System.Drawing.Size(60, 24);
            this.Button_mio7.Text = "7";
            this.Button_mio7.UseVisualStyleBackColor = true;
            //
            // Label_mio7
            //
            this.Label_mio7.Location = new System.Drawing.Point(80, 270);
            this.Label_mio7.Name = "Label_mio7";
            this.Label_mio7.Size = new System.Drawing.Size(110, 18);
            this.Label_mio7.Text = "●";
            this.Label_mio7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_mio_status
            //
            this.Label_mio_status.Location = new System.Drawing.Point(10, 298);
            this.Label_mio_status.Name = "Label_mio_status";
            this.Label_mio_status.Size = new System.Drawing.Size(190, 16);
            this.Label_mio_status.Text = "";
            //
            // Button_clr_mio
            //
            this.Button_clr_mio.Location = new System.Drawing.Point(10, 322);
            this.Button_clr_mio.Name = "Button_clr_mio";
            this.Button_clr_mio.Size = new System.Drawing.Size(120, 23);
            this.Button_clr_mio.Text = "Clear";
            this.Button_clr_mio.UseVisualStyleBackColor = true;
            //
            // GroupBox2
            //
            this.GroupBox2.Controls.Add(this.Button_clr_cu_out);
            this.GroupBox2.Controls.Add(this.Label_cu_out_status);
            this.GroupBox2.Controls.Add(this.Label_cu_out7);
            this.GroupBox2.Controls.Add(this.Button_cunet7);
            this.GroupBox2.Controls.Add(this.Label_cu_out6);
            this.GroupBox2.Controls.Add(this.Button_cunet6);
            this.GroupBox2.Controls.Add(this.Label_cu_out5);
            this.GroupBox2.Controls.Add(this.Button_cunet5);
            this.GroupBox2.Controls.Add(this.Label_cu_out4);
            this.GroupBox2.Controls.Add(this.Button_cunet4);
            this.GroupBox2.Controls.Add(this.Label_cu_out3);
            this.GroupBox2.Controls.Add(this.Button_cunet3);
            this.GroupBox2.Controls.Add(this.Label_cu_out2);
            this.GroupBox2.Controls.Add(this.Button_cunet2);
            this.GroupBox2.Controls.Add(this.Label_cu_out1);
            this.GroupBox2.Controls.Add(this.Button_cunet1);
            this.GroupBox2.Controls.Add(this.Label_cu_out0);
            this.GroupBox2.Controls.Add(this.Button_cunet0);
            this.GroupBox2.Controls.Add(this.VScrollBar_cu_out);
            this.GroupBox2.Controls.Add(this.RadioButton_cuop_bit);
            this.GroupBox2.Controls.Add(this.RadioButton_cuop_bank);
            this.GroupBox2.Controls.Add(this.TextBox_cu_out_bank);
            this.GroupBox2.Controls.Add(this.Label_cu_out_bank);
            this.GroupBox2.Location = new System.Drawing.Point(6, 6);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(240, 360);
            this.GroupBox2.Text = "Output";
            //
            // Label_cu_out_bank
            //
            this.Label_cu_out_bank.Location = new System.Drawing.Point(10, 20);
            this.Label_cu_out_bank.Name = "Label_cu_out_bank";
            this.Label_cu_out_bank.Size = new System.Drawing.Size(60, 16);
            this.Label_cu_out_bank.Text = "";
            //
            // TextBox_cu_out_bank
            //
            this.TextBox_cu_out_bank.Location = new System.Drawing.Point(80, 18);
            this.TextBox_cu_out_bank.Name = "TextBox_cu_out_bank";
            this.TextBox_cu_out_bank.Size = new System.Drawing.Size(60, 19);
            //
            // RadioButton_cuop_bank
            //
            this.RadioButton_cuop_bank.Location = new System.Drawing.Point(10, 44);
            this.RadioButton_cuop_bank.Name = "RadioButton_cuop_bank";
            this.RadioButton_cuop_bank.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_cuop_bank.Text = "Bank";
            this.RadioButton_cuop_bank.UseVisualStyleBackColor = true;
            this.RadioButton_cuop_bank.Checked = true;
            //
            // RadioButton_cuop_bit
            //
            this.RadioButton_cuop_bit.Location = new System.Drawing.Point(80, 44);
            this.RadioButton_cuop_bit.Name = "RadioButton_cuop_bit";
            this.RadioButton_cuop_bit.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_cuop_bit.Text = "Bit";
            this.RadioButton_cuop_bit.UseVisualStyleBackColor = true;
            //
            // VScrollBar_cu_out
            //
            this.VScrollBar_cu_out.Location = new System.Drawing.Point(210, 20);
            this.VScrollBar_cu_out.Name = "VScrollBar_cu_out";
            this.VScrollBar_cu_out.Size = new System.Drawing.Size(17, 300);
            this.VScrollBar_cu_out.Minimum = 0;
            this.VScrollBar_cu_out.Maximum = 511;
            this.VScrollBar_cu_out.LargeChange = 1;
            this.VScrollBar_cu_out.SmallChange = 1;
            //
            // Button_cunet0
            //
            this.Button_cunet0.Location = new System.Drawing.Point(10, 70);
            this.Button_cunet0.Name = "Button_cunet0";
            this.Button_cunet0.Size = new System.Drawing.Size(60, 24);
            this.Button_cunet0.Text = "0";
            this.Button_cunet0.UseVisualStyleBackColor = true;
            //
            // Label_cu_out0
            //
            this.Label_cu_out0.Location = new System.Drawing.Point(80, 74);
            this.Label_cu_out0.Name = "Label_cu_out0";
            this.Label_cu_out0.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_out0.Text = "●";
            this.Label_cu_out0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_cunet1
            //
            this.Button_cunet1.Location = new System.Drawing.Point(10, 98);
            this.Button_cunet1.Name = "Button_cunet1";
            this.Button_cunet1.Size = new System.Drawing.Size(60, 24);
            this.Button_cunet1.Text = "1";
            this.Button_cunet1.UseVisualStyleBackColor = true;
            //
            // Label_cu_out1
            //
            this.Label_cu_out1.Location = new System.Drawing.Point(80, 102);
            this.Label_cu_out1.Name = "Label_cu_out1";
            this.Label_cu_out1.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_out1.Text = "●";
            this.Label_cu_out1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_cunet2
            //
            this.Button_cunet2.Location = new System.Drawing.Point(10, 126);
            this.Button_cunet2.Name = "Button_cunet2";
            this.Button_cunet2.Size = new System.Drawing.Size(60, 24);
            this.Button_cunet2.Text = "2";
            this.Button_cunet2.UseVisualStyleBackColor = true;
            //
            // Label_cu_out2
            //
            this.Label_cu_out2.Location = new System.Drawing.Point(80, 130);
            this.Label_cu_out2.Name = "Label_cu_out2";
            this.Label_cu_out2.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_out2.Text = "●";
            this.Label_cu_out2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_cunet3
            //
            this.Button_cunet3.Location = new System.Drawing.Point(10, 154);
            this.Button_cunet3.Name = "Button_cunet3";
            this.Button_cunet3.Size = new System.Drawing.Size(60, 24);
            this.Button_cunet3.Text = "3";
            this.Button_cunet3.UseVisualStyleBackColor = true;
            //
            // Label_cu_out3
            //
            this.Label_cu_out3.Location = new System.Drawing.Point(80, 158);
            this.Label_cu_out3.Name = "Label_cu_out3";
            this.Label_cu_out3.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_out3.Text = "●";
            this.Label_cu_out3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_cunet4
            //
            this.Button_cunet4.Location = new System.Drawing.Point(10, 182);
            this.Button_cunet4.Name = "Button_cunet4";
            this.Button_cunet4.Size = new System.Drawing.Size(60, 24);
            this.Button_cunet4.Text = "4";
            this.Button_cunet4.UseVisualStyleBackColor = true;
            //
            // Label_cu_out4
            //
            this.Label_cu_out4.Location = new System.Drawing.Point(80, 186);
            this.Label_cu_out4.Name = "Label_cu_out4";
            this.Label_cu_out4.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_out4.Text = "●";
            this.Label_cu_out4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_cunet5
            //
            this.Button_cunet5.Location = new System.Drawing.Point(10, 210);
            this.Button_cunet5.Name = "Button_cunet5";
            this.Button_cunet5.Size = new System.Drawing.Size(60, 24);
            this.Button_cunet5.Text = "5";
            this.Button_cunet5.UseVisualStyleBackColor = true;
            //
            // Label_cu_out5
            //
            this.Label_cu_out5.Location = new System.Drawing.Point(80, 214);
            this.Label_cu_out5.Name = "Label_cu_out5";
            this.Label_cu_out5.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_out5.Text = "●";
            this.Label_cu_out5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_cunet6
            //
            this.Button_cunet6.Location = new System.Drawing.Point(10, 238);
            this.Button_cunet6.Name = "Button_cunet6";
            this.Button_cunet6.Size = new System.Drawing.Size(60, 24);
            this.Button_cunet6.Text = "6";
            this.Button_cunet6.UseVisualStyleBackColor = true;
            //
            // Label_cu_out6
            //
            this.Label_cu_out6.Location = new System.Drawing.Point(80, 242);
            this.Label_cu_out6.Name = "Label_cu_out6";
            this.Label_cu_out6.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_out6.Text = "●";
            this.Label_cu_out6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_cunet7
            //
            this.Button_cunet7.Location = new System.Drawing.Point(10, 266);
            this.Button_cunet7.Name = "Button_cunet7";
            this.Button_cunet7.Size = new System.Drawing.Size(60, 24);
            this.Button_cunet7.Text = "7";
            this.Button_cunet7.UseVisualStyleBackColor = true;
            //
            // Label_cu_out7
            //
            this.Label_cu_out7.Location = new System.Drawing.Point(80, 270);
            this.Label_cu_out7.Name = "Label_cu_out7";
            this.Label_cu_out7.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_out7.Text = "●";
            this.Label_cu_out7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_cu_out_status
            //
            this.Label_cu_out_status.Location = new System.Drawing.Point(10, 298);
            this.Label_cu_out_status.Name = "Label_cu_out_status";
            this.Label_cu_out_status.Size = new System.Drawing.Size(190, 16);
            this.Label_cu_out_status.Text = "";
            //
            // Button_clr_cu_out
            //
            this.Button_clr_cu_out.Location = new System.Drawing.Point(10, 322);
            this.Button_clr_cu_out.Name = "Button_clr_cu_out";
            this.Button_clr_cu_out.Size = new System.Drawing.Size(120, 23);
            this.Button_clr_cu_out.Text = "Clear";
            this.Button_clr_cu_out.UseVisualStyleBackColor = true;
            //
            // GroupBox3
            //
            this.GroupBox3.Controls.Add(this.Label_cu_in_status);
            this.GroupBox3.Controls.Add(this.Label_cu_in7);
            this.GroupBox3.Controls.Add(this.Label_cu_inn7);
            this.GroupBox3.Controls.Add(this.Label_cu_in6);
            this.GroupBox3.Controls.Add(this.Label_cu_inn6);
            this.GroupBox3.Controls.Add(this.Label_cu_in5);
            this.GroupBox3.Controls.Add(this.Label_cu_inn5);
            this.GroupBox3.Controls.Add(this.Label_cu_in4);
            this.GroupBox3.Controls.Add(this.Label_cu_inn4);
            this.GroupBox3.Controls.Add(this.Label_cu_in3);
            this.GroupBox3.Controls.Add(this.Label_cu_inn3);
            this.GroupBox3.Controls.Add(this.Label_cu_in2);
            this.GroupBox3.Controls.Add(this.Label_cu_inn2);
            this.GroupBox3.Controls.Add(this.Label_cu_in1);
            this.GroupBox3.Controls.Add(this.Label_cu_inn1);
            this.GroupBox3.Controls.Add(this.Label_cu_in0);
            this.GroupBox3.Controls.Add(this.Label_cu_inn0);
            this.GroupBox3.Controls.Add(this.VScrollBar_cu_in);
            this.GroupBox3.Controls.Add(this.RadioButton_cuip_bit);
            this.GroupBox3.Controls.Add(this.RadioButton_cuip_bank);
            this.GroupBox3.Controls.Add(this.TextBox_cu_in_bank);
            this.GroupBox3.Controls.Add(this.Label_cu_in_bank);
            this.GroupBox3.Location = new System.Drawing.Point(256, 6);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(240, 360);
            this.GroupBox3.Text = "Input";
            //
            // Label_cu_in_bank
            //
            this.Label_cu_in_bank.Location = new System.Drawing.Point(10, 20);
            this.Label_cu_in_bank.Name = "Label_cu_in_bank";
            this.Label_cu_in_bank.Size = new System.Drawing.Size(60, 16);
            this.Label_cu_in_bank.Text = "";
            //
            // TextBox_cu_in_bank
            //
            this.TextBox_cu_in_bank.Location = new System.Drawing.Point(80, 18);
            this.TextBox_cu_in_bank.Name = "TextBox_cu_in_bank";
            this.TextBox_cu_in_bank.Size = new System.Drawing.Size(60, 19);
            //
            // RadioButton_cuip_bank
            //
            this.RadioButton_cuip_bank.Location = new System.Drawing.Point(10, 44);
            this.RadioButton_cuip_bank.Name = "RadioButton_cuip_bank";
            this.RadioButton_cuip_bank.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_cuip_bank.Text = "Bank";
            this.RadioButton_cuip_bank.UseVisualStyleBackColor = true;
            this.RadioButton_cuip_bank.Checked = true;
            //
            // RadioButton_cuip_bit
            //
            this.RadioButton_cuip_bit.Location = new System.Drawing.Point(80, 44);
            this.RadioButton_cuip_bit.Name = "RadioButton_cuip_bit";
            this.RadioButton_cuip_bit.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_cuip_bit.Text = "Bit";
            this.RadioButton_cuip_bit.UseVisualStyleBackColor = true;
            //
            // VScrollBar_cu_in
            //
            this.VScrollBar_cu_in.Location = new System.Drawing.Point(210, 20);
            this.VScrollBar_cu_in.Name = "VScrollBar_cu_in";
            this.VScrollBar_cu_in.Size = new System.Drawing.Size(17, 300);
            this.VScrollBar_cu_in.Minimum = 0;
            this.VScrollBar_cu_in.Maximum = 511;
            this.VScrollBar_cu_in.LargeChange = 1;
            this.VScrollBar_cu_in.SmallChange = 1;
            //
            // Label_cu_inn0
            //
            this.Label_cu_inn0.Location = new System.Drawing.Point(10, 74);
            this.Label_cu_inn0.Name = "Label_cu_inn0";
            this.Label_cu_inn0.Size = new System.Drawing.Size(60, 16);
            this.Label_cu_inn0.Text = "0";
            //
            // Label_cu_in0
            //
            this.Label_cu_in0.Location = new System.Drawing.Point(80, 74);
            this.Label_cu_in0.Name = "Label_cu_in0";
            this.Label_cu_in0.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_in0.Text = "●";
            this.Label_cu_in0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_cu_inn1
            //
            this.Label_cu_inn1.Location = new System.Drawing.Point(10, 102);
            this.Label_cu_inn1.Name = "Label_cu_inn1";
            this.Label_cu_inn1.Size = new System.Drawing.Size(60, 16);
            this.Label_cu_inn1.Text = "1";
            //
            // Label_cu_in1
            //
            this.Label_cu_in1.Location = new System.Drawing.Point(80, 102);
            this.Label_cu_in1.Name = "Label_cu_in1";
            this.Label_cu_in1.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_in1.Text = "●";
            this.Label_cu_in1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_cu_inn2
            //
            this.Label_cu_inn2.Location = new System.Drawing.Point(10, 130);
            this.Label_cu_inn2.Name = "Label_cu_inn2";
            this.Label_cu_inn2.Size = new System.Drawing.Size(60, 16);
            this.Label_cu_inn2.Text = "2";
            //
            // Label_cu_in2
            //
            this.Label_cu_in2.Location = new System.Drawing.Point(80, 130);
            this.Label_cu_in2.Name = "Label_cu_in2";
            this.Label_cu_in2.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_in2.Text = "●";
            this.Label_cu_in2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_cu_inn3
            //
            this.Label_cu_inn3.Location = new System.Drawing.Point(10, 158);
            this.Label_cu_inn3.Name = "Label_cu_inn3";
            this.Label_cu_inn3.Size = new System.Drawing.Size(60, 16);
            this.Label_cu_inn3.Text = "3";
            //
            // Label_cu_in3
            //
            this.Label_cu_in3.Location = new System.Drawing.Point(80, 158);
            this.Label_cu_in3.Name = "Label_cu_in3";
            this.Label_cu_in3.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_in3.Text = "●";
            this.Label_cu_in3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_cu_inn4
            //
            this.Label_cu_inn4.Location = new System.Drawing.Point(10, 186);
            this.Label_cu_inn4.Name = "Label_cu_inn4";
            this.Label_cu_inn4.Size = new System.Drawing.Size(60, 16);
            this.Label_cu_inn4.Text = "4";
            //
            // Label_cu_in4
            //
            this.Label_cu_in4.Location = new System.Drawing.Point(80, 186);
            this.Label_cu_in4.Name = "Label_cu_in4";
            this.Label_cu_in4.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_in4.Text = "●";
            this.Label_cu_in4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_cu_inn5
            //
            this.Label_cu_inn5.Location = new System.Drawing.Point(10, 214);
            this.Label_cu_inn5.Name = "Label_cu_inn5";
            this.Label_cu_inn5.Size = new System.Drawing.Size(60, 16);
            this.Label_cu_inn5.Text = "5";
            //
            // Label_cu_in5
            //
            this.Label_cu_in5.Location = new System.Drawing.Point(80, 214);
            this.Label_cu_in5.Name = "Label_cu_in5";
            this.Label_cu_in5.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_in5.Text = "●";
            this.Label_cu_in5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_cu_inn6
            //
            this.Label_cu_inn6.Location = new System.Drawing.Point(10, 242);
            this.Label_cu_inn6.Name = "Label_cu_inn6";
            this.Label_cu_inn6.Size = new System.Drawing.Size(60, 16);
            this.Label_cu_inn6.Text = "6";
            //
            // Label_cu_in6
            //
            this.Label_cu_in6.Location = new System.Drawing.Point(80, 242);
            this.Label_cu_in6.Name = "Label_cu_in6";
            this.Label_cu_in6.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_in6.Text = "●";
            this.Label_cu_in6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_cu_inn7
            //
            this.Label_cu_inn7.Location = new System.Drawing.Point(10, 270);
            this.Label_cu_inn7.Name = "Label_cu_inn7";
            this.Label_cu_inn7.Size = new System.Drawing.Size(60, 16);
            this.Label_cu_inn7.Text = "7";
            //
            // Label_cu_in7
            //
            this.Label_cu_in7.Location = new System.Drawing.Point(80, 270);
            this.Label_cu_in7.Name = "Label_cu_in7";
            this.Label_cu_in7.Size = new System.Drawing.Size(110, 18);
            this.Label_cu_in7.Text = "●";
            this.Label_cu_in7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_cu_in_status
            //
            this.Label_cu_in_status.Location = new System.Drawing.Point(10, 298);
            this.Label_cu_in_status.Name = "Label_cu_in_status";
            this.Label_cu_in_status.Size = new System.Drawing.Size(190, 16);
            this.Label_cu_in_status.Text = "";
            //
            // GroupBox_tasklist
            //
            this.GroupBox_tasklist.Controls.Add(this.VScrollBar_task);
            this.GroupBox_tasklist.Location = new System.Drawing.Point(6, 6);
            this.GroupBox_tasklist.Name = "GroupBox_tasklist";
            this.GroupBox_tasklist.Size = new System.Drawing.Size(330, 250);
            this.GroupBox_tasklist.Text = "Task";
            //
            // VScrollBar_task
            //
            this.VScrollBar_task.Location = new System.Drawing.Point(300, 24);
            this.VScrollBar_task.Name = "VScrollBar_task";
            this.VScrollBar_task.Size = new System.Drawing.Size(17, 200);
            this.VScrollBar_task.Minimum = 0;
            this.VScrollBar_task.Maximum = 24;
            this.VScrollBar_task.LargeChange = 1;
            this.VScrollBar_task.SmallChange = 1;
            //
            // GroupBox_task_size
            //
            this.GroupBox_task_size.Controls.Add(this.RadioButton_tasksize_lng);
            this.GroupBox_task_size.Controls.Add(this.RadioButton_tasksize_wrd);
            this.GroupBox_task_size.Location = new System.Drawing.Point(342, 6);
            this.GroupBox_task_size.Name = "GroupBox_task_size";
            this.GroupBox_task_size.Size = new System.Drawing.Size(170, 44);
            this.GroupBox_task_size.Text = "Step size";
            //
            // RadioButton_tasksize_wrd
            //
            this.RadioButton_tasksize_wrd.Location = new System.Drawing.Point(8, 18);
            this.RadioButton_tasksize_wrd.Name = "RadioButton_tasksize_wrd";
            this.RadioButton_tasksize_wrd.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_tasksize_wrd.Text = "Wrd";
            this.RadioButton_tasksize_wrd.UseVisualStyleBackColor = true;
            this.RadioButton_tasksize_wrd.Checked = true;
            //
            // RadioButton_tasksize_lng
            //
            this.RadioButton_tasksize_lng.Location = new System.Drawing.Point(80, 18);
            this.RadioButton_tasksize_lng.Name = "RadioButton_tasksize_lng";
            this.RadioButton_tasksize_lng.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_tasksize_lng.Text = "Lng";
            this.RadioButton_tasksize_lng.UseVisualStyleBackColor = true;
            //
            // Label_task_num
            //
            this.Label_task_num.Location = new System.Drawing.Point(342, 60);
            this.Label_task_num.Name = "Label_task_num";
            this.Label_task_num.Size = new System.Drawing.Size(60, 16);
            this.Label_task_num.Text = "Task";
            //
            // TextBox_task_list
            //
            this.TextBox_task_list.Location = new System.Drawing.Point(406, 58);
            this.TextBox_task_list.Name = "TextBox_task_list";
            this.TextBox_task_list.Size = new System.Drawing.Size(340, 19);
            //
            // Label54
            //
            this.Label54.Location = new System.Drawing.Point(342, 84);
            this.Label54.Name = "Label54";
            this.Label54.Size = new System.Drawing.Size(404, 48);
            this.Label54.Text = "[Status]\r\n0:実行中, 1:タイマー待ち\r\n255:終了または停止 (TASK0:常に 0)";
            //
            // Button_task_AreaClr
            //
            this.Button_task_AreaClr.Location = new System.Drawing.Point(342, 136);
            this.Button_task_AreaClr.Name = "Button_task_AreaClr";
            this.Button_task_AreaClr.Size = new System.Drawing.Size(160, 23);
            this.Button_task_AreaClr.Text = "Task area clear";
            this.Button_task_AreaClr.UseVisualStyleBackColor = true;
            //
            // GroupBox_prg
            //
            this.GroupBox_prg.Controls.Add(this.RichTextBox_list);
            this.GroupBox_prg.Controls.Add(this.Button_task_LabelList);
            this.GroupBox_prg.Controls.Add(this.Button_listclr);
            this.GroupBox_prg.Controls.Add(this.Button_next);
            this.GroupBox_prg.Controls.Add(this.Button_list);
            this.GroupBox_prg.Controls.Add(this.ComboBox_beginstep);
            this.GroupBox_prg.Location = new System.Drawing.Point(6, 262);
            this.GroupBox_prg.Name = "GroupBox_prg";
            this.GroupBox_prg.Size = new System.Drawing.Size(420, 246);
            this.GroupBox_prg.Text = "List";
            //
            // ComboBox_beginstep
            //
            this.ComboBox_beginstep.Location = new System.Drawing.Point(8, 18);
            this.ComboBox_beginstep.Name = "ComboBox_beginstep";
            this.ComboBox_beginstep.Size = new System.Drawing.Size(100, 20);
            this.ComboBox_beginstep.FormattingEnabled = true;
            //
            // Button_list
            //
            this.Button_list.Location = new System.Drawing.Point(114, 17);
            this.Button_list.Name = "Button_list";
            this.Button_list.Size = new System.Drawing.Size(60, 23);
            this.Button_list.Text = "List";
            this.Button_list.UseVisualStyleBackColor = true;
            //
            // Button_next
            //
            this.Button_next.Location = new System.Drawing.Point(180, 17);
            this.Button_next.Name = "Button_next";
            this.Button_next.Size = new System.Drawing.Size(60, 23);
            this.Button_next.Text = "Next";
            this.Button_next.UseVisualStyleBackColor = true;
            //
            // Button_listclr
            //
            this.Button_listclr.Location = new System.Drawing.Point(246, 17);
            this.Button_listclr.Name = "Button_listclr";
            this.Button_listclr.Size = new System.Drawing.Size(60, 23);
            this.Button_listclr.Text = "Clear";
            this.Button_listclr.UseVisualStyleBackColor = true;
            //
            // Button_task_LabelList
            //
            this.Button_task_LabelList.Location = new System.Drawing.Point(312, 17);
            this.Button_task_LabelList.Name = "Button_task_LabelList";
            this.Button_task_LabelList.Size = new System.Drawing.Size(100, 23);
            this.Button_task_LabelList.Text = "Label List";
            this.Button_task_LabelList.UseVisualStyleBackColor = true;
            //
            // RichTextBox_list
            //
            this.RichTextBox_list.Location = new System.Drawing.Point(8, 46);
            this.RichTextBox_list.Name = "RichTextBox_list";
            this.RichTextBox_list.Size = new System.Drawing.Size(404, 192);
            this.RichTextBox_list.Text = "";
            //
            // GroupBox_cmd
            //
            this.GroupBox_cmd.Controls.Add(this.Button_cmd_TextClear);
            this.GroupBox_cmd.Controls.Add(this.TextBox_cmd_res);
            this.GroupBox_cmd.Controls.Add(this.Label_cmd_exec);
            this.GroupBox_cmd.Controls.Add(this.Button_cmd);
            this.GroupBox_cmd.Controls.Add(this.ComboBox_cmd);
            this.GroupBox_cmd.Location = new System.Drawing.Point(432, 166);
            this.GroupBox_cmd.Name = "GroupBox_cmd";
            this.GroupBox_cmd.Size = new System.Drawing.Size(316, 150);
            this.GroupBox_cmd.Text = "Command";
            //
            // ComboBox_cmd
            //
            this.ComboBox_cmd.Location = new System.Drawing.Point(8, 18);
            this.ComboBox_cmd.Name = "ComboBox_cmd";
            this.ComboBox_cmd.Size = new System.Drawing.Size(220, 20);
            this.ComboBox_cmd.FormattingEnabled = true;
            //
            // Button_cmd
            //
            this.Button_cmd.Location = new System.Drawing.Point(236, 17);
            this.Button_cmd.Name = "Button_cmd";
            this.Button_cmd.Size = new System.Drawing.Size(70, 23);
            this.Button_cmd.Text = "Exec";
            this.Button_cmd.UseVisualStyleBackColor = true;
            //
            // Label_cmd_exec
            //
            this.Label_cmd_exec.Location = new System.Drawing.Point(8, 44);
            this.Label_cmd_exec.Name = "Label_cmd_exec";
            this.Label_cmd_exec.Size = new System.Drawing.Size(298, 16);
            this.Label_cmd_exec.Text = "";
            //
            // TextBox_cmd_res
            //
            this.TextBox_cmd_res.Location = new System.Drawing.Point(8, 62);
            this.TextBox_cmd_res.Name = "TextBox_cmd_res";
            this.TextBox_cmd_res.Size = new System.Drawing.Size(298, 54);
            this.TextBox_cmd_res.Multiline = true;
            this.TextBox_cmd_res.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            //
            // Button_cmd_TextClear
            //
            this.Button_cmd_TextClear.Location = new System.Drawing.Point(236, 120);
            this.Button_cmd_TextClear.Name = "Button_cmd_TextClear";
            this.Button_cmd_TextClear.Size = new System.Drawing.Size(70, 23);
            this.Button_cmd_TextClear.Text = "Clear";
            this.Button_cmd_TextClear.UseVisualStyleBackColor = true;
            //
            // GroupBox_log
            //
            this.GroupBox_log.Controls.Add(this.Label_log_notice);
            this.GroupBox_log.Controls.Add(this.TextBox_log);
            this.GroupBox_log.Controls.Add(this.Button_log_textclear);
            this.GroupBox_log.Controls.Add(this.Button_log_clear);
            this.GroupBox_log.Controls.Add(this.Button_log_restart);
            this.GroupBox_log.Controls.Add(this.Button_log_top);
            this.GroupBox_log.Location = new System.Drawing.Point(432, 320);
            this.GroupBox_log.Name = "GroupBox_log";
            this.GroupBox_log.Size = new System.Drawing.Size(316, 188);
            this.GroupBox_log.Text = "Log";
            //
            // Button_log_top
            //
            this.Button_log_top.Location = new System.Drawing.Point(8, 16);
            this.Button_log_top.Name = "Button_log_top";
            this.Button_log_top.Size = new System.Drawing.Size(70, 23);
            this.Button_log_top.Text = "Top";
            this.Button_log_top.UseVisualStyleBackColor = true;
            //
            // Button_log_restart
            //
            this.Button_log_restart.Location = new System.Drawing.Point(82, 16);
            this.Button_log_restart.Name = "Button_log_restart";
            this.Button_log_restart.Size = new System.Drawing.Size(70, 23);
            this.Button_log_restart.Text = "Restart";
            this.Button_log_restart.UseVisualStyleBackColor = true;
            //
            // Button_log_clear
            //
            this.Button_log_clear.Location = new System.Drawing.Point(156, 16);
            this.Button_log_clear.Name = "Button_log_clear";
            this.Button_log_clear.Size = new System.Drawing.Size(70, 23);
            this.Button_log_clear.Text = "Clear";
            this.Button_log_clear.UseVisualStyleBackColor = true;
            //
            // Button_log_textclear
            //
            this.Button_log_textclear.Location = new System.Drawing.Point(230, 16);
            this.Button_log_textclear.Name = "Button_log_textclear";
            this.Button_log_textclear.Size = new System.Drawing.Size(78, 23);
            this.Button_log_textclear.Text = "Text Clear";
            this.Button_log_textclear.UseVisualStyleBackColor = true;
            //
            // TextBox_log
            //
            this.TextBox_log.Location = new System.Drawing.Point(8, 44);
            this.TextBox_log.Name = "TextBox_log";
            this.TextBox_log.Size = new System.Drawing.Size(300, 116);
            this.TextBox_log.Multiline = true;
            this.TextBox_log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            //
            // Label_log_notice
            //
            this.Label_log_notice.Location = new System.Drawing.Point(8, 164);
            this.Label_log_notice.Name = "Label_log_notice";
            this.Label_log_notice.Size = new System.Drawing.Size(300, 16);
            this.Label_log_notice.Text = "";
            //
            // GroupBox_varimon
            //
            this.GroupBox_varimon.Controls.Add(this.Label51);
            this.GroupBox_varimon.Controls.Add(this.Button_Vari_Vlist);
            this.GroupBox_varimon.Controls.Add(this.Button_Vari_ListClear);
            this.GroupBox_varimon.Location = new System.Drawing.Point(6, 6);
            this.GroupBox_varimon.Name = "GroupBox_varimon";
            this.GroupBox_varimon.Size = new System.Drawing.Size(740, 330);
            this.GroupBox_varimon.Text = "Variable";
            //
            // Button_Vari_ListClear
            //
            this.Button_Vari_ListClear.Location = new System.Drawing.Point(10, 250);
            this.Button_Vari_ListClear.Name = "Button_Vari_ListClear";
            this.Button_Vari_ListClear.Size = new System.Drawing.Size(100, 23);
            this.Button_Vari_ListClear.Text = "List Clear";
            this.Button_Vari_ListClear.UseVisualStyleBackColor = true;
            //
            // Button_Vari_Vlist
            //
            this.Button_Vari_Vlist.Location = new System.Drawing.Point(120, 250);
            this.Button_Vari_Vlist.Name = "Button_Vari_Vlist";
            this.Button_Vari_Vlist.Size = new System.Drawing.Size(100, 23);
            this.Button_Vari_Vlist.Text = "VLIST";
            this.Button_Vari_Vlist.UseVisualStyleBackColor = true;
            //
            // Label51
            //
            this.Label51.Location = new System.Drawing.Point(230, 240);
            this.Label51.Name = "Label51";
            this.Label51.Size = new System.Drawing.Size(500, 80);
            this.Label51.Text = "<入力/編集> クリック -> 選択 -> F2 キー\r\n\r\n<ローカル変数の参照> 変数名とタスク番号を \"#\" でつなぐ\r\n                   (例) タスク10 の変数 \"vari_\" -> vari_#10";
            //
            // GroupBox_variset
            //
            this.GroupBox_variset.Controls.Add(this.Label48);
            this.GroupBox_variset.Controls.Add(this.Button_variset);
            this.GroupBox_variset.Controls.Add(this.TextBox_variset_value);
            this.GroupBox_variset.Controls.Add(this.TextBox_variset_name);
            this.GroupBox_variset.Location = new System.Drawing.Point(6, 342);
            this.GroupBox_variset.Name = "GroupBox_variset";
            this.GroupBox_variset.Size = new System.Drawing.Size(740, 110);
            this.GroupBox_variset.Text = "Set";
            //
            // TextBox_variset_name
            //
            this.TextBox_variset_name.Location = new System.Drawing.Point(10, 20);
            this.TextBox_variset_name.Name = "TextBox_variset_name";
            this.TextBox_variset_name.Size = new System.Drawing.Size(200, 19);
            //
            // TextBox_variset_value
            //
            this.TextBox_variset_value.Location = new System.Drawing.Point(220, 20);
            this.TextBox_variset_value.Name = "TextBox_variset_value";
            this.TextBox_variset_value.Size = new System.Drawing.Size(300, 19);
            //
            // Button_variset
            //
            this.Button_variset.Location = new System.Drawing.Point(530, 18);
            this.Button_variset.Name = "Button_variset";
            this.Button_variset.Size = new System.Drawing.Size(80, 23);
            this.Button_variset.Text = "Set";
            this.Button_variset.UseVisualStyleBackColor = true;
            //
            // Label48
            //
            this.Label48.Location = new System.Drawing.Point(10, 50);
            this.Label48.Name = "Label48";
            this.Label48.Size = new System.Drawing.Size(700, 48);
            this.Label48.Text = "<注意> 変数には値を一つだけ入力してください。\r\n スペース、カンマ、コロンなどは使えません。\r\n";
            //
            // ComboBox_pgsel
            //
            this.ComboBox_pgsel.Location = new System.Drawing.Point(6, 6);
            this.ComboBox_pgsel.Name = "ComboBox_pgsel";
            this.ComboBox_pgsel.Size = new System.Drawing.Size(80, 20);
            this.ComboBox_pgsel.FormattingEnabled = true;
            //
            // CheckBox_CounterEnable
            //
            this.CheckBox_CounterEnable.Location = new System.Drawing.Point(92, 8);
            this.CheckBox_CounterEnable.Name = "CheckBox_CounterEnable";
            this.CheckBox_CounterEnable.Size = new System.Drawing.Size(120, 16);
            this.CheckBox_CounterEnable.Text = "Counter";
            this.CheckBox_CounterEnable.UseVisualStyleBackColor = true;
            //
            // CheckBox_PlistEnable
            //
            this.CheckBox_PlistEnable.Location = new System.Drawing.Point(145, 34);
            this.CheckBox_PlistEnable.Name = "CheckBox_PlistEnable";
            this.CheckBox_PlistEnable.Size = new System.Drawing.Size(140, 16);
            this.CheckBox_PlistEnable.Text = "Point list";
            this.CheckBox_PlistEnable.UseVisualStyleBackColor = true;
            //
            // Panel_PlistDigit
            //
            this.Panel_PlistDigit.Controls.Add(this.RadioButton_PlistHex);
            this.Panel_PlistDigit.Controls.Add(this.RadioButton_PlistDec);
            this.Panel_PlistDigit.Location = new System.Drawing.Point(290, 30);
            this.Panel_PlistDigit.Name = "Panel_PlistDigit";
            this.Panel_PlistDigit.Size = new System.Drawing.Size(120, 24);
            //
            // RadioButton_PlistDec
            //
            this.RadioButton_PlistDec.Location = new System.Drawing.Point(0, 4);
            this.RadioButton_PlistDec.Name = "RadioButton_PlistDec";
            this.RadioButton_PlistDec.Size = new System.Drawing.Size(55, 16);
            this.RadioButton_PlistDec.Text = "Dec";
            this.RadioButton_PlistDec.UseVisualStyleBackColor = true;
            this.RadioButton_PlistDec.Checked = true;
            //
            // RadioButton_PlistHex
            //
            this.RadioButton_PlistHex.Location = new System.Drawing.Point(60, 4);
            this.RadioButton_PlistHex.Name = "RadioButton_PlistHex";
            this.RadioButton_PlistHex.Size = new System.Drawing.Size(55, 16);
            this.RadioButton_PlistHex.Text = "Hex";
            this.RadioButton_PlistHex.UseVisualStyleBackColor = true;
            //
            // Label_pntmax
            //
            this.Label_pntmax.Location = new System.Drawing.Point(420, 9);
            this.Label_pntmax.Name = "Label_pntmax";
            this.Label_pntmax.Size = new System.Drawing.Size(100, 16);
            this.Label_pntmax.Text = "";
            //
            // TextBox_pntmax
            //
            this.TextBox_pntmax.Location = new System.Drawing.Point(524, 6);
            this.TextBox_pntmax.Name = "TextBox_pntmax";
            this.TextBox_pntmax.Size = new System.Drawing.Size(70, 19);
            //
            // Button_pntmax_set
            //
            this.Button_pntmax_set.Location = new System.Drawing.Point(600, 5);
            this.Button_pntmax_set.Name = "Button_pntmax_set";
            this.Button_pntmax_set.Size = new System.Drawing.Size(60, 23);
            this.Button_pntmax_set.Text = "Set";
            this.Button_pntmax_set.UseVisualStyleBackColor = true;
            //
            // Button_newp
            //
            this.Button_newp.Location = new System.Drawing.Point(666, 5);
            this.Button_newp.Name = "Button_newp";
            this.Button_newp.Size = new System.Drawing.Size(80, 23);
            this.Button_newp.Text = "NEWP";
            this.Button_newp.UseVisualStyleBackColor = true;
            //
            // GroupBox_pntP0
            //
            this.GroupBox_pntP0.Controls.Add(this.Label_RR);
            this.GroupBox_pntP0.Controls.Add(this.ComboBox_RR);
            this.GroupBox_pntP0.Controls.Add(this.Button_pnt0Set);
            this.GroupBox_pntP0.Controls.Add(this.Label_pnt0Z);
            this.GroupBox_pntP0.Controls.Add(this.Label_pnt0U);
            this.GroupBox_pntP0.Controls.Add(this.Label_pnt0Y);
            this.GroupBox_pntP0.Controls.Add(this.Label_pnt0X);
            this.GroupBox_pntP0.Location = new System.Drawing.Point(6, 34);
            this.GroupBox_pntP0.Name = "GroupBox_pntP0";
            this.GroupBox_pntP0.Size = new System.Drawing.Size(134, 190);
            this.GroupBox_pntP0.Text = "P(0)";
            //
            // Label_pnt0X
            //
            this.Label_pnt0X.Location = new System.Drawing.Point(8, 18);
            this.Label_pnt0X.Name = "Label_pnt0X";
            this.Label_pnt0X.Size = new System.Drawing.Size(118, 18);
            this.Label_pnt0X.Text = "-";
            //
            // Label_pnt0Y
            //
            this.Label_pnt0Y.Location = new System.Drawing.Point(8, 38);
            this.Label_pnt0Y.Name = "Label_pnt0Y";
            this.Label_pnt0Y.Size = new System.Drawing.Size(118, 18);
            this.Label_pnt0Y.Text = "-";
            //
            // Label_pnt0U
            //
            this.Label_pnt0U.Location = new System.Drawing.Point(8, 58);
            this.Label_pnt0U.Name = "Label_pnt0U";
            this.Label_pnt0U.Size = new System.Drawing.Size(118, 18);
            this.Label_pnt0U.Text = "-";
            //
            // Label_pnt0Z
            //
            this.Label_pnt0Z.Location = new System.Drawing.Point(8, 78);
            this.Label_pnt0Z.Name = "Label_pnt0Z";
            this.Label_pnt0Z.Size = new System.Drawing.Size(118, 18);
            this.Label_pnt0Z.Text = "-";
            //
            // Button_pnt0Set
            //
            this.Button_pnt0Set.Location = new System.Drawing.Point(8, 100);
            this.Button_pnt0Set.Name = "Button_pnt0Set";
            this.Button_pnt0Set.Size = new System.Drawing.Size(60, 23);
            this.Button_pnt0Set.Text = "Set";
            this.Button_pnt0Set.UseVisualStyleBackColor = true;
            //
            // ComboBox_RR
            //
            this.ComboBox_RR.Location = new System.Drawing.Point(8, 130);
            this.ComboBox_RR.Name = "ComboBox_RR";
            this.ComboBox_RR.Size = new System.Drawing.Size(118, 20);
            this.ComboBox_RR.FormattingEnabled = true;
            this.ComboBox_RR.Text = "RR(ALL_A)";
            //
            // Label_RR
            //
            this.Label_RR.Location = new System.Drawing.Point(8, 160);
            this.Label_RR.Name = "Label_RR";
            this.Label_RR.Size = new System.Drawing.Size(118, 16);
            this.Label_RR.Text = "";
            //
            // GroupBox_pg_io
            //
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_uinp);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_uin3);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_uin1);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_uin0);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_ualm);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_umlmt);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_uplmt);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_zinp);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_zin3);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_zin1);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_zin0);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_zalm);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_zmlmt);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_zplmt);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_yinp);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_yin3);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_yin1);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_yin0);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_yalm);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_ymlmt);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_yplmt);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_xinp);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_xin3);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_xin1);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_xin0);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_xalm);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_xmlmt);
            this.GroupBox_pg_io.Controls.Add(this.Label_pg_xplmt);
            this.GroupBox_pg_io.Location = new System.Drawing.Point(6, 232);
            this.GroupBox_pg_io.Name = "GroupBox_pg_io";
            this.GroupBox_pg_io.Size = new System.Drawing.Size(330, 126);
            this.GroupBox_pg_io.Text = "PG I/O";
            //
            // Label_pg_xplmt
            //
            this.Label_pg_xplmt.Location = new System.Drawing.Point(8, 20);
            this.Label_pg_xplmt.Name = "Label_pg_xplmt";
            this.Label_pg_xplmt.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_xplmt.Text = "XPLMT";
            //
            // Label_pg_xmlmt
            //
            this.Label_pg_xmlmt.Location = new System.Drawing.Point(53, 20);
            this.Label_pg_xmlmt.Name = "Label_pg_xmlmt";
            this.Label_pg_xmlmt.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_xmlmt.Text = "XMLMT";
            //
            // Label_pg_xalm
            //
            this.Label_pg_xalm.Location = new System.Drawing.Point(98, 20);
            this.Label_pg_xalm.Name = "Label_pg_xalm";
            this.Label_pg_xalm.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_xalm.Text = "XALM";
            //
            // Label_pg_xin0
            //
            this.Label_pg_xin0.Location = new System.Drawing.Point(143, 20);
            this.Label_pg_xin0.Name = "Label_pg_xin0";
            this.Label_pg_xin0.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_xin0.Text = "XIN0";
            //
            // Label_pg_xin1
            //
            this.Label_pg_xin1.Location = new System.Drawing.Point(188, 20);
            this.Label_pg_xin1.Name = "Label_pg_xin1";
            this.Label_pg_xin1.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_xin1.Text = "XIN1";
            //
            // Label_pg_xin3
            //
            this.Label_pg_xin3.Location = new System.Drawing.Point(233, 20);
            this.Label_pg_xin3.Name = "Label_pg_xin3";
            this.Label_pg_xin3.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_xin3.Text = "XIN3";
            //
            // Label_pg_xinp
            //
            this.Label_pg_xinp.Location = new System.Drawing.Point(278, 20);
            this.Label_pg_xinp.Name = "Label_pg_xinp";
            this.Label_pg_xinp.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_xinp.Text = "XINP";
            //
            // Label_pg_yplmt
            //
            this.Label_pg_yplmt.Location = new System.Drawing.Point(8, 45);
            this.Label_pg_yplmt.Name = "Label_pg_yplmt";
            this.Label_pg_yplmt.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_yplmt.Text = "YPLMT";
            //
            // Label_pg_ymlmt
            //
            this.Label_pg_ymlmt.Location = new System.Drawing.Point(53, 45);
            this.Label_pg_ymlmt.Name = "Label_pg_ymlmt";
            this.Label_pg_ymlmt.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_ymlmt.Text = "YMLMT";
            //
            // Label_pg_yalm
            //
            this.Label_pg_yalm.Location = new System.Drawing.Point(98, 45);
            this.Label_pg_yalm.Name = "Label_pg_yalm";
            this.Label_pg_yalm.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_yalm.Text = "YALM";
            //
            // Label_pg_yin0
            //
            this.Label_pg_yin0.Location = new System.Drawing.Point(143, 45);
            this.Label_pg_yin0.Name = "Label_pg_yin0";
            this.Label_pg_yin0.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_yin0.Text = "YIN0";
            //
            // Label_pg_yin1
            //
            this.Label_pg_yin1.Location = new System.Drawing.Point(188, 45);
            this.Label_pg_yin1.Name = "Label_pg_yin1";
            this.Label_pg_yin1.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_yin1.Text = "YIN1";
            //
            // Label_pg_yin3
            //
            this.Label_pg_yin3.Location = new System.Drawing.Point(233, 45);
            this.Label_pg_yin3.Name = "Label_pg_yin3";
            this.Label_pg_yin3.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_yin3.Text = "YIN3";
            //
            // Label_pg_yinp
            //
            this.Label_pg_yinp.Location = new System.Drawing.Point(278, 45);
            this.Label_pg_yinp.Name = "Label_pg_yinp";
            this.Label_pg_yinp.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_yinp.Text = "YINP";
            //
            // Label_pg_zplmt
            //
            this.Label_pg_zplmt.Location = new System.Drawing.Point(8, 70);
            this.Label_pg_zplmt.Name = "Label_pg_zplmt";
            this.Label_pg_zplmt.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_zplmt.Text = "ZPLMT";
            //
            // Label_pg_zmlmt
            //
            this.Label_pg_zmlmt.Location = new System.Drawing.Point(53, 70);
            this.Label_pg_zmlmt.Name = "Label_pg_zmlmt";
            this.Label_pg_zmlmt.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_zmlmt.Text = "ZMLMT";
            //
            // Label_pg_zalm
            //
            this.Label_pg_zalm.Location = new System.Drawing.Point(98, 70);
            this.Label_pg_zalm.Name = "Label_pg_zalm";
            this.Label_pg_zalm.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_zalm.Text = "ZALM";
            //
            // Label_pg_zin0
            //
            this.Label_pg_zin0.Location = new System.Drawing.Point(143, 70);
            this.Label_pg_zin0.Name = "Label_pg_zin0";
            this.Label_pg_zin0.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_zin0.Text = "ZIN0";
            //
            // Label_pg_zin1
            //
            this.Label_pg_zin1.Location = new System.Drawing.Point(188, 70);
            this.Label_pg_zin1.Name = "Label_pg_zin1";
            this.Label_pg_zin1.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_zin1.Text = "ZIN1";
            //
            // Label_pg_zin3
            //
            this.Label_pg_zin3.Location = new System.Drawing.Point(233, 70);
            this.Label_pg_zin3.Name = "Label_pg_zin3";
            this.Label_pg_zin3.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_zin3.Text = "ZIN3";
            //
            // Label_pg_zinp
            //
            this.Label_pg_zinp.Location = new System.Drawing.Point(278, 70);
            this.Label_pg_zinp.Name = "Label_pg_zinp";
            this.Label_pg_zinp.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_zinp.Text = "ZINP";
            //
            // Label_pg_uplmt
            //
            this.Label_pg_uplmt.Location = new System.Drawing.Point(8, 95);
            this.Label_pg_uplmt.Name = "Label_pg_uplmt";
            this.Label_pg_uplmt.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_uplmt.Text = "UPLMT";
            //
            // Label_pg_umlmt
            //
            this.Label_pg_umlmt.Location = new System.Drawing.Point(53, 95);
            this.Label_pg_umlmt.Name = "Label_pg_umlmt";
            this.Label_pg_umlmt.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_umlmt.Text = "UMLMT";
            //
            // Label_pg_ualm
            //
            this.Label_pg_ualm.Location = new System.Drawing.Point(98, 95);
            this.Label_pg_ualm.Name = "Label_pg_ualm";
            this.Label_pg_ualm.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_ualm.Text = "UALM";
            //
            // Label_pg_uin0
            //
            this.Label_pg_uin0.Location = new System.Drawing.Point(143, 95);
            this.Label_pg_uin0.Name = "Label_pg_uin0";
            this.Label_pg_uin0.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_uin0.Text = "UIN0";
            //
            // Label_pg_uin1
            //
            this.Label_pg_uin1.Location = new System.Drawing.Point(188, 95);
            this.Label_pg_uin1.Name = "Label_pg_uin1";
            this.Label_pg_uin1.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_uin1.Text = "UIN1";
            //
            // Label_pg_uin3
            //
            this.Label_pg_uin3.Location = new System.Drawing.Point(233, 95);
            this.Label_pg_uin3.Name = "Label_pg_uin3";
            this.Label_pg_uin3.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_uin3.Text = "UIN3";
            //
            // Label_pg_uinp
            //
            this.Label_pg_uinp.Location = new System.Drawing.Point(278, 95);
            this.Label_pg_uinp.Name = "Label_pg_uinp";
            this.Label_pg_uinp.Size = new System.Drawing.Size(42, 16);
            this.Label_pg_uinp.Text = "UINP";
            //
            // GroupBox_Counter
            //
            this.GroupBox_Counter.Controls.Add(this.Button_CounerClr);
            this.GroupBox_Counter.Controls.Add(this.Button_CounterSet);
            this.GroupBox_Counter.Controls.Add(this.Label_CounterZ);
            this.GroupBox_Counter.Controls.Add(this.Label_CntZ);
            this.GroupBox_Counter.Controls.Add(this.Label_CounterU);
            this.GroupBox_Counter.Controls.Add(this.Label_CntU);
            this.GroupBox_Counter.Controls.Add(this.Label_CounterY);
            this.GroupBox_Counter.Controls.Add(this.Label_CntY);
            this.GroupBox_Counter.Controls.Add(this.Label_CounterX);
            this.GroupBox_Counter.Controls.Add(this.Label_CntX);
            this.GroupBox_Counter.Location = new System.Drawing.Point(342, 232);
            this.GroupBox_Counter.Name = "GroupBox_Counter";
            this.GroupBox_Counter.Size = new System.Drawing.Size(220, 126);
            this.GroupBox_Counter.Text = "Counter";
            //
            // Label_CntX
            //
            this.Label_CntX.Location = new System.Drawing.Point(8, 20);
            this.Label_CntX.Name = "Label_CntX";
            this.Label_CntX.Size = new System.Drawing.Size(24, 16);
            this.Label_CntX.Text = "X";
            //
            // Label_CounterX
            //
            this.Label_CounterX.Location = new System.Drawing.Point(34, 20);
            this.Label_CounterX.Name = "Label_CounterX";
            this.Label_CounterX.Size = new System.Drawing.Size(90, 16);
            this.Label_CounterX.Text = "-";
            //
            // Label_CntY
            //
            this.Label_CntY.Location = new System.Drawing.Point(8, 44);
            this.Label_CntY.Name = "Label_CntY";
            this.Label_CntY.Size = new System.Drawing.Size(24, 16);
            this.Label_CntY.Text = "Y";
            //
            // Label_CounterY
            //
            this.Label_CounterY.Location = new System.Drawing.Point(34, 44);
            this.Label_CounterY.Name = "Label_CounterY";
            this.Label_CounterY.Size = new System.Drawing.Size(90, 16);
            this.Label_CounterY.Text = "-";
            //
            // Label_CntU
            //
            this.Label_CntU.Location = new System.Drawing.Point(8, 68);
            this.Label_CntU.Name = "Label_CntU";
            this.Label_CntU.Size = new System.Drawing.Size(24, 16);
            this.Label_CntU.Text = "U";
            //
            // Label_CounterU
            //
            this.Label_CounterU.Location = new System.Drawing.Point(34, 68);
            this.Label_CounterU.Name = "Label_CounterU";
            this.Label_CounterU.Size = new System.Drawing.Size(90, 16);
            this.Label_CounterU.Text = "-";
            //
            // Label_CntZ
            //
            this.Label_CntZ.Location = new System.Drawing.Point(8, 92);
            this.Label_CntZ.Name = "Label_CntZ";
            this.Label_CntZ.Size = new System.Drawing.Size(24, 16);
            this.Label_CntZ.Text = "Z";
            //
            // Label_CounterZ
            //
            this.Label_CounterZ.Location = new System.Drawing.Point(34, 92);
            this.Label_CounterZ.Name = "Label_CounterZ";
            this.Label_CounterZ.Size = new System.Drawing.Size(90, 16);
            this.Label_CounterZ.Text = "-";
            //
            // Button_CounterSet
            //
            this.Button_CounterSet.Location = new System.Drawing.Point(130, 18);
            this.Button_CounterSet.Name = "Button_CounterSet";
            this.Button_CounterSet.Size = new System.Drawing.Size(82, 23);
            this.Button_CounterSet.Text = "Copy";
            this.Button_CounterSet.UseVisualStyleBackColor = true;
            //
            // Button_CounerClr
            //
            this.Button_CounerClr.Location = new System.Drawing.Point(130, 48);
            this.Button_CounerClr.Name = "Button_CounerClr";
            this.Button_CounerClr.Size = new System.Drawing.Size(82, 23);
            this.Button_CounerClr.Text = "Clear";
            this.Button_CounerClr.UseVisualStyleBackColor = true;
            //
            // VScrollBar_pnt
            //
            this.VScrollBar_pnt.Location = new System.Drawing.Point(676, 58);
            this.VScrollBar_pnt.Name = "VScrollBar_pnt";
            this.VScrollBar_pnt.Size = new System.Drawing.Size(17, 160);
            this.VScrollBar_pnt.Minimum = 0;
            this.VScrollBar_pnt.Maximum = 7002;
            this.VScrollBar_pnt.LargeChange = 5;
            this.VScrollBar_pnt.SmallChange = 1;
            //
            // GroupBox_pmove
            //
            this.GroupBox_pmove.Controls.Add(this.Button_pnt_itemmove);
            this.GroupBox_pmove.Controls.Add(this.TextBox_pntmove);
            this.GroupBox_pmove.Location = new System.Drawing.Point(568, 232);
            this.GroupBox_pmove.Name = "GroupBox_pmove";
            this.GroupBox_pmove.Size = new System.Drawing.Size(180, 50);
            this.GroupBox_pmove.Text = "Go to";
            //
            // TextBox_pntmove
            //
            this.TextBox_pntmove.Location = new System.Drawing.Point(8, 20);
            this.TextBox_pntmove.Name = "TextBox_pntmove";
            this.TextBox_pntmove.Size = new System.Drawing.Size(80, 19);
            //
            // Button_pnt_itemmove
            //
            this.Button_pnt_itemmove.Location = new System.Drawing.Point(96, 18);
            this.Button_pnt_itemmove.Name = "Button_pnt_itemmove";
            this.Button_pnt_itemmove.Size = new System.Drawing.Size(76, 23);
            this.Button_pnt_itemmove.Text = "Go";
            this.Button_pnt_itemmove.UseVisualStyleBackColor = true;
            //
            // GroupBox_pnt_setp
            //
            this.GroupBox_pnt_setp.Controls.Add(this.Button_setp);
            this.GroupBox_pnt_setp.Controls.Add(this.TextBox_setp_z);
            this.GroupBox_pnt_setp.Controls.Add(this.TextBox_setp_u);
            this.GroupBox_pnt_setp.Controls.Add(this.TextBox_setp_y);
            this.GroupBox_pnt_setp.Controls.Add(this.TextBox_setp_x);
            this.GroupBox_pnt_setp.Controls.Add(this.TextBox_setp_num);
            this.GroupBox_pnt_setp.Location = new System.Drawing.Point(6, 364);
            this.GroupBox_pnt_setp.Name = "GroupBox_pnt_setp";
            this.GroupBox_pnt_setp.Size = new System.Drawing.Size(440, 52);
            this.GroupBox_pnt_setp.Text = "SETP";
            //
            // TextBox_setp_num
            //
            this.TextBox_setp_num.Location = new System.Drawing.Point(8, 20);
            this.TextBox_setp_num.Name = "TextBox_setp_num";
            this.TextBox_setp_num.Size = new System.Drawing.Size(50, 19);
            //
            // TextBox_setp_x
            //
            this.TextBox_setp_x.Location = new System.Drawing.Point(64, 20);
            this.TextBox_setp_x.Name = "TextBox_setp_x";
            this.TextBox_setp_x.Size = new System.Drawing.Size(70, 19);
            //
            // TextBox_setp_y
            //
            this.TextBox_setp_y.Location = new System.Drawing.Point(140, 20);
            this.TextBox_setp_y.Name = "TextBox_setp_y";
            this.TextBox_setp_y.Size = new System.Drawing.Size(70, 19);
            //
            // TextBox_setp_u
            //
            this.TextBox_setp_u.Location = new System.Drawing.Point(216, 20);
            this.TextBox_setp_u.Name = "TextBox_setp_u";
            this.TextBox_setp_u.Size = new System.Drawing.Size(70, 19);
            //
            // TextBox_setp_z
            //
            this.TextBox_setp_z.Location = new System.Drawing.Point(292, 20);
            this.TextBox_setp_z.Name = "TextBox_setp_z";
            this.TextBox_setp_z.Size = new System.Drawing.Size(70, 19);
            //
            // Button_setp
            //
            this.Button_setp.Location = new System.Drawing.Point(370, 18);
            this.Button_setp.Name = "Button_setp";
            this.Button_setp.Size = new System.Drawing.Size(62, 23);
            this.Button_setp.Text = "SETP";
            this.Button_setp.UseVisualStyleBackColor = true;
            //
            // Label_JogFeed
            //
            this.Label_JogFeed.Location = new System.Drawing.Point(568, 283);
            this.Label_JogFeed.Name = "Label_JogFeed";
            this.Label_JogFeed.Size = new System.Drawing.Size(80, 16);
            this.Label_JogFeed.Text = "Jog Feed";
            //
            // Label_JogDistan
            //
            this.Label_JogDistan.Location = new System.Drawing.Point(654, 283);
            this.Label_JogDistan.Name = "Label_JogDistan";
            this.Label_JogDistan.Size = new System.Drawing.Size(80, 16);
            this.Label_JogDistan.Text = "Jog Distance";
            //
            // ComboBox_JogFeed
            //
            this.ComboBox_JogFeed.Location = new System.Drawing.Point(568, 300);
            this.ComboBox_JogFeed.Name = "ComboBox_JogFeed";
            this.ComboBox_JogFeed.Size = new System.Drawing.Size(80, 20);
            this.ComboBox_JogFeed.FormattingEnabled = true;
            this.ComboBox_JogFeed.Text = "1000";
            //
            // ComboBox_JogDistan
            //
            this.ComboBox_JogDistan.Location = new System.Drawing.Point(654, 300);
            this.ComboBox_JogDistan.Name = "ComboBox_JogDistan";
            this.ComboBox_JogDistan.Size = new System.Drawing.Size(80, 20);
            this.ComboBox_JogDistan.FormattingEnabled = true;
            this.ComboBox_JogDistan.Text = "100";
            //
            // Button_JogXCW
            //
            this.Button_JogXCW.Location = new System.Drawing.Point(568, 328);
            this.Button_JogXCW.Name = "Button_JogXCW";
            this.Button_JogXCW.Size = new System.Drawing.Size(56, 23);
            this.Button_JogXCW.Text = "X+";
            this.Button_JogXCW.UseVisualStyleBackColor = true;
            //
            // Button_JogXCCW
            //
            this.Button_JogXCCW.Location = new System.Drawing.Point(628, 328);
            this.Button_JogXCCW.Name = "Button_JogXCCW";
            this.Button_JogXCCW.Size = new System.Drawing.Size(56, 23);
            this.Button_JogXCCW.Text = "X-";
            this.Button_JogXCCW.UseVisualStyleBackColor = true;
            //
            // Button_JogXSTP
            //
            this.Button_JogXSTP.Location = new System.Drawing.Point(688, 328);
            this.Button_JogXSTP.Name = "Button_JogXSTP";
            this.Button_JogXSTP.Size = new System.Drawing.Size(56, 23);
            this.Button_JogXSTP.Text = "X Stop";
            this.Button_JogXSTP.UseVisualStyleBackColor = true;
            //
            // Button_JogYCW
            //
            this.Button_JogYCW.Location = new System.Drawing.Point(568, 356);
            this.Button_JogYCW.Name = "Button_JogYCW";
            this.Button_JogYCW.Size = new System.Drawing.Size(56, 23);
            this.Button_JogYCW.Text = "Y+";
            this.Button_JogYCW.UseVisualStyleBackColor = true;
            //
            // Button_JogYCCW
            //
            this.Button_JogYCCW.Location = new System.Drawing.Point(628, 356);
            this.Button_JogYCCW.Name = "Button_JogYCCW";
            this.Button_JogYCCW.Size = new System.Drawing.Size(56, 23);
            this.Button_JogYCCW.Text = "Y-";
            this.Button_JogYCCW.UseVisualStyleBackColor = true;
            //
            // Button_JogYSTP
            //
            this.Button_JogYSTP.Location = new System.Drawing.Point(688, 356);
            this.Button_JogYSTP.Name = "Button_JogYSTP";
            this.Button_JogYSTP.Size = new System.Drawing.Size(56, 23);
            this.Button_JogYSTP.Text = "Y Stop";
            this.Button_JogYSTP.UseVisualStyleBackColor = true;
            //
            // Button_JogUCw
            //
            this.Button_JogUCw.Location = new System.Drawing.Point(568, 384);
            this.Button_JogUCw.Name = "Button_JogUCw";
            this.Button_JogUCw.Size = new System.Drawing.Size(56, 23);
            this.Button_JogUCw.Text = "U+";
            this.Button_JogUCw.UseVisualStyleBackColor = true;
            //
            // Button_JogUCCW
            //
            this.Button_JogUCCW.Location = new System.Drawing.Point(628, 384);
            this.Button_JogUCCW.Name = "Button_JogUCCW";
            this.Button_JogUCCW.Size = new System.Drawing.Size(56, 23);
            this.Button_JogUCCW.Text = "U-";
            this.Button_JogUCCW.UseVisualStyleBackColor = true;
            //
            // Button_JogUSTP
            //
            this.Button_JogUSTP.Location = new System.Drawing.Point(688, 384);
            this.Button_JogUSTP.Name = "Button_JogUSTP";
            this.Button_JogUSTP.Size = new System.Drawing.Size(56, 23);
            this.Button_JogUSTP.Text = "U Stop";
            this.Button_JogUSTP.UseVisualStyleBackColor = true;
            //
            // Button_JogZCW
            //
            this.Button_JogZCW.Location = new System.Drawing.Point(568, 412);
            this.Button_JogZCW.Name = "Button_JogZCW";
            this.Button_JogZCW.Size = new System.Drawing.Size(56, 23);
            this.Button_JogZCW.Text = "Z+";
            this.Button_JogZCW.UseVisualStyleBackColor = true;
            //
            // Button_JogZCCW
            //
            this.Button_JogZCCW.Location = new System.Drawing.Point(628, 412);
            this.Button_JogZCCW.Name = "Button_JogZCCW";
            this.Button_JogZCCW.Size = new System.Drawing.Size(56, 23);
            this.Button_JogZCCW.Text = "Z-";
            this.Button_JogZCCW.UseVisualStyleBackColor = true;
            //
            // Button_JogZSTP
            //
            this.Button_JogZSTP.Location = new System.Drawing.Point(688, 412);
            this.Button_JogZSTP.Name = "Button_JogZSTP";
            this.Button_JogZSTP.Size = new System.Drawing.Size(56, 23);
            this.Button_JogZSTP.Text = "Z Stop";
            this.Button_JogZSTP.UseVisualStyleBackColor = true;
            //
            // Button_JogTeach
            //
            this.Button_JogTeach.Location = new System.Drawing.Point(568, 442);
            this.Button_JogTeach.Name = "Button_JogTeach";
            this.Button_JogTeach.Size = new System.Drawing.Size(120, 23);
            this.Button_JogTeach.Text = "Teach";
            this.Button_JogTeach.UseVisualStyleBackColor = true;
            //
            // GroupBox_mbk_dt
            //
            this.GroupBox_mbk_dt.Controls.Add(this.VScrollBar_mbkdt);
            this.GroupBox_mbk_dt.Controls.Add(this.GroupBox_mbkdt_size);
            this.GroupBox_mbk_dt.Controls.Add(this.MaskedTextBox_mbkdt_adr);
            this.GroupBox_mbk_dt.Controls.Add(this.TextBox_mbkdt_adr_move);
            this.GroupBox_mbk_dt.Location = new System.Drawing.Point(6, 6);
            this.GroupBox_mbk_dt.Name = "GroupBox_mbk_dt";
            this.GroupBox_mbk_dt.Size = new System.Drawing.Size(480, 260);
            this.GroupBox_mbk_dt.Text = "MBK";
            //
            // TextBox_mbkdt_adr_move
            //
            this.TextBox_mbkdt_adr_move.Location = new System.Drawing.Point(8, 20);
            this.TextBox_mbkdt_adr_move.Name = "TextBox_mbkdt_adr_move";
            this.TextBox_mbkdt_adr_move.Size = new System.Drawing.Size(80, 19);
            //
            // MaskedTextBox_mbkdt_adr
            //
            this.MaskedTextBox_mbkdt_adr.Location = new System.Drawing.Point(8, 48);
            this.MaskedTextBox_mbkdt_adr.Name = "MaskedTextBox_mbkdt_adr";
            this.MaskedTextBox_mbkdt_adr.Size = new System.Drawing.Size(80, 19);
            //
            // GroupBox_mbkdt_size
            //
            this.GroupBox_mbkdt_size.Controls.Add(this.RadioButton_mbkdt_Lng);
            this.GroupBox_mbkdt_size.Controls.Add(this.RadioButton_mbkdt_Wrd);
            this.GroupBox_mbkdt_size.Controls.Add(this.RadioButton_mbkdt_Int);
            this.GroupBox_mbkdt_size.Location = new System.Drawing.Point(8, 76);
            this.GroupBox_mbkdt_size.Name = "GroupBox_mbkdt_size";
            this.GroupBox_mbkdt_size.Size = new System.Drawing.Size(170, 96);
            this.GroupBox_mbkdt_size.Text = "Size";
            //
            // RadioButton_mbkdt_Int
            //
            this.RadioButton_mbkdt_Int.Location = new System.Drawing.Point(8, 18);
            this.RadioButton_mbkdt_Int.Name = "RadioButton_mbkdt_Int";
            this.RadioButton_mbkdt_Int.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_mbkdt_Int.Text = "Int";
            this.RadioButton_mbkdt_Int.UseVisualStyleBackColor = true;
            this.RadioButton_mbkdt_Int.Checked = true;
            //
            // RadioButton_mbkdt_Wrd
            //
            this.RadioButton_mbkdt_Wrd.Location = new System.Drawing.Point(8, 42);
            this.RadioButton_mbkdt_Wrd.Name = "RadioButton_mbkdt_Wrd";
            this.RadioButton_mbkdt_Wrd.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_mbkdt_Wrd.Text = "Wrd";
            this.RadioButton_mbkdt_Wrd.UseVisualStyleBackColor = true;
            //
            // RadioButton_mbkdt_Lng
            //
            this.RadioButton_mbkdt_Lng.Location = new System.Drawing.Point(8, 66);
            this.RadioButton_mbkdt_Lng.Name = "RadioButton_mbkdt_Lng";
            this.RadioButton_mbkdt_Lng.Size = new System.Drawing.Size(60, 16);
            this.RadioButton_mbkdt_Lng.Text = "Lng";
            this.RadioButton_mbkdt_Lng.UseVisualStyleBackColor = true;
            //
            // VScrollBar_mbkdt
            //
            this.VScrollBar_mbkdt.Location = new System.Drawing.Point(450, 20);
            this.VScrollBar_mbkdt.Name = "VScrollBar_mbkdt";
            this.VScrollBar_mbkdt.Size = new System.Drawing.Size(17, 200);
            this.VScrollBar_mbkdt.Minimum = 0;
            this.VScrollBar_mbkdt.Maximum = 8150;
            this.VScrollBar_mbkdt.LargeChange = 1;
            this.VScrollBar_mbkdt.SmallChange = 1;
            //
            // GroupBox_mbk_dt_set
            //
            this.GroupBox_mbk_dt_set.Controls.Add(this.Button_setmbk);
            this.GroupBox_mbk_dt_set.Controls.Add(this.TextBox_mbk_dt);
            this.GroupBox_mbk_dt_set.Controls.Add(this.TextBox_mbk_dt_adr);
            this.GroupBox_mbk_dt_set.Location = new System.Drawing.Point(6, 272);
            this.GroupBox_mbk_dt_set.Name = "GroupBox_mbk_dt_set";
            this.GroupBox_mbk_dt_set.Size = new System.Drawing.Size(480, 52);
            this.GroupBox_mbk_dt_set.Text = "Set";
            //
            // TextBox_mbk_dt_adr
            //
            this.TextBox_mbk_dt_adr.Location = new System.Drawing.Point(8, 20);
            this.TextBox_mbk_dt_adr.Name = "TextBox_mbk_dt_adr";
            this.TextBox_mbk_dt_adr.Size = new System.Drawing.Size(80, 19);
            //
            // TextBox_mbk_dt
            //
            this.TextBox_mbk_dt.Location = new System.Drawing.Point(96, 20);
            this.TextBox_mbk_dt.Name = "TextBox_mbk_dt";
            this.TextBox_mbk_dt.Size = new System.Drawing.Size(160, 19);
            //
            // Button_setmbk
            //
            this.Button_setmbk.Location = new System.Drawing.Point(264, 18);
            this.Button_setmbk.Name = "Button_setmbk";
            this.Button_setmbk.Size = new System.Drawing.Size(70, 23);
            this.Button_setmbk.Text = "Set";
            this.Button_setmbk.UseVisualStyleBackColor = true;
            //
            // GroupBox_mbk_io
            //
            this.GroupBox_mbk_io.Controls.Add(this.Button_clr_mbkio);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio_status);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio15);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio15);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio14);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio14);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio13);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio13);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio12);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio12);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio11);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio11);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio10);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio10);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio9);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio9);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio8);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio8);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio7);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio7);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio6);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio6);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio5);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio5);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio4);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio4);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio3);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio3);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio2);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio2);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio1);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio1);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio0);
            this.GroupBox_mbk_io.Controls.Add(this.Button_mbkio0);
            this.GroupBox_mbk_io.Controls.Add(this.VScrollBar_mbkio);
            this.GroupBox_mbk_io.Controls.Add(this.TextBox_mbkio_bank);
            this.GroupBox_mbk_io.Controls.Add(this.Label_mbkio_bank);
            this.GroupBox_mbk_io.Location = new System.Drawing.Point(492, 6);
            this.GroupBox_mbk_io.Name = "GroupBox_mbk_io";
            this.GroupBox_mbk_io.Size = new System.Drawing.Size(262, 500);
            this.GroupBox_mbk_io.Text = "MBK I/O";
            //
            // Label_mbkio_bank
            //
            this.Label_mbkio_bank.Location = new System.Drawing.Point(10, 20);
            this.Label_mbkio_bank.Name = "Label_mbkio_bank";
            this.Label_mbkio_bank.Size = new System.Drawing.Size(60, 16);
            this.Label_mbkio_bank.Text = "";
            //
            // TextBox_mbkio_bank
            //
            this.TextBox_mbkio_bank.Location = new System.Drawing.Point(80, 18);
            this.TextBox_mbkio_bank.Name = "TextBox_mbkio_bank";
            this.TextBox_mbkio_bank.Size = new System.Drawing.Size(60, 19);
            //
            // VScrollBar_mbkio
            //
            this.VScrollBar_mbkio.Location = new System.Drawing.Point(236, 20);
            this.VScrollBar_mbkio.Name = "VScrollBar_mbkio";
            this.VScrollBar_mbkio.Size = new System.Drawing.Size(17, 420);
            this.VScrollBar_mbkio.Minimum = 0;
            this.VScrollBar_mbkio.Maximum = 99;
            this.VScrollBar_mbkio.LargeChange = 1;
            this.VScrollBar_mbkio.SmallChange = 1;
            //
            // Button_mbkio0
            //
            this.Button_mbkio0.Location = new System.Drawing.Point(10, 44);
            this.Button_mbkio0.Name = "Button_mbkio0";
            this.Button_mbkio0.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio0.Text = "0";
            this.Button_mbkio0.UseVisualStyleBackColor = true;
            //
            // Label_mbkio0
            //
            this.Label_mbkio0.Location = new System.Drawing.Point(80, 48);
            this.Label_mbkio0.Name = "Label_mbkio0";
            this.Label_mbkio0.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio0.Text = "●";
            this.Label_mbkio0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio1
            //
            this.Button_mbkio1.Location = new System.Drawing.Point(10, 69);
            this.Button_mbkio1.Name = "Button_mbkio1";
            this.Button_mbkio1.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio1.Text = "1";
            this.Button_mbkio1.UseVisualStyleBackColor = true;
            //
            // Label_mbkio1
            //
            this.Label_mbkio1.Location = new System.Drawing.Point(80, 73);
            this.Label_mbkio1.Name = "Label_mbkio1";
            this.Label_mbkio1.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio1.Text = "●";
            this.Label_mbkio1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio2
            //
            this.Button_mbkio2.Location = new System.Drawing.Point(10, 94);
            this.Button_mbkio2.Name = "Button_mbkio2";
            this.Button_mbkio2.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio2.Text = "2";
            this.Button_mbkio2.UseVisualStyleBackColor = true;
            //
            // Label_mbkio2
            //
            this.Label_mbkio2.Location = new System.Drawing.Point(80, 98);
            this.Label_mbkio2.Name = "Label_mbkio2";
            this.Label_mbkio2.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio2.Text = "●";
            this.Label_mbkio2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio3
            //
            this.Button_mbkio3.Location = new System.Drawing.Point(10, 119);
            this.Button_mbkio3.Name = "Button_mbkio3";
            this.Button_mbkio3.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio3.Text = "3";
            this.Button_mbkio3.UseVisualStyleBackColor = true;
            //
            // Label_mbkio3
            //
            this.Label_mbkio3.Location = new System.Drawing.Point(80, 123);
            this.Label_mbkio3.Name = "Label_mbkio3";
            this.Label_mbkio3.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio3.Text = "●";
            this.Label_mbkio3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio4
            //
            this.Button_mbkio4.Location = new System.Drawing.Point(10, 144);
            this.Button_mbkio4.Name = "Button_mbkio4";
            this.Button_mbkio4.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio4.Text = "4";
            this.Button_mbkio4.UseVisualStyleBackColor = true;
            //
            // Label_mbkio4
            //
            this.Label_mbkio4.Location = new System.Drawing.Point(80, 148);
            this.Label_mbkio4.Name = "Label_mbkio4";
            this.Label_mbkio4.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio4.Text = "●";
            this.Label_mbkio4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio5
            //
            this.Button_mbkio5.Location = new System.Drawing.Point(10, 169);
            this.Button_mbkio5.Name = "Button_mbkio5";
            this.Button_mbkio5.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio5.Text = "5";
            this.Button_mbkio5.UseVisualStyleBackColor = true;
            //
            // Label_mbkio5
            //
            this.Label_mbkio5.Location = new System.Drawing.Point(80, 173);
            this.Label_mbkio5.Name = "Label_mbkio5";
            this.Label_mbkio5.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio5.Text = "●";
            this.Label_mbkio5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio6
            //
            this.Button_mbkio6.Location = new System.Drawing.Point(10, 194);
            this.Button_mbkio6.Name = "Button_mbkio6";
            this.Button_mbkio6.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio6.Text = "6";
            this.Button_mbkio6.UseVisualStyleBackColor = true;
            //
            // Label_mbkio6
            //
            this.Label_mbkio6.Location = new System.Drawing.Point(80, 198);
            this.Label_mbkio6.Name = "Label_mbkio6";
            this.Label_mbkio6.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio6.Text = "●";
            this.Label_mbkio6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio7
            //
            this.Button_mbkio7.Location = new System.Drawing.Point(10, 219);
            this.Button_mbkio7.Name = "Button_mbkio7";
            this.Button_mbkio7.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio7.Text = "7";
            this.Button_mbkio7.UseVisualStyleBackColor = true;
            //
            // Label_mbkio7
            //
            this.Label_mbkio7.Location = new System.Drawing.Point(80, 223);
            this.Label_mbkio7.Name = "Label_mbkio7";
            this.Label_mbkio7.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio7.Text = "●";
            this.Label_mbkio7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio8
            //
            this.Button_mbkio8.Location = new System.Drawing.Point(10, 244);
            this.Button_mbkio8.Name = "Button_mbkio8";
            this.Button_mbkio8.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio8.Text = "8";
            this.Button_mbkio8.UseVisualStyleBackColor = true;
            //
            // Label_mbkio8
            //
            this.Label_mbkio8.Location = new System.Drawing.Point(80, 248);
            this.Label_mbkio8.Name = "Label_mbkio8";
            this.Label_mbkio8.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio8.Text = "●";
            this.Label_mbkio8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio9
            //
            this.Button_mbkio9.Location = new System.Drawing.Point(10, 269);
            this.Button_mbkio9.Name = "Button_mbkio9";
            this.Button_mbkio9.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio9.Text = "9";
            this.Button_mbkio9.UseVisualStyleBackColor = true;
            //
            // Label_mbkio9
            //
            this.Label_mbkio9.Location = new System.Drawing.Point(80, 273);
            this.Label_mbkio9.Name = "Label_mbkio9";
            this.Label_mbkio9.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio9.Text = "●";
            this.Label_mbkio9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio10
            //
            this.Button_mbkio10.Location = new System.Drawing.Point(10, 294);
            this.Button_mbkio10.Name = "Button_mbkio10";
            this.Button_mbkio10.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio10.Text = "10";
            this.Button_mbkio10.UseVisualStyleBackColor = true;
            //
            // Label_mbkio10
            //
            this.Label_mbkio10.Location = new System.Drawing.Point(80, 298);
            this.Label_mbkio10.Name = "Label_mbkio10";
            this.Label_mbkio10.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio10.Text = "●";
            this.Label_mbkio10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio11
            //
            this.Button_mbkio11.Location = new System.Drawing.Point(10, 319);
            this.Button_mbkio11.Name = "Button_mbkio11";
            this.Button_mbkio11.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio11.Text = "11";
            this.Button_mbkio11.UseVisualStyleBackColor = true;
            //
            // Label_mbkio11
            //
            this.Label_mbkio11.Location = new System.Drawing.Point(80, 323);
            this.Label_mbkio11.Name = "Label_mbkio11";
            this.Label_mbkio11.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio11.Text = "●";
            this.Label_mbkio11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio12
            //
            this.Button_mbkio12.Location = new System.Drawing.Point(10, 344);
            this.Button_mbkio12.Name = "Button_mbkio12";
            this.Button_mbkio12.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio12.Text = "12";
            this.Button_mbkio12.UseVisualStyleBackColor = true;
            //
            // Label_mbkio12
            //
            this.Label_mbkio12.Location = new System.Drawing.Point(80, 348);
            this.Label_mbkio12.Name = "Label_mbkio12";
            this.Label_mbkio12.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio12.Text = "●";
            this.Label_mbkio12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio13
            //
            this.Button_mbkio13.Location = new System.Drawing.Point(10, 369);
            this.Button_mbkio13.Name = "Button_mbkio13";
            this.Button_mbkio13.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio13.Text = "13";
            this.Button_mbkio13.UseVisualStyleBackColor = true;
            //
            // Label_mbkio13
            //
            this.Label_mbkio13.Location = new System.Drawing.Point(80, 373);
            this.Label_mbkio13.Name = "Label_mbkio13";
            this.Label_mbkio13.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio13.Text = "●";
            this.Label_mbkio13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio14
            //
            this.Button_mbkio14.Location = new System.Drawing.Point(10, 394);
            this.Button_mbkio14.Name = "Button_mbkio14";
            this.Button_mbkio14.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio14.Text = "14";
            this.Button_mbkio14.UseVisualStyleBackColor = true;
            //
            // Label_mbkio14
            //
            this.Label_mbkio14.Location = new System.Drawing.Point(80, 398);
            this.Label_mbkio14.Name = "Label_mbkio14";
            this.Label_mbkio14.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio14.Text = "●";
            this.Label_mbkio14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Button_mbkio15
            //
            this.Button_mbkio15.Location = new System.Drawing.Point(10, 419);
            this.Button_mbkio15.Name = "Button_mbkio15";
            this.Button_mbkio15.Size = new System.Drawing.Size(60, 23);
            this.Button_mbkio15.Text = "15";
            this.Button_mbkio15.UseVisualStyleBackColor = true;
            //
            // Label_mbkio15
            //
            this.Label_mbkio15.Location = new System.Drawing.Point(80, 423);
            this.Label_mbkio15.Name = "Label_mbkio15";
            this.Label_mbkio15.Size = new System.Drawing.Size(110, 18);
            this.Label_mbkio15.Text = "●";
            this.Label_mbkio15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //
            // Label_mbkio_status
            //
            this.Label_mbkio_status.Location = new System.Drawing.Point(10, 446);
            this.Label_mbkio_status.Name = "Label_mbkio_status";
            this.Label_mbkio_status.Size = new System.Drawing.Size(220, 16);
            this.Label_mbkio_status.Text = "";
            //
            // Button_clr_mbkio
            //
            this.Button_clr_mbkio.Location = new System.Drawing.Point(10, 468);
            this.Button_clr_mbkio.Name = "Button_clr_mbkio";
            this.Button_clr_mbkio.Size = new System.Drawing.Size(120, 23);
            this.Button_clr_mbkio.Text = "Clear";
            this.Button_clr_mbkio.UseVisualStyleBackColor = true;
            //
            // Panel_file
            //
            this.Panel_file.Controls.Add(this.Panel_file_upper);
            this.Panel_file.Location = new System.Drawing.Point(0, 0);
            this.Panel_file.Name = "Panel_file";
            this.Panel_file.Size = new System.Drawing.Size(520, 150);
            //
            // Panel_file_upper
            //
            this.Panel_file_upper.Controls.Add(this.CheckBox_BKP);
            this.Panel_file_upper.Controls.Add(this.Label_proc);
            this.Panel_file_upper.Controls.Add(this.Button_file_rtc_adj);
            this.Panel_file_upper.Controls.Add(this.Button_file_rtc_disp);
            this.Panel_file_upper.Controls.Add(this.Button_PrintMon);
            this.Panel_file_upper.Controls.Add(this.Button_MonList);
            this.Panel_file_upper.Controls.Add(this.Button_0x01);
            this.Panel_file_upper.Controls.Add(this.Button_Q);
            this.Panel_file_upper.Controls.Add(this.Button_0x0D);
            this.Panel_file_upper.Controls.Add(this.Button_printclear);
            this.Panel_file_upper.Controls.Add(this.CheckBox_print);
            this.Panel_file_upper.Controls.Add(this.Button_file_enter);
            this.Panel_file_upper.Controls.Add(this.Button_file_edit);
            this.Panel_file_upper.Controls.Add(this.ComboBox_file_edit);
            this.Panel_file_upper.Controls.Add(this.Button_file_command_exec);
            this.Panel_file_upper.Controls.Add(this.ComboBox_file_command);
            this.Panel_file_upper.Controls.Add(this.Button_file_label);
            this.Panel_file_upper.Controls.Add(this.Button_file_next);
            this.Panel_file_upper.Controls.Add(this.Button_file_list);
            this.Panel_file_upper.Controls.Add(this.ComboBox_file_beginstep);
            this.Panel_file_upper.Location = new System.Drawing.Point(0, 0);
            this.Panel_file_upper.Name = "Panel_file_upper";
            this.Panel_file_upper.Size = new System.Drawing.Size(520, 150);
            //
            // ComboBox_file_beginstep
            //
            this.ComboBox_file_beginstep.Location = new System.Drawing.Point(6, 6);
            this.ComboBox_file_beginstep.Name = "ComboBox_file_beginstep";
            this.ComboBox_file_beginstep.Size = new System.Drawing.Size(100, 20);
            this.ComboBox_file_beginstep.FormattingEnabled = true;
            //
            // Button_file_list
            //
            this.Button_file_list.Location = new System.Drawing.Point(112, 5);
            this.Button_file_list.Name = "Button_file_list";
            this.Button_file_list.Size = new System.Drawing.Size(60, 23);
            this.Button_file_list.Text = "List";
            this.Button_file_list.UseVisualStyleBackColor = true;
            //
            // Button_file_next
            //
            this.Button_file_next.Location = new System.Drawing.Point(178, 5);
            this.Button_file_next.Name = "Button_file_next";
            this.Button_file_next.Size = new System.Drawing.Size(60, 23);
            this.Button_file_next.Text = "Next";
            this.Button_file_next.UseVisualStyleBackColor = true;
            //
            // Button_file_label
            //
            this.Button_file_label.Location = new System.Drawing.Point(244, 5);
            this.Button_file_label.Name = "Button_file_label";
            this.Button_file_label.Size = new System.Drawing.Size(60, 23);
            this.Button_file_label.Text = "Label";
            this.Button_file_label.UseVisualStyleBackColor = true;
            //
            // ComboBox_file_command
            //
            this.ComboBox_file_command.Location = new System.Drawing.Point(6, 34);
            this.ComboBox_file_command.Name = "ComboBox_file_command";
            this.ComboBox_file_command.Size = new System.Drawing.Size(232, 20);
            this.ComboBox_file_command.FormattingEnabled = true;
            //
            // Button_file_command_exec
            //
            this.Button_file_command_exec.Location = new System.Drawing.Point(244, 33);
            this.Button_file_command_exec.Name = "Button_file_command_exec";
            this.Button_file_command_exec.Size = new System.Drawing.Size(60, 23);
            this.Button_file_command_exec.Text = "Exec";
            this.Button_file_command_exec.UseVisualStyleBackColor = true;
            //
            // ComboBox_file_edit
            //
            this.ComboBox_file_edit.Location = new System.Drawing.Point(6, 62);
            this.ComboBox_file_edit.Name = "ComboBox_file_edit";
            this.ComboBox_file_edit.Size = new System.Drawing.Size(232, 20);
            this.ComboBox_file_edit.FormattingEnabled = true;
            //
            // Button_file_edit
            //
            this.Button_file_edit.Location = new System.Drawing.Point(244, 61);
            this.Button_file_edit.Name = "Button_file_edit";
            this.Button_file_edit.Size = new System.Drawing.Size(60, 23);
            this.Button_file_edit.Text = "Edit";
            this.Button_file_edit.UseVisualStyleBackColor = true;
            //
            // Button_file_enter
            //
            this.Button_file_enter.Location = new System.Drawing.Point(310, 61);
            this.Button_file_enter.Name = "Button_file_enter";
            this.Button_file_enter.Size = new System.Drawing.Size(60, 23);
            this.Button_file_enter.Text = "Enter";
            this.Button_file_enter.UseVisualStyleBackColor = true;
            //
            // CheckBox_print
            //
            this.CheckBox_print.Location = new System.Drawing.Point(6, 92);
            this.CheckBox_print.Name = "CheckBox_print";
            this.CheckBox_print.Size = new System.Drawing.Size(60, 16);
            this.CheckBox_print.Text = "Print";
            this.CheckBox_print.UseVisualStyleBackColor = true;
            this.CheckBox_print.Checked = true;
            this.CheckBox_print.CheckState = System.Windows.Forms.CheckState.Checked;
            //
            // Button_printclear
            //
            this.Button_printclear.Location = new System.Drawing.Point(70, 89);
            this.Button_printclear.Name = "Button_printclear";
            this.Button_printclear.Size = new System.Drawing.Size(56, 23);
            this.Button_printclear.Text = "Clear";
            this.Button_printclear.UseVisualStyleBackColor = true;
            //
            // Button_0x0D
            //
            this.Button_0x0D.Location = new System.Drawing.Point(132, 89);
            this.Button_0x0D.Name = "Button_0x0D";
            this.Button_0x0D.Size = new System.Drawing.Size(40, 23);
            this.Button_0x0D.Text = "CR";
            this.Button_0x0D.UseVisualStyleBackColor = true;
            //
            // Button_Q
            //
            this.Button_Q.Location = new System.Drawing.Point(178, 89);
            this.Button_Q.Name = "Button_Q";
            this.Button_Q.Size = new System.Drawing.Size(40, 23);
            this.Button_Q.Text = "Q";
            this.Button_Q.UseVisualStyleBackColor = true;
            //
            // Button_0x01
            //
            this.Button_0x01.Location = new System.Drawing.Point(224, 89);
            this.Button_0x01.Name = "Button_0x01";
            this.Button_0x01.Size = new System.Drawing.Size(50, 23);
            this.Button_0x01.Text = "^A";
            this.Button_0x01.UseVisualStyleBackColor = true;
            //
            // Button_MonList
            //
            this.Button_MonList.Location = new System.Drawing.Point(280, 89);
            this.Button_MonList.Name = "Button_MonList";
            this.Button_MonList.Size = new System.Drawing.Size(70, 23);
            this.Button_MonList.Text = "MON List";
            this.Button_MonList.UseVisualStyleBackColor = true;
            //
            // Button_PrintMon
            //
            this.Button_PrintMon.Location = new System.Drawing.Point(356, 89);
            this.Button_PrintMon.Name = "Button_PrintMon";
            this.Button_PrintMon.Size = new System.Drawing.Size(50, 23);
            this.Button_PrintMon.Text = "MON";
            this.Button_PrintMon.UseVisualStyleBackColor = true;
            //
            // Button_file_rtc_disp
            //
            this.Button_file_rtc_disp.Location = new System.Drawing.Point(310, 5);
            this.Button_file_rtc_disp.Name = "Button_file_rtc_disp";
            this.Button_file_rtc_disp.Size = new System.Drawing.Size(60, 23);
            this.Button_file_rtc_disp.Text = "RTC";
            this.Button_file_rtc_disp.UseVisualStyleBackColor = true;
            //
            // Button_file_rtc_adj
            //
            this.Button_file_rtc_adj.Location = new System.Drawing.Point(376, 5);
            this.Button_file_rtc_adj.Name = "Button_file_rtc_adj";
            this.Button_file_rtc_adj.Size = new System.Drawing.Size(70, 23);
            this.Button_file_rtc_adj.Text = "RTC Adj";
            this.Button_file_rtc_adj.UseVisualStyleBackColor = true;
            //
            // Label_proc
            //
            this.Label_proc.Location = new System.Drawing.Point(6, 122);
            this.Label_proc.Name = "Label_proc";
            this.Label_proc.Size = new System.Drawing.Size(300, 16);
            this.Label_proc.Text = "";
            //
            // CheckBox_BKP
            //
            this.CheckBox_BKP.Location = new System.Drawing.Point(412, 92);
            this.CheckBox_BKP.Name = "CheckBox_BKP";
            this.CheckBox_BKP.Size = new System.Drawing.Size(60, 16);
            this.CheckBox_BKP.Text = "BKP";
            this.CheckBox_BKP.UseVisualStyleBackColor = true;
            //
            // Button_file_abort
            //
            this.Button_file_abort.Location = new System.Drawing.Point(526, 6);
            this.Button_file_abort.Name = "Button_file_abort";
            this.Button_file_abort.Size = new System.Drawing.Size(100, 23);
            this.Button_file_abort.Text = "Abort";
            this.Button_file_abort.UseVisualStyleBackColor = true;
            //
            // GroupBox_MPC_Program
            //
            this.GroupBox_MPC_Program.Controls.Add(this.Button_prg_edit);
            this.GroupBox_MPC_Program.Controls.Add(this.Button_prg_save);
            this.GroupBox_MPC_Program.Controls.Add(this.Button_prg_load);
            this.GroupBox_MPC_Program.Location = new System.Drawing.Point(526, 34);
            this.GroupBox_MPC_Program.Name = "GroupBox_MPC_Program";
            this.GroupBox_MPC_Program.Size = new System.Drawing.Size(226, 48);
            this.GroupBox_MPC_Program.Text = "Program";
            //
            // Button_prg_load
            //
            this.Button_prg_load.Location = new System.Drawing.Point(6, 18);
            this.Button_prg_load.Name = "Button_prg_load";
            this.Button_prg_load.Size = new System.Drawing.Size(66, 23);
            this.Button_prg_load.Text = "Load";
            this.Button_prg_load.UseVisualStyleBackColor = true;
            //
            // Button_prg_save
            //
            this.Button_prg_save.Location = new System.Drawing.Point(78, 18);
            this.Button_prg_save.Name = "Button_prg_save";
            this.Button_prg_save.Size = new System.Drawing.Size(66, 23);
            this.Button_prg_save.Text = "Save";
            this.Button_prg_save.UseVisualStyleBackColor = true;
            //
            // Button_prg_edit
            //
            this.Button_prg_edit.Location = new System.Drawing.Point(150, 18);
            this.Button_prg_edit.Name = "Button_prg_edit";
            this.Button_prg_edit.Size = new System.Drawing.Size(66, 23);
            this.Button_prg_edit.Text = "Edit";
            this.Button_prg_edit.UseVisualStyleBackColor = true;
            //
            // GroupBox_MPC_RunQuit
            //
            this.GroupBox_MPC_RunQuit.Controls.Add(this.Button_prg_quit);
            this.GroupBox_MPC_RunQuit.Controls.Add(this.Button_prg_run);
            this.GroupBox_MPC_RunQuit.Location = new System.Drawing.Point(526, 84);
            this.GroupBox_MPC_RunQuit.Name = "GroupBox_MPC_RunQuit";
            this.GroupBox_MPC_RunQuit.Size = new System.Drawing.Size(226, 48);
            this.GroupBox_MPC_RunQuit.Text = "Run";
            //
            // Button_prg_run
            //
            this.Button_prg_run.Location = new System.Drawing.Point(6, 18);
            this.Button_prg_run.Name = "Button_prg_run";
            this.Button_prg_run.Size = new System.Drawing.Size(66, 23);
            this.Button_prg_run.Text = "Run";
            this.Button_prg_run.UseVisualStyleBackColor = true;
            //
            // Button_prg_quit
            //
            this.Button_prg_quit.Location = new System.Drawing.Point(78, 18);
            this.Button_prg_quit.Name = "Button_prg_quit";
            this.Button_prg_quit.Size = new System.Drawing.Size(66, 23);
            this.Button_prg_quit.Text = "Quit";
            this.Button_prg_quit.UseVisualStyleBackColor = true;
            //
            // GroupBox_MPC_Point
            //
            this.GroupBox_MPC_Point.Controls.Add(this.Button_pnt_save);
            this.GroupBox_MPC_Point.Controls.Add(this.Button_pnt_load);
            this.GroupBox_MPC_Point.Location = new System.Drawing.Point(526, 134);
            this.GroupBox_MPC_Point.Name = "GroupBox_MPC_Point";
            this.GroupBox_MPC_Point.Size = new System.Drawing.Size(110, 48);
            this.GroupBox_MPC_Point.Text = "Point";
            //
            // Button_pnt_load
            //
            this.Button_pnt_load.Location = new System.Drawing.Point(6, 18);
            this.Button_pnt_load.Name = "Button_pnt_load";
            this.Button_pnt_load.Size = new System.Drawing.Size(46, 23);
            this.Button_pnt_load.Text = "Load";
            this.Button_pnt_load.UseVisualStyleBackColor = true;
            //
            // Button_pnt_save
            //
            this.Button_pnt_save.Location = new System.Drawing.Point(56, 18);
            this.Button_pnt_save.Name = "Button_pnt_save";
            this.Button_pnt_save.Size = new System.Drawing.Size(46, 23);
            this.Button_pnt_save.Text = "Save";
            this.Button_pnt_save.UseVisualStyleBackColor = true;
            //
            // GroupBox_MPC_mbk
            //
            this.GroupBox_MPC_mbk.Controls.Add(this.Button_mbk_save);
            this.GroupBox_MPC_mbk.Controls.Add(this.Button_mbk_load);
            this.GroupBox_MPC_mbk.Location = new System.Drawing.Point(642, 134);
            this.GroupBox_MPC_mbk.Name = "GroupBox_MPC_mbk";
            this.GroupBox_MPC_mbk.Size = new System.Drawing.Size(110, 48);
            this.GroupBox_MPC_mbk.Text = "MBK";
            //
            // Button_mbk_load
            //
            this.Button_mbk_load.Location = new System.Drawing.Point(6, 18);
            this.Button_mbk_load.Name = "Button_mbk_load";
            this.Button_mbk_load.Size = new System.Drawing.Size(46, 23);
            this.Button_mbk_load.Text = "Load";
            this.Button_mbk_load.UseVisualStyleBackColor = true;
            //
            // Button_mbk_save
            //
            this.Button_mbk_save.Location = new System.Drawing.Point(56, 18);
            this.Button_mbk_save.Name = "Button_mbk_save";
            this.Button_mbk_save.Size = new System.Drawing.Size(46, 23);
            this.Button_mbk_save.Text = "Save";
            this.Button_mbk_save.UseVisualStyleBackColor = true;
            //
            // GroupBox_BKP
            //
            this.GroupBox_BKP.Controls.Add(this.Button_BKP_Clr);
            this.GroupBox_BKP.Controls.Add(this.Button_BKP_BKP);
            this.GroupBox_BKP.Controls.Add(this.TextBox_BKP_B);
            this.GroupBox_BKP.Controls.Add(this.Button_BKP_B);
            this.GroupBox_BKP.Controls.Add(this.TextBox_BKP_P);
            this.GroupBox_BKP.Controls.Add(this.Button_BKP_P);
            this.GroupBox_BKP.Controls.Add(this.Button_BKP_T);
            this.GroupBox_BKP.Controls.Add(this.Button_BKP_N);
            this.GroupBox_BKP.Controls.Add(this.Button_BKP_U);
            this.GroupBox_BKP.Location = new System.Drawing.Point(6, 186);
            this.GroupBox_BKP.Name = "GroupBox_BKP";
            this.GroupBox_BKP.Size = new System.Drawing.Size(746, 48);
            this.GroupBox_BKP.Text = "BKP";
            //
            // Button_BKP_U
            //
            this.Button_BKP_U.Location = new System.Drawing.Point(6, 18);
            this.Button_BKP_U.Name = "Button_BKP_U";
            this.Button_BKP_U.Size = new System.Drawing.Size(42, 23);
            this.Button_BKP_U.Text = "U";
            this.Button_BKP_U.UseVisualStyleBackColor = true;
            //
            // Button_BKP_N
            //
            this.Button_BKP_N.Location = new System.Drawing.Point(52, 18);
            this.Button_BKP_N.Name = "Button_BKP_N";
            this.Button_BKP_N.Size = new System.Drawing.Size(42, 23);
            this.Button_BKP_N.Text = "N";
            this.Button_BKP_N.UseVisualStyleBackColor = true;
            //
            // Button_BKP_T
            //
            this.Button_BKP_T.Location = new System.Drawing.Point(98, 18);
            this.Button_BKP_T.Name = "Button_BKP_T";
            this.Button_BKP_T.Size = new System.Drawing.Size(42, 23);
            this.Button_BKP_T.Text = "T";
            this.Button_BKP_T.UseVisualStyleBackColor = true;
            //
            // Button_BKP_P
            //
            this.Button_BKP_P.Location = new System.Drawing.Point(146, 18);
            this.Button_BKP_P.Name = "Button_BKP_P";
            this.Button_BKP_P.Size = new System.Drawing.Size(42, 23);
            this.Button_BKP_P.Text = "P";
            this.Button_BKP_P.UseVisualStyleBackColor = true;
            //
            // TextBox_BKP_P
            //
            this.TextBox_BKP_P.Location = new System.Drawing.Point(192, 20);
            this.TextBox_BKP_P.Name = "TextBox_BKP_P";
            this.TextBox_BKP_P.Size = new System.Drawing.Size(100, 19);
            //
            // Button_BKP_B
            //
            this.Button_BKP_B.Location = new System.Drawing.Point(300, 18);
            this.Button_BKP_B.Name = "Button_BKP_B";
            this.Button_BKP_B.Size = new System.Drawing.Size(60, 23);
            this.Button_BKP_B.Text = "BKP n";
            this.Button_BKP_B.UseVisualStyleBackColor = true;
            //
            // TextBox_BKP_B
            //
            this.TextBox_BKP_B.Location = new System.Drawing.Point(364, 20);
            this.TextBox_BKP_B.Name = "TextBox_BKP_B";
            this.TextBox_BKP_B.Size = new System.Drawing.Size(60, 19);
            //
            // Button_BKP_BKP
            //
            this.Button_BKP_BKP.Location = new System.Drawing.Point(432, 18);
            this.Button_BKP_BKP.Name = "Button_BKP_BKP";
            this.Button_BKP_BKP.Size = new System.Drawing.Size(60, 23);
            this.Button_BKP_BKP.Text = "BKP";
            this.Button_BKP_BKP.UseVisualStyleBackColor = true;
            //
            // Button_BKP_Clr
            //
            this.Button_BKP_Clr.Location = new System.Drawing.Point(498, 18);
            this.Button_BKP_Clr.Name = "Button_BKP_Clr";
            this.Button_BKP_Clr.Size = new System.Drawing.Size(60, 23);
            this.Button_BKP_Clr.Text = "BKP 0";
            this.Button_BKP_Clr.UseVisualStyleBackColor = true;
            //
            // Panel_Richtextbox
            //
            this.Panel_Richtextbox.Controls.Add(this.RichTextBox_print);
            this.Panel_Richtextbox.Location = new System.Drawing.Point(6, 238);
            this.Panel_Richtextbox.Name = "Panel_Richtextbox";
            this.Panel_Richtextbox.Size = new System.Drawing.Size(746, 270);
            //
            // RichTextBox_print
            //
            this.RichTextBox_print.Location = new System.Drawing.Point(0, 0);
            this.RichTextBox_print.Name = "RichTextBox_print";
            this.RichTextBox_print.Size = new System.Drawing.Size(746, 270);
            this.RichTextBox_print.Text = "";
            this.RichTextBox_print.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextBox_print.ContextMenuStrip = this.ContextMenuStrip2;
            //
            // GroupBox_rtc
            //
            this.GroupBox_rtc.Controls.Add(this.Button_rtc_adj);
            this.GroupBox_rtc.Controls.Add(this.Label_mpvver);
            this.GroupBox_rtc.Controls.Add(this.Label_rtc);
            this.GroupBox_rtc.Location = new System.Drawing.Point(6, 6);
            this.GroupBox_rtc.Name = "GroupBox_rtc";
            this.GroupBox_rtc.Size = new System.Drawing.Size(300, 90);
            this.GroupBox_rtc.Text = "RTC";
            //
            // Label_rtc
            //
            this.Label_rtc.Location = new System.Drawing.Point(8, 20);
            this.Label_rtc.Name = "Label_rtc";
            this.Label_rtc.Size = new System.Drawing.Size(200, 16);
            this.Label_rtc.Text = "";
            //
            // Label_mpvver
            //
            this.Label_mpvver.Location = new System.Drawing.Point(8, 44);
            this.Label_mpvver.Name = "Label_mpvver";
            this.Label_mpvver.Size = new System.Drawing.Size(200, 16);
            this.Label_mpvver.Text = "";
            //
            // Button_rtc_adj
            //
            this.Button_rtc_adj.Location = new System.Drawing.Point(214, 18);
            this.Button_rtc_adj.Name = "Button_rtc_adj";
            this.Button_rtc_adj.Size = new System.Drawing.Size(76, 23);
            this.Button_rtc_adj.Text = "Adjust";
            this.Button_rtc_adj.UseVisualStyleBackColor = true;
            //
            // MenuStrip1
            //
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.FileToolStripMenuItem, this.ToolToolStripMenuItem, this.OthersToolStripMenuItem });
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(770, 24);
            //
            // StatusStrip1
            //
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripStatusLabel1, this.ToolStripStatusLabel2, this.ToolStripStatusLabel3, this.ToolStripStatusLabel4, this.ToolStripStatusLabel5, this.ToolStripStatusLabel6 });
            this.StatusStrip1.Location = new System.Drawing.Point(0, 644);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(770, 22);
            //
            // FileToolStripMenuItem
            //
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.OptionToolStripMenuItem, this.COMPortSearchToolStripMenuItem, this.ExitToolStripMenuItem4 });
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Text = "File";
            //
            // OptionToolStripMenuItem
            //
            this.OptionToolStripMenuItem.Name = "OptionToolStripMenuItem";
            this.OptionToolStripMenuItem.Text = "Option";
            //
            // COMPortSearchToolStripMenuItem
            //
            this.COMPortSearchToolStripMenuItem.Name = "COMPortSearchToolStripMenuItem";
            this.COMPortSearchToolStripMenuItem.Text = "COM Port Search";
            //
            // ExitToolStripMenuItem4
            //
            this.ExitToolStripMenuItem4.Name = "ExitToolStripMenuItem4";
            this.ExitToolStripMenuItem4.Text = "Exit";
            //
            // ToolToolStripMenuItem
            //
            this.ToolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.FTM2KToolStripMenuItem, this.MPCED2KToolStripMenuItem, this.DeviceManagerToolStripMenuItem });
            this.ToolToolStripMenuItem.Name = "ToolToolStripMenuItem";
            this.ToolToolStripMenuItem.Text = "Tool";
            //
            // FTM2KToolStripMenuItem
            //
            this.FTM2KToolStripMenuItem.Name = "FTM2KToolStripMenuItem";
            this.FTM2KToolStripMenuItem.Text = "FTMW2K";
            //
            // MPCED2KToolStripMenuItem
            //
            this.MPCED2KToolStripMenuItem.Name = "MPCED2KToolStripMenuItem";
            this.MPCED2KToolStripMenuItem.Text = "MPCED2K";
            //
            // DeviceManagerToolStripMenuItem
            //
            this.DeviceManagerToolStripMenuItem.Name = "DeviceManagerToolStripMenuItem";
            this.DeviceManagerToolStripMenuItem.Text = "Device Manager";
            //
            // OthersToolStripMenuItem
            //
            this.OthersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.VersionToolStripMenuItem, this.ErorrToolStripMenuItem });
            this.OthersToolStripMenuItem.Name = "OthersToolStripMenuItem";
            this.OthersToolStripMenuItem.Text = "Others";
            //
            // VersionToolStripMenuItem
            //
            this.VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
            this.VersionToolStripMenuItem.Text = "Version";
            //
            // ErorrToolStripMenuItem
            //
            this.ErorrToolStripMenuItem.Name = "ErorrToolStripMenuItem";
            this.ErorrToolStripMenuItem.Text = "Error";
            //
            // ToolStripStatusLabel1
            //
            this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            //
            // ToolStripStatusLabel2
            //
            this.ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
            //
            // ToolStripStatusLabel3
            //
            this.ToolStripStatusLabel3.Name = "ToolStripStatusLabel3";
            //
            // ToolStripStatusLabel4
            //
            this.ToolStripStatusLabel4.Name = "ToolStripStatusLabel4";
            //
            // ToolStripStatusLabel5
            //
            this.ToolStripStatusLabel5.Name = "ToolStripStatusLabel5";
            //
            // ToolStripStatusLabel6
            //
            this.ToolStripStatusLabel6.Name = "ToolStripStatusLabel6";
            //
            // ImageList1
            //
            this.ImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            // Blank placeholder images: Label_flick shows 0 while polling and 6 while idle.
            for (int image = 0; image < 7; image++)
            {
                this.ImageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            }
            //
            // Timer1
            //
            this.Timer1.Interval = 250;
            //
            // OpenFileDialog1
            //
            this.OpenFileDialog1.FileName = "";
            //
            // ContextMenuStrip1
            //
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            //
            // ContextMenuStrip2
            //
            this.ContextMenuStrip2.Name = "ContextMenuStrip2";
            //
            // Form1
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ClientSize = new System.Drawing.Size(770, 666);
            this.Controls.Add(this.Panel_Tabcontrol);
            this.Controls.Add(this.Panel_Start);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.MenuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "Form1";
            this.Text = "MPC Monitor";
            this.GroupBox_rtc.ResumeLayout(false);
            this.Panel_Richtextbox.ResumeLayout(false);
            this.GroupBox_BKP.ResumeLayout(false);
            this.GroupBox_MPC_mbk.ResumeLayout(false);
            this.GroupBox_MPC_Point.ResumeLayout(false);
            this.GroupBox_MPC_RunQuit.ResumeLayout(false);
            this.GroupBox_MPC_Program.ResumeLayout(false);
            this.Panel_file_upper.ResumeLayout(false);
            this.Panel_file.ResumeLayout(false);
            this.GroupBox_mbk_io.ResumeLayout(false);
            this.GroupBox_mbk_dt_set.ResumeLayout(false);
            this.GroupBox_mbkdt_size.ResumeLayout(false);
            this.GroupBox_mbk_dt.ResumeLayout(false);
            this.GroupBox_pnt_setp.ResumeLayout(false);
            this.GroupBox_pmove.ResumeLayout(false);
            this.GroupBox_Counter.ResumeLayout(false);
            this.GroupBox_pg_io.ResumeLayout(false);
            this.GroupBox_pntP0.ResumeLayout(false);
            this.Panel_PlistDigit.ResumeLayout(false);
            this.GroupBox_variset.ResumeLayout(false);
            this.GroupBox_varimon.ResumeLayout(false);
            this.GroupBox_log.ResumeLayout(false);
            this.GroupBox_cmd.ResumeLayout(false);
            this.GroupBox_prg.ResumeLayout(false);
            this.GroupBox_task_size.ResumeLayout(false);
            this.GroupBox_tasklist.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox_mio.ResumeLayout(false);
            this.GroupBox_ip.ResumeLayout(false);
            this.GroupBox_op.ResumeLayout(false);
            this.TabPage7.ResumeLayout(false);
            this.TabPage8.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this.TabPage5.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.Panel_Tabcontrol.ResumeLayout(false);
            this.Panel_ComPort.ResumeLayout(false);
            this.Panel_Start.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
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
