namespace VB2010_MPC_Monitor
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {
        private global::System.Windows.Forms.Label _Label_cu_inn2;
        internal virtual System.Windows.Forms.Label Label_cu_inn2 { get { return _Label_cu_inn2; } set { _Label_cu_inn2 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_inn3;
        internal virtual System.Windows.Forms.Label Label_cu_inn3 { get { return _Label_cu_inn3; } set { _Label_cu_inn3 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_inn4;
        internal virtual System.Windows.Forms.Label Label_cu_inn4 { get { return _Label_cu_inn4; } set { _Label_cu_inn4 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_inn5;
        internal virtual System.Windows.Forms.Label Label_cu_inn5 { get { return _Label_cu_inn5; } set { _Label_cu_inn5 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_inn6;
        internal virtual System.Windows.Forms.Label Label_cu_inn6 { get { return _Label_cu_inn6; } set { _Label_cu_inn6 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_inn7;
        internal virtual System.Windows.Forms.Label Label_cu_inn7 { get { return _Label_cu_inn7; } set { _Label_cu_inn7 = value; } }

        private global::System.Windows.Forms.Button _Button_clr_cu_out;
        internal virtual System.Windows.Forms.Button Button_clr_cu_out { get { return _Button_clr_cu_out; } set {
                System.EventHandler e = new System.EventHandler(Button_clr_cu_out_Click);
                if (_Button_clr_cu_out != null)
                    _Button_clr_cu_out.Click -= e;
                _Button_clr_cu_out = value;
                if (_Button_clr_cu_out != null)
                    _Button_clr_cu_out.Click += e;
            }
        }

        private global::System.Windows.Forms.Label _Label48;
        internal virtual System.Windows.Forms.Label Label48 { get { return _Label48; } set { _Label48 = value; } }

        private global::System.Windows.Forms.TabPage _TabPage7;
        internal virtual System.Windows.Forms.TabPage TabPage7 { get { return _TabPage7; } set { _TabPage7 = value; } }

        private global::System.Windows.Forms.GroupBox _GroupBox_rtc;
        internal virtual System.Windows.Forms.GroupBox GroupBox_rtc { get { return _GroupBox_rtc; } set { _GroupBox_rtc = value; } }

        private global::System.Windows.Forms.Label _Label46;
        internal virtual System.Windows.Forms.Label Label46 { get { return _Label46; } set { _Label46 = value; } }

        private global::System.Windows.Forms.Label _Label_mpvver;
        internal virtual System.Windows.Forms.Label Label_mpvver { get { return _Label_mpvver; } set { _Label_mpvver = value; } }

        private global::System.Windows.Forms.Button _Button_rtc_adj;
        internal virtual System.Windows.Forms.Button Button_rtc_adj { get { return _Button_rtc_adj; } set {
                System.EventHandler e = new System.EventHandler(Button_rtc_adj_Click);
                if (_Button_rtc_adj != null)
                    _Button_rtc_adj.Click -= e;
                _Button_rtc_adj = value;
                if (_Button_rtc_adj != null)
                    _Button_rtc_adj.Click += e;
            }
        }

        private global::System.Windows.Forms.Label _Label_rtc;
        internal virtual System.Windows.Forms.Label Label_rtc { get { return _Label_rtc; } set { _Label_rtc = value; } }

        private global::System.Windows.Forms.Label _Label13;
        internal virtual System.Windows.Forms.Label Label13 { get { return _Label13; } set { _Label13 = value; } }

        private global::System.Windows.Forms.GroupBox _GroupBox_cmd;
        internal virtual System.Windows.Forms.GroupBox GroupBox_cmd { get { return _GroupBox_cmd; } set { _GroupBox_cmd = value; } }

        private global::System.Windows.Forms.Label _Label47;
        internal virtual System.Windows.Forms.Label Label47 { get { return _Label47; } set { _Label47 = value; } }

        private global::System.Windows.Forms.Button _Button_cmd;
        internal virtual System.Windows.Forms.Button Button_cmd { get { return _Button_cmd; } set {
                System.EventHandler e = new System.EventHandler(Button_cmd_Click);
                if (_Button_cmd != null)
                    _Button_cmd.Click -= e;
                _Button_cmd = value;
                if (_Button_cmd != null)
                    _Button_cmd.Click += e;
            }
        }

        private global::System.Windows.Forms.ComboBox _ComboBox_cmd;
        internal virtual System.Windows.Forms.ComboBox ComboBox_cmd { get { return _ComboBox_cmd; } set
            {
                System.Windows.Forms.KeyEventHandler e = new System.Windows.Forms.KeyEventHandler(ComboBox_cmd_KeyDown);
                System.EventHandler o = new System.EventHandler(ComboBox_cmd_SelectedIndexChanged);
                if (_ComboBox_cmd != null)
                {
                    _ComboBox_cmd.KeyDown -= e;
                    _ComboBox_cmd.SelectedIndexChanged -= o;
                }

                _ComboBox_cmd = value;
                if (_ComboBox_cmd != null)
                {
                    _ComboBox_cmd.KeyDown += e;
                    _ComboBox_cmd.SelectedIndexChanged += o;
                }
            }
        }

        private global::System.Windows.Forms.Label _Label50;
        internal virtual System.Windows.Forms.Label Label50 { get { return _Label50; } set { _Label50 = value; } }

        private global::System.Windows.Forms.TextBox _TextBox_cmd_res;
        internal virtual System.Windows.Forms.TextBox TextBox_cmd_res { get { return _TextBox_cmd_res; } set { _TextBox_cmd_res = value; } }


        private global::System.Windows.Forms.TextBox _TextBox_task_list;
        internal virtual System.Windows.Forms.TextBox TextBox_task_list { get { return _TextBox_task_list; } set { _TextBox_task_list = value; } }

        private global::System.Windows.Forms.Label _Label_cmd_exec;
        internal virtual System.Windows.Forms.Label Label_cmd_exec { get { return _Label_cmd_exec; } set { _Label_cmd_exec = value; } }

        private global::System.Windows.Forms.Label _Label51;
        internal virtual System.Windows.Forms.Label Label51 { get { return _Label51; } set { _Label51 = value; } }

        private global::System.Windows.Forms.Button _Button_list;
        internal virtual System.Windows.Forms.Button Button_list { get { return _Button_list; } set {
                System.EventHandler e = new System.EventHandler(Button_list_Click);
                if (_Button_list != null)
                    _Button_list.Click -= e;
                _Button_list = value;
                if (_Button_list != null)
                    _Button_list.Click += e;
            }
        }

        private global::System.Windows.Forms.GroupBox _GroupBox_prg;
        internal virtual System.Windows.Forms.GroupBox GroupBox_prg { get { return _GroupBox_prg; } set { _GroupBox_prg = value; } }

        private global::System.Windows.Forms.Label _Label52;
        internal virtual System.Windows.Forms.Label Label52 { get { return _Label52; } set { _Label52 = value; } }

        private global::System.Windows.Forms.Button _Button_next;
        internal virtual System.Windows.Forms.Button Button_next { get { return _Button_next; } set {
                System.EventHandler e = new System.EventHandler(Button_next_Click);
                if (_Button_next != null)
                    _Button_next.Click -= e;
                _Button_next = value;
                if (_Button_next != null)
                    _Button_next.Click += e;
            }
        }

        private global::System.Windows.Forms.Button _Button_listclr;
        internal virtual System.Windows.Forms.Button Button_listclr { get { return _Button_listclr; } set {
                System.EventHandler e = new System.EventHandler(Button_listclr_Click);
                if (_Button_listclr != null)
                    _Button_listclr.Click -= e;
                _Button_listclr = value;
                if (_Button_listclr != null)
                    _Button_listclr.Click += e;
            }
        }

        private global::System.Windows.Forms.GroupBox _GroupBox_tasklist;
        internal virtual System.Windows.Forms.GroupBox GroupBox_tasklist { get { return _GroupBox_tasklist; } set { _GroupBox_tasklist = value; } }

        private global::System.Windows.Forms.ColumnHeader _ColumnHeader13;
        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader13 { get { return _ColumnHeader13; } set { _ColumnHeader13 = value; } }

        private global::System.Windows.Forms.Label _Label54;
        internal virtual System.Windows.Forms.Label Label54 { get { return _Label54; } set { _Label54 = value; } }

        private global::System.Windows.Forms.ComboBox _ComboBox_beginstep;
        internal virtual System.Windows.Forms.ComboBox ComboBox_beginstep { get { return _ComboBox_beginstep; } set
            {
                System.Windows.Forms.KeyEventHandler e = new System.Windows.Forms.KeyEventHandler(ComboBox_beginstep_KeyDown);
                System.EventHandler o = new System.EventHandler(ComboBox_beginstep_SelectedIndexChanged);
                if (_ComboBox_beginstep != null)
                {
                    _ComboBox_beginstep.KeyDown -= e;
                    _ComboBox_beginstep.SelectedIndexChanged -= o;
                }

                _ComboBox_beginstep = value;
                if (_ComboBox_beginstep != null)
                {
                    _ComboBox_beginstep.KeyDown += e;
                    _ComboBox_beginstep.SelectedIndexChanged += o;
                }
            }
        }

        private global::System.Windows.Forms.Label _Label55;
        internal virtual System.Windows.Forms.Label Label55 { get { return _Label55; } set { _Label55 = value; } }

        private global::System.Windows.Forms.TrackBar _TrackBar_interval;
        internal virtual System.Windows.Forms.TrackBar TrackBar_interval { get { return _TrackBar_interval; } set { _TrackBar_interval = value; } }

        private global::System.Windows.Forms.GroupBox _GroupBox_log;
        internal virtual System.Windows.Forms.GroupBox GroupBox_log { get { return _GroupBox_log; } set { _GroupBox_log = value; } }

        private global::System.Windows.Forms.TextBox _TextBox_log;
        internal virtual System.Windows.Forms.TextBox TextBox_log { get { return _TextBox_log; } set { _TextBox_log = value; } }


        private global::System.Windows.Forms.Button _Button_log_top;
        internal virtual System.Windows.Forms.Button Button_log_top { get { return _Button_log_top; } set
            {
                System.EventHandler e = new System.EventHandler(Button_log_top_Click);
                if (_Button_log_top != null)
                    _Button_log_top.Click -= e;
                _Button_log_top = value;
                if (_Button_log_top != null)
                    _Button_log_top.Click += e;
            }
        }

        private global::System.Windows.Forms.Button _Button_log_restart;
        internal virtual System.Windows.Forms.Button Button_log_restart { get { return _Button_log_restart; } set
            {
                System.EventHandler e = new System.EventHandler(Button_log_restart_Click);
                if (_Button_log_restart != null)
                    _Button_log_restart.Click -= e;
                _Button_log_restart = value;
                if (_Button_log_restart != null)
                    _Button_log_restart.Click += e;
            }
        }

        private global::System.Windows.Forms.Button _Button_log_clear;
        internal virtual System.Windows.Forms.Button Button_log_clear { get { return _Button_log_clear; } set
            {
                System.EventHandler e = new System.EventHandler(Button_log_clear_Click);
                if (_Button_log_clear != null)
                    _Button_log_clear.Click -= e;
                _Button_log_clear = value;
                if (_Button_log_clear != null)
                    _Button_log_clear.Click += e;
            }
        }

        private global::System.Windows.Forms.Button _Button_log_textclear;
        internal virtual System.Windows.Forms.Button Button_log_textclear { get { return _Button_log_textclear; } set
            {
                System.EventHandler e = new System.EventHandler(Button_log_textclear_Click);
                if (_Button_log_textclear != null)
                    _Button_log_textclear.Click -= e;
                _Button_log_textclear = value;
                if (_Button_log_textclear != null)
                    _Button_log_textclear.Click += e;
            }
        }

        private global::System.Windows.Forms.Label _Label_log_notice;
        internal virtual System.Windows.Forms.Label Label_log_notice { get { return _Label_log_notice; } set { _Label_log_notice = value; } }

        private global::System.Windows.Forms.Label _Label56;
        internal virtual System.Windows.Forms.Label Label56 { get { return _Label56; } set { _Label56 = value; } }

        private global::System.Windows.Forms.Label _Label49;
        internal virtual System.Windows.Forms.Label Label49 { get { return _Label49; } set { _Label49 = value; } }

        private global::System.Windows.Forms.Label _Label14;
        internal virtual System.Windows.Forms.Label Label14 { get { return _Label14; } set { _Label14 = value; } }

        private global::System.Windows.Forms.ComboBox _ComboBox_PortNumber;
        internal virtual System.Windows.Forms.ComboBox ComboBox_PortNumber { get { return _ComboBox_PortNumber; } set { _ComboBox_PortNumber = value; } }

        private global::System.Windows.Forms.Panel _Panel_ComPort;
        internal virtual System.Windows.Forms.Panel Panel_ComPort { get { return _Panel_ComPort; } set { _Panel_ComPort = value; } }

        private global::System.Windows.Forms.ComboBox _ComboBox_mpccom;
        internal virtual System.Windows.Forms.ComboBox ComboBox_mpccom { get { return _ComboBox_mpccom; } set { _ComboBox_mpccom = value; } }


        private global::System.Windows.Forms.Label _Label59;
        internal virtual System.Windows.Forms.Label Label59 { get { return _Label59; } set { _Label59 = value; } }

        private global::System.Windows.Forms.ToolTip _ToolTip1;
        internal virtual System.Windows.Forms.ToolTip ToolTip1 { get { return _ToolTip1; } set { _ToolTip1 = value; } }

        private global::System.Windows.Forms.ToolStripMenuItem _FileToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem { get { return _FileToolStripMenuItem; } set { _FileToolStripMenuItem = value; } }

        private global::System.Windows.Forms.ToolStripMenuItem _ExitToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem { get { return _ExitToolStripMenuItem; } set { _ExitToolStripMenuItem = value; } }

        private global::System.Windows.Forms.ToolStripMenuItem _FileToolStripMenuItem1;
        internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem1 { get { return _FileToolStripMenuItem1; } set { _FileToolStripMenuItem1 = value; } }

        private global::System.Windows.Forms.ToolStripMenuItem _ExitToolStripMenuItem1;
        internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem1 { get { return _ExitToolStripMenuItem1; } set { _ExitToolStripMenuItem1 = value; } }

        private global::System.Windows.Forms.ToolStripMenuItem _FileToolStripMenuItem2;
        internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem2 { get { return _FileToolStripMenuItem2; } set { _FileToolStripMenuItem2 = value; } }

        private global::System.Windows.Forms.ToolStripMenuItem _ExitToolStripMenuItem2;
        internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem2 { get { return _ExitToolStripMenuItem2; } set { _ExitToolStripMenuItem2 = value; } }

        private global::System.Windows.Forms.ToolStripMenuItem _FileToolStripMenuItem3;
        internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem3 { get { return _FileToolStripMenuItem3; } set { _FileToolStripMenuItem3 = value; } }

        private global::System.Windows.Forms.ToolStripMenuItem _ExitToolStripMenuItem3;
        internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem3 { get { return _ExitToolStripMenuItem3; } set { _ExitToolStripMenuItem3 = value; } }

        private global::System.Windows.Forms.MenuStrip _MenuStrip1;
        internal virtual System.Windows.Forms.MenuStrip MenuStrip1 { get { return _MenuStrip1; } set {
                System.EventHandler e = new System.EventHandler(MenuStrip1_MenuDeactivate);
                System.EventHandler o = new System.EventHandler(MenuStrip1_MenuActivate);
                if (_MenuStrip1 != null)
                {
                    _MenuStrip1.MenuDeactivate -= e;
                    _MenuStrip1.MenuActivate -= o;
                }

                _MenuStrip1 = value;
                if (_MenuStrip1 != null)
                {
                    _MenuStrip1.MenuDeactivate += e;
                    _MenuStrip1.MenuActivate += o;
                }
            }
        }

        private global::System.Windows.Forms.ToolStripMenuItem _FileToolStripMenuItem4;
        internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem4 { get { return _FileToolStripMenuItem4; } set { _FileToolStripMenuItem4 = value; } }

        private global::System.Windows.Forms.ToolStripMenuItem _ExitToolStripMenuItem4;
        internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem4 { get { return _ExitToolStripMenuItem4; } set
            {
                System.EventHandler e = new System.EventHandler(ExitToolStripMenuItem4_Click);
                if (_ExitToolStripMenuItem4 != null)
                    _ExitToolStripMenuItem4.Click -= e;
                _ExitToolStripMenuItem4 = value;
                if (_ExitToolStripMenuItem4 != null)
                    _ExitToolStripMenuItem4.Click += e;
            }
        }

        private global::System.Windows.Forms.ToolStripMenuItem _OthersToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem OthersToolStripMenuItem { get { return _OthersToolStripMenuItem; } set { _OthersToolStripMenuItem = value; } }

        private global::System.Windows.Forms.ToolStripMenuItem _VersionToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem VersionToolStripMenuItem { get { return _VersionToolStripMenuItem; } set
            {
                System.EventHandler e = new System.EventHandler(VersionToolStripMenuItem_Click);
                if (_VersionToolStripMenuItem != null)
                    _VersionToolStripMenuItem.Click -= e;
                _VersionToolStripMenuItem = value;
                if (_VersionToolStripMenuItem != null)
                    _VersionToolStripMenuItem.Click += e;
            }
        }

        private global::System.Windows.Forms.StatusStrip _StatusStrip1;
        internal virtual System.Windows.Forms.StatusStrip StatusStrip1 { get { return _StatusStrip1; } set { _StatusStrip1 = value; } }

        private global::System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel2;
        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel2 { get { return _ToolStripStatusLabel2; } set { _ToolStripStatusLabel2 = value; } }

        private global::System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel3;
        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel3 { get { return _ToolStripStatusLabel3; } set { _ToolStripStatusLabel3 = value; } }

        private global::System.Windows.Forms.ToolStripMenuItem _ToolToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem ToolToolStripMenuItem { get { return _ToolToolStripMenuItem; } set { _ToolToolStripMenuItem = value; } }

        private global::System.Windows.Forms.ToolStripMenuItem _DeviceManagerToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem DeviceManagerToolStripMenuItem { get { return _DeviceManagerToolStripMenuItem; } set
            {
                System.EventHandler e = new System.EventHandler(DeviceManagerToolStripMenuItem_Click);
                if (_DeviceManagerToolStripMenuItem != null)
                    _DeviceManagerToolStripMenuItem.Click -= e;
                _DeviceManagerToolStripMenuItem = value;
                if (_DeviceManagerToolStripMenuItem != null)
                    _DeviceManagerToolStripMenuItem.Click += e;
            }
        }

        private global::System.Windows.Forms.ToolStripMenuItem _FTM2KToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem FTM2KToolStripMenuItem { get { return _FTM2KToolStripMenuItem; } set
            {
                System.EventHandler e = new System.EventHandler(FTM2KToolStripMenuItem_Click);
                if (_FTM2KToolStripMenuItem != null)
                    _FTM2KToolStripMenuItem.Click -= e;
                _FTM2KToolStripMenuItem = value;
                if (_FTM2KToolStripMenuItem != null)
                    _FTM2KToolStripMenuItem.Click += e;
            }
        }

        private global::System.Windows.Forms.Label _Label_flick;
        internal virtual System.Windows.Forms.Label Label_flick { get { return _Label_flick; } set { _Label_flick = value; } }

        private global::System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel1;
        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1 { get { return _ToolStripStatusLabel1; } set { _ToolStripStatusLabel1 = value; } }

        private global::System.Windows.Forms.TabPage _TabPage8;
        internal virtual System.Windows.Forms.TabPage TabPage8 { get { return _TabPage8; } set { _TabPage8 = value; } }

        private global::System.Windows.Forms.RichTextBox _RichTextBox_print;
        internal virtual System.Windows.Forms.RichTextBox RichTextBox_print { get { return _RichTextBox_print; } set
            {
                System.EventHandler e = new System.EventHandler(RichTextBox_print_TextChanged);
                System.Windows.Forms.PreviewKeyDownEventHandler o = new System.Windows.Forms.PreviewKeyDownEventHandler(RichTextBox_print_PreviewKeyDown);
                System.Windows.Forms.MouseEventHandler x = new System.Windows.Forms.MouseEventHandler(RichTextBox_print_MouseDown);
                System.Windows.Forms.KeyPressEventHandler y = new System.Windows.Forms.KeyPressEventHandler(RichTextBox_print_KeyPress);
                System.Windows.Forms.KeyEventHandler aa = new System.Windows.Forms.KeyEventHandler(RichTextBox_print_KeyDown);
                if (_RichTextBox_print != null)
                {
                    _RichTextBox_print.TextChanged -= e;
                    _RichTextBox_print.PreviewKeyDown -= o;
                    _RichTextBox_print.MouseDown -= x;
                    _RichTextBox_print.KeyPress -= y;
                    _RichTextBox_print.KeyDown -= aa;
                }

                _RichTextBox_print = value;
                if (_RichTextBox_print != null)
                {
                    _RichTextBox_print.TextChanged += e;
                    _RichTextBox_print.PreviewKeyDown += o;
                    _RichTextBox_print.MouseDown += x;
                    _RichTextBox_print.KeyPress += y;
                    _RichTextBox_print.KeyDown += aa;
                }
            }
        }

        private global::System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel4;
        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel4 { get { return _ToolStripStatusLabel4; } set { _ToolStripStatusLabel4 = value; } }

        private global::System.Windows.Forms.CheckBox _CheckBox_print;
        internal virtual System.Windows.Forms.CheckBox CheckBox_print { get { return _CheckBox_print; } set
            {
                System.EventHandler e = new System.EventHandler(CheckBox_print_Click);
                if (_CheckBox_print != null)
                    _CheckBox_print.Click -= e;
                _CheckBox_print = value;
                if (_CheckBox_print != null)
                    _CheckBox_print.Click += e;
            }
        }

        private global::System.Windows.Forms.Button _Button_printclear;
        internal virtual System.Windows.Forms.Button Button_printclear { get { return _Button_printclear; } set
            {
                System.EventHandler e = new System.EventHandler(Button_printclear_Click);
                if (_Button_printclear != null)
                    _Button_printclear.Click -= e;
                _Button_printclear = value;
                if (_Button_printclear != null)
                    _Button_printclear.Click += e;
            }
        }

        private global::System.Windows.Forms.ToolStripMenuItem _OptionToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem OptionToolStripMenuItem { get { return _OptionToolStripMenuItem; } set
            {
                System.EventHandler e = new System.EventHandler(OptionToolStripMenuItem_Click);
                if (_OptionToolStripMenuItem != null)
                    _OptionToolStripMenuItem.Click -= e;
                _OptionToolStripMenuItem = value;
                if (_OptionToolStripMenuItem != null)
                    _OptionToolStripMenuItem.Click += e;
            }
        }
    

        private global::System.Windows.Forms.Button _Button_cunet0;
        internal virtual System.Windows.Forms.Button Button_cunet0 { get { return _Button_cunet0; } set { _Button_cunet0 = value; } }

        private global::System.Windows.Forms.Button _Button_cunet1;
        internal virtual System.Windows.Forms.Button Button_cunet1 { get { return _Button_cunet1; } set { _Button_cunet1 = value; } }

        private global::System.Windows.Forms.Button _Button_cunet2;
        internal virtual System.Windows.Forms.Button Button_cunet2 { get { return _Button_cunet2; } set { _Button_cunet2 = value; } }

        private global::System.Windows.Forms.Button _Button_cunet3;
        internal virtual System.Windows.Forms.Button Button_cunet3 { get { return _Button_cunet3; } set { _Button_cunet3 = value; } }

        private global::System.Windows.Forms.Button _Button_cunet4;
        internal virtual System.Windows.Forms.Button Button_cunet4 { get { return _Button_cunet4; } set { _Button_cunet4 = value; } }

        private global::System.Windows.Forms.Button _Button_cunet5;
        internal virtual System.Windows.Forms.Button Button_cunet5 { get { return _Button_cunet5; } set { _Button_cunet5 = value; } }

        private global::System.Windows.Forms.Button _Button_cunet6;
        internal virtual System.Windows.Forms.Button Button_cunet6 { get { return _Button_cunet6; } set { _Button_cunet6 = value; } }

        private global::System.Windows.Forms.Button _Button_cunet7;
        internal virtual System.Windows.Forms.Button Button_cunet7 { get { return _Button_cunet7; } set { _Button_cunet7 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_out0;
        internal virtual System.Windows.Forms.Label Label_cu_out0 { get { return _Label_cu_out0; } set { _Label_cu_out0 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_out1;
        internal virtual System.Windows.Forms.Label Label_cu_out1 { get { return _Label_cu_out1; } set { _Label_cu_out1 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_out2;
        internal virtual System.Windows.Forms.Label Label_cu_out2 { get { return _Label_cu_out2; } set { _Label_cu_out2 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_out3;
        internal virtual System.Windows.Forms.Label Label_cu_out3 { get { return _Label_cu_out3; } set { _Label_cu_out3 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_out4;
        internal virtual System.Windows.Forms.Label Label_cu_out4 { get { return _Label_cu_out4; } set { _Label_cu_out4 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_out5;
        internal virtual System.Windows.Forms.Label Label_cu_out5 { get { return _Label_cu_out5; } set { _Label_cu_out5 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_out6;
        internal virtual System.Windows.Forms.Label Label_cu_out6 { get { return _Label_cu_out6; } set { _Label_cu_out6 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_out7;
        internal virtual System.Windows.Forms.Label Label_cu_out7 { get { return _Label_cu_out7; } set { _Label_cu_out7 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_in0;
        internal virtual System.Windows.Forms.Label Label_cu_in0 { get { return _Label_cu_in0; } set { _Label_cu_in0 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_in1;
        internal virtual System.Windows.Forms.Label Label_cu_in1 { get { return _Label_cu_in1; } set { _Label_cu_in1 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_in2;
        internal virtual System.Windows.Forms.Label Label_cu_in2 { get { return _Label_cu_in2; } set { _Label_cu_in2 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_in3;
        internal virtual System.Windows.Forms.Label Label_cu_in3 { get { return _Label_cu_in3; } set { _Label_cu_in3 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_in4;
        internal virtual System.Windows.Forms.Label Label_cu_in4 { get { return _Label_cu_in4; } set { _Label_cu_in4 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_in5;
        internal virtual System.Windows.Forms.Label Label_cu_in5 { get { return _Label_cu_in5; } set { _Label_cu_in5 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_in6;
        internal virtual System.Windows.Forms.Label Label_cu_in6 { get { return _Label_cu_in6; } set { _Label_cu_in6 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_in7;
        internal virtual System.Windows.Forms.Label Label_cu_in7 { get { return _Label_cu_in7; } set { _Label_cu_in7 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_inn0;
        internal virtual System.Windows.Forms.Label Label_cu_inn0 { get { return _Label_cu_inn0; } set { _Label_cu_inn0 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_inn1;
        internal virtual System.Windows.Forms.Label Label_cu_inn1 { get { return _Label_cu_inn1; } set { _Label_cu_inn1 = value; } }

        private global::System.Windows.Forms.Label _Label_cu_out_bank;
        internal virtual System.Windows.Forms.Label Label_cu_out_bank { get { return _Label_cu_out_bank; } set { _Label_cu_out_bank = value; } }

        private global::System.Windows.Forms.Label _Label_cu_out_status;
        internal virtual System.Windows.Forms.Label Label_cu_out_status { get { return _Label_cu_out_status; } set { _Label_cu_out_status = value; } }

        private global::System.Windows.Forms.Label _Label_cu_in_bank;
        internal virtual System.Windows.Forms.Label Label_cu_in_bank { get { return _Label_cu_in_bank; } set { _Label_cu_in_bank = value; } }

        private global::System.Windows.Forms.Label _Label_cu_in_status;
        internal virtual System.Windows.Forms.Label Label_cu_in_status { get { return _Label_cu_in_status; } set { _Label_cu_in_status = value; } }

        private global::System.Windows.Forms.Label _Label_pg_xplmt;
        internal virtual System.Windows.Forms.Label Label_pg_xplmt { get { return _Label_pg_xplmt; } set { _Label_pg_xplmt = value; } }

        private global::System.Windows.Forms.Label _Label_pg_xmlmt;
        internal virtual System.Windows.Forms.Label Label_pg_xmlmt { get { return _Label_pg_xmlmt; } set { _Label_pg_xmlmt = value; } }

        private global::System.Windows.Forms.Label _Label_pg_xalm;
        internal virtual System.Windows.Forms.Label Label_pg_xalm { get { return _Label_pg_xalm; } set { _Label_pg_xalm = value; } }

        private global::System.Windows.Forms.Label _Label_pg_xin0;
        internal virtual System.Windows.Forms.Label Label_pg_xin0 { get { return _Label_pg_xin0; } set { _Label_pg_xin0 = value; } }

        private global::System.Windows.Forms.Label _Label_pg_xin1;
        internal virtual System.Windows.Forms.Label Label_pg_xin1 { get { return _Label_pg_xin1; } set { _Label_pg_xin1 = value; } }

        private global::System.Windows.Forms.Label _Label_pg_xin3;
        internal virtual System.Windows.Forms.Label Label_pg_xin3 { get { return _Label_pg_xin3; } set { _Label_pg_xin3 = value; } }

        private global::System.Windows.Forms.Label _Label_pg_xinp;
        internal virtual System.Windows.Forms.Label Label_pg_xinp { get { return _Label_pg_xinp; } set { _Label_pg_xinp = value; } }

        private global::System.Windows.Forms.Label _Label_pg_yplmt;
        internal virtual System.Windows.Forms.Label Label_pg_yplmt { get { return _Label_pg_yplmt; } set { _Label_pg_yplmt = value; } }

        private global::System.Windows.Forms.Label _Label_pg_ymlmt;
        internal virtual System.Windows.Forms.Label Label_pg_ymlmt { get { return _Label_pg_ymlmt; } set { _Label_pg_ymlmt = value; } }

        private global::System.Windows.Forms.Label _Label_pg_yalm;
        internal virtual System.Windows.Forms.Label Label_pg_yalm { get { return _Label_pg_yalm; } set { _Label_pg_yalm = value; } }

        private global::System.Windows.Forms.Label _Label_pg_yin0;
        internal virtual System.Windows.Forms.Label Label_pg_yin0 { get { return _Label_pg_yin0; } set { _Label_pg_yin0 = value; } }

        private global::System.Windows.Forms.Label _Label_pg_yin1;
        internal virtual System.Windows.Forms.Label Label_pg_yin1 { get { return _Label_pg_yin1; } set { _Label_pg_yin1 = value; } }

        private global::System.Windows.Forms.Label _Label_pg_yinp;
        internal virtual System.Windows.Forms.Label Label_pg_yinp { get { return _Label_pg_yinp; } set { _Label_pg_yinp = value; } }

        private global::System.Windows.Forms.GroupBox _GroupBox_pmove;
        internal virtual System.Windows.Forms.GroupBox GroupBox_pmove { get { return _GroupBox_pmove; } set { _GroupBox_pmove = value; } }

        private global::System.Windows.Forms.TextBox _TextBox_settings;
        internal virtual System.Windows.Forms.TextBox TextBox_settings { get { return _TextBox_settings; } set { _TextBox_settings = value; } }

        private global::System.Windows.Forms.TabPage _TabPage6;
        internal virtual System.Windows.Forms.TabPage TabPage6 { get { return _TabPage6; } set { _TabPage6 = value; } }

        private global::System.Windows.Forms.VScrollBar _VScrollBar_cu_out;
        internal virtual System.Windows.Forms.VScrollBar VScrollBar_cu_out { get { return _VScrollBar_cu_out; } set
            {
                System.Windows.Forms.ScrollEventHandler e = new System.Windows.Forms.ScrollEventHandler(VScrollBar_cu_out_Scroll);
                if (_VScrollBar_cu_out != null)
                    _VScrollBar_cu_out.Scroll -= e;
                _VScrollBar_cu_out = value;
                if (_VScrollBar_cu_out != null)
                    _VScrollBar_cu_out.Scroll += e;
            }
        }

        private global::System.Windows.Forms.VScrollBar _VScrollBar_cu_in;
        internal virtual System.Windows.Forms.VScrollBar VScrollBar_cu_in { get { return _VScrollBar_cu_in; } set
            {
                System.Windows.Forms.ScrollEventHandler e = new System.Windows.Forms.ScrollEventHandler(VScrollBar_cu_in_Scroll);
                if (_VScrollBar_cu_in != null)
                    _VScrollBar_cu_in.Scroll -= e;
                _VScrollBar_cu_in = value;
                if (_VScrollBar_cu_in != null)
                    _VScrollBar_cu_in.Scroll += e;
            }
        }

        private global::System.Windows.Forms.TextBox _TextBox_pntmax;
        internal virtual System.Windows.Forms.TextBox TextBox_pntmax { get { return _TextBox_pntmax; } set
            {
                System.Windows.Forms.KeyEventHandler e = new System.Windows.Forms.KeyEventHandler(TextBox_pntmax_KeyDown);
                if (_TextBox_pntmax != null)
                    _TextBox_pntmax.KeyDown -= e;
                _TextBox_pntmax = value;
                if (_TextBox_pntmax != null)
                    _TextBox_pntmax.KeyDown += e;
            }
        }

        private global::System.Windows.Forms.Button _Button_pntmax_set;
        internal virtual System.Windows.Forms.Button Button_pntmax_set { get { return _Button_pntmax_set; } set
            {
                System.EventHandler e = new System.EventHandler(Button_pntmax_set_Click);
                if (_Button_pntmax_set != null)
                    _Button_pntmax_set.Click -= e;
                _Button_pntmax_set = value;
                if (_Button_pntmax_set != null)
                    _Button_pntmax_set.Click += e;
            }
        }

        private global::System.Windows.Forms.Label _Label_JogFeed;
        internal virtual System.Windows.Forms.Label Label_JogFeed { get { return _Label_JogFeed; } set { _Label_JogFeed = value; } }

        private global::System.Windows.Forms.Label _Label_JogDistan;
        internal virtual System.Windows.Forms.Label Label_JogDistan { get { return _Label_JogDistan; } set { _Label_JogDistan = value; } }
    }
}
