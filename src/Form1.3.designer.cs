namespace VB2010_MPC_Monitor
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {
        internal virtual System.Windows.Forms.Label Label_cu_inn2 { get { return _Label_cu_inn2; } set { _Label_cu_inn2 = value; } }

        internal virtual System.Windows.Forms.Label Label_cu_inn3 { get { return _Label_cu_inn3; } set { _Label_cu_inn3 = value; } }

        internal virtual System.Windows.Forms.Label Label_cu_inn4 { get { return _Label_cu_inn4; } set { _Label_cu_inn4 = value; } }

        internal virtual System.Windows.Forms.Label Label_cu_inn5 { get { return _Label_cu_inn5; } set { _Label_cu_inn5 = value; } }

        internal virtual System.Windows.Forms.Label Label_cu_inn6 { get { return _Label_cu_inn6; } set { _Label_cu_inn6 = value; } }

        internal virtual System.Windows.Forms.Label Label_cu_inn7 { get { return _Label_cu_inn7; } set { _Label_cu_inn7 = value; } }

        internal virtual System.Windows.Forms.Button Button_clr_cu_out { get { return _Button_clr_cu_out; } set {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(Button_clr_cu_out_Click);
                if (_Button_clr_cu_out != null)
                    _Button_clr_cu_out.Click -= e;
                _Button_clr_cu_out = value;
                if (_Button_clr_cu_out != null)
                    _Button_clr_cu_out.Click += e;
            }
        }

        internal virtual System.Windows.Forms.Label Label48 { get { return _Label48; } set { _Label48 = value; } }

        internal virtual System.Windows.Forms.TabPage TabPage7 { get { return _TabPage7; } set { _TabPage7 = value; } }

        internal virtual System.Windows.Forms.GroupBox GroupBox_rtc { get { return _GroupBox_rtc; } set { _GroupBox_rtc = value; } }

        internal virtual System.Windows.Forms.Label Label46 { get { return _Label46; } set { _Label46 = value; } }

        internal virtual System.Windows.Forms.Label Label_mpvver { get { return _Label_mpvver; } set { _Label_mpvver = value; } }

        internal virtual System.Windows.Forms.Button Button_rtc_adj { get { return _Button_rtc_adj; } set {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(Button_rtc_adj_Click);
                if (_Button_rtc_adj != null)
                    _Button_rtc_adj.Click -= e;
                _Button_rtc_adj = value;
                if (_Button_rtc_adj != null)
                    _Button_rtc_adj.Click += e;
            }
        }

        internal virtual System.Windows.Forms.Label Label_rtc { get { return _Label_rtc; } set { _Label_rtc = value; } }

        internal virtual System.Windows.Forms.Label Label13 { get { return _Label13; } set { _Label13 = value; } }

        internal virtual System.Windows.Forms.GroupBox GroupBox_cmd { get { return _GroupBox_cmd; } set { _GroupBox_cmd = value; } }

        internal virtual System.Windows.Forms.Label Label47 { get { return _Label47; } set { _Label47 = value; } }

        internal virtual System.Windows.Forms.Button Button_cmd { get { return _Button_cmd; } set {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(Button_cmd_Click);
                if (_Button_cmd != null)
                    _Button_cmd.Click -= e;
                _Button_cmd = value;
                if (_Button_cmd != null)
                    _Button_cmd.Click += e;
            }
        }

        internal virtual System.Windows.Forms.ComboBox ComboBox_cmd { get { return _ComboBox_cmd; } set
            {
                // analysis disable once UseOfImplicitThis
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

        internal virtual System.Windows.Forms.Label Label50 { get { return _Label50; } set { _Label50 = value; } }

        internal virtual System.Windows.Forms.TextBox TextBox_cmd_res { get { return _TextBox_cmd_res; } set { _TextBox_cmd_res = value; } }


        internal virtual System.Windows.Forms.TextBox TextBox_task_list { get { return _TextBox_task_list; } set { _TextBox_task_list = value; } }

        internal virtual System.Windows.Forms.Label Label_cmd_exec { get { return _Label_cmd_exec; } set { _Label_cmd_exec = value; } }

        internal virtual System.Windows.Forms.Label Label51 { get { return _Label51; } set { _Label51 = value; } }

        internal virtual System.Windows.Forms.Button Button_list { get { return _Button_list; } set {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(Button_list_Click);
                if (_Button_list != null)
                    _Button_list.Click -= e;
                _Button_list = value;
                if (_Button_list != null)
                    _Button_list.Click += e;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox_prg { get { return _GroupBox_prg; } set { _GroupBox_prg = value; } }

        internal virtual System.Windows.Forms.Label Label52 { get { return _Label52; } set { _Label52 = value; } }

        internal virtual System.Windows.Forms.Button Button_next { get { return _Button_next; } set {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(Button_next_Click);
                if (_Button_next != null)
                    _Button_next.Click -= e;
                _Button_next = value;
                if (_Button_next != null)
                    _Button_next.Click += e;
            }
        }

        internal virtual System.Windows.Forms.Button Button_listclr { get { return _Button_listclr; } set {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(Button_listclr_Click);
                if (_Button_listclr != null)
                    _Button_listclr.Click -= e;
                _Button_listclr = value;
                if (_Button_listclr != null)
                    _Button_listclr.Click += e;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox_tasklist { get { return _GroupBox_tasklist; } set { _GroupBox_tasklist = value; } }

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader13 { get { return _ColumnHeader13; } set { _ColumnHeader13 = value; } }

        internal virtual System.Windows.Forms.Label Label54 { get { return _Label54; } set { _Label54 = value; } }

        internal virtual System.Windows.Forms.ComboBox ComboBox_beginstep { get { return _ComboBox_beginstep; } set
            {
                // analysis disable once UseOfImplicitThis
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

        internal virtual System.Windows.Forms.Label Label55 { get { return _Label55; } set { _Label55 = value; } }

        internal virtual System.Windows.Forms.TrackBar TrackBar_interval { get { return _TrackBar_interval; } set { _TrackBar_interval = value; } }

        internal virtual System.Windows.Forms.GroupBox GroupBox_log { get { return _GroupBox_log; } set { _GroupBox_log = value; } }

        internal virtual System.Windows.Forms.TextBox TextBox_log { get { return _TextBox_log; } set { _TextBox_log = value; } }


        internal virtual System.Windows.Forms.Button Button_log_top { get { return _Button_log_top; } set
            {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(Button_log_top_Click);
                if (_Button_log_top != null)
                    _Button_log_top.Click -= e;
                _Button_log_top = value;
                if (_Button_log_top != null)
                    _Button_log_top.Click += e;
            }
        }

        internal virtual System.Windows.Forms.Button Button_log_restart { get { return _Button_log_restart; } set
            {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(Button_log_restart_Click);
                if (_Button_log_restart != null)
                    _Button_log_restart.Click -= e;
                _Button_log_restart = value;
                if (_Button_log_restart != null)
                    _Button_log_restart.Click += e;
            }
        }

        internal virtual System.Windows.Forms.Button Button_log_clear { get { return _Button_log_clear; } set
            {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(Button_log_clear_Click);
                if (_Button_log_clear != null)
                    _Button_log_clear.Click -= e;
                _Button_log_clear = value;
                if (_Button_log_clear != null)
                    _Button_log_clear.Click += e;
            }
        }

        internal virtual System.Windows.Forms.Button Button_log_textclear { get { return _Button_log_textclear; } set
            {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(Button_log_textclear_Click);
                if (_Button_log_textclear != null)
                    _Button_log_textclear.Click -= e;
                _Button_log_textclear = value;
                if (_Button_log_textclear != null)
                    _Button_log_textclear.Click += e;
            }
        }

        internal virtual System.Windows.Forms.Label Label_log_notice { get { return _Label_log_notice; } set { _Label_log_notice = value; } }

        internal virtual System.Windows.Forms.Label Label56 { get { return _Label56; } set { _Label56 = value; } }

        internal virtual System.Windows.Forms.Label Label49 { get { return _Label49; } set { _Label49 = value; } }

        internal virtual System.Windows.Forms.Label Label14 { get { return _Label14; } set { _Label14 = value; } }

        internal virtual System.Windows.Forms.ComboBox ComboBox_PortNumber { get { return _ComboBox_PortNumber; } set { _ComboBox_PortNumber = value; } }

        internal virtual System.Windows.Forms.Panel Panel_ComPort { get { return _Panel_ComPort; } set { _Panel_ComPort = value; } }

        internal virtual System.Windows.Forms.ComboBox ComboBox_mpccom { get { return _ComboBox_mpccom; } set { _ComboBox_mpccom = value; } }


        internal virtual System.Windows.Forms.Label Label59 { get { return _Label59; } set { _Label59 = value; } }

        internal virtual System.Windows.Forms.ToolTip ToolTip1 { get { return _ToolTip1; } set { _ToolTip1 = value; } }

        internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem { get { return _FileToolStripMenuItem; } set { _FileToolStripMenuItem = value; } }

        internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem { get { return _ExitToolStripMenuItem; } set { _ExitToolStripMenuItem = value; } }

        internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem1 { get { return _FileToolStripMenuItem1; } set { _FileToolStripMenuItem1 = value; } }

        internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem1 { get { return _ExitToolStripMenuItem1; } set { _ExitToolStripMenuItem1 = value; } }

        internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem2 { get { return _FileToolStripMenuItem2; } set { _FileToolStripMenuItem2 = value; } }

        internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem2 { get { return _ExitToolStripMenuItem2; } set { _ExitToolStripMenuItem2 = value; } }

        internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem3 { get { return _FileToolStripMenuItem3; } set { _FileToolStripMenuItem3 = value; } }

        internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem3 { get { return _ExitToolStripMenuItem3; } set { _ExitToolStripMenuItem3 = value; } }

        internal virtual System.Windows.Forms.MenuStrip MenuStrip1 { get { return _MenuStrip1; } set {
                // analysis disable once UseOfImplicitThis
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

        internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem4 { get { return _FileToolStripMenuItem4; } set { _FileToolStripMenuItem4 = value; } }

        internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem4 { get { return _ExitToolStripMenuItem4; } set
            {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(ExitToolStripMenuItem4_Click);
                if (_ExitToolStripMenuItem4 != null)
                    _ExitToolStripMenuItem4.Click -= e;
                _ExitToolStripMenuItem4 = value;
                if (_ExitToolStripMenuItem4 != null)
                    _ExitToolStripMenuItem4.Click += e;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem OthersToolStripMenuItem { get { return _OthersToolStripMenuItem; } set { _OthersToolStripMenuItem = value; } }

        internal virtual System.Windows.Forms.ToolStripMenuItem VersionToolStripMenuItem { get { return _VersionToolStripMenuItem; } set
            {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(VersionToolStripMenuItem_Click);
                if (_VersionToolStripMenuItem != null)
                    _VersionToolStripMenuItem.Click -= e;
                _VersionToolStripMenuItem = value;
                if (_VersionToolStripMenuItem != null)
                    _VersionToolStripMenuItem.Click += e;
            }
        }

        internal virtual System.Windows.Forms.StatusStrip StatusStrip1 { get { return _StatusStrip1; } set { _StatusStrip1 = value; } }

        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel2 { get { return _ToolStripStatusLabel2; } set { _ToolStripStatusLabel2 = value; } }

        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel3 { get { return _ToolStripStatusLabel3; } set { _ToolStripStatusLabel3 = value; } }

        internal virtual System.Windows.Forms.ToolStripMenuItem ToolToolStripMenuItem { get { return _ToolToolStripMenuItem; } set { _ToolToolStripMenuItem = value; } }

        internal virtual System.Windows.Forms.ToolStripMenuItem DeviceManagerToolStripMenuItem { get { return _DeviceManagerToolStripMenuItem; } set
            {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(DeviceManagerToolStripMenuItem_Click);
                if (_DeviceManagerToolStripMenuItem != null)
                    _DeviceManagerToolStripMenuItem.Click -= e;
                _DeviceManagerToolStripMenuItem = value;
                if (_DeviceManagerToolStripMenuItem != null)
                    _DeviceManagerToolStripMenuItem.Click += e;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem FTM2KToolStripMenuItem { get { return _FTM2KToolStripMenuItem; } set
            {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(FTM2KToolStripMenuItem_Click);
                if (_FTM2KToolStripMenuItem != null)
                    _FTM2KToolStripMenuItem.Click -= e;
                _FTM2KToolStripMenuItem = value;
                if (_FTM2KToolStripMenuItem != null)
                    _FTM2KToolStripMenuItem.Click += e;
            }
        }

        internal virtual System.Windows.Forms.Label Label_flick { get { return _Label_flick; } set { _Label_flick = value; } }

        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1 { get { return _ToolStripStatusLabel1; } set { _ToolStripStatusLabel1 = value; } }

        internal virtual System.Windows.Forms.TabPage TabPage8 { get { return _TabPage8; } set { _TabPage8 = value; } }

        internal virtual System.Windows.Forms.RichTextBox RichTextBox_print { get { return _RichTextBox_print; } set
            {
                // analysis disable once UseOfImplicitThis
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

        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel4 { get { return _ToolStripStatusLabel4; } set { _ToolStripStatusLabel4 = value; } }

        internal virtual System.Windows.Forms.CheckBox CheckBox_print { get { return _CheckBox_print; } set
            {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(CheckBox_print_Click);
                if (_CheckBox_print != null)
                    _CheckBox_print.Click -= e;
                _CheckBox_print = value;
                if (_CheckBox_print != null)
                    _CheckBox_print.Click += e;
            }
        }

        internal virtual System.Windows.Forms.Button Button_printclear { get { return _Button_printclear; } set
            {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(Button_printclear_Click);
                if (_Button_printclear != null)
                    _Button_printclear.Click -= e;
                _Button_printclear = value;
                if (_Button_printclear != null)
                    _Button_printclear.Click += e;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem OptionToolStripMenuItem { get { return _OptionToolStripMenuItem; } set
            {
                // analysis disable once UseOfImplicitThis
                System.EventHandler e = new System.EventHandler(OptionToolStripMenuItem_Click);
                if (_OptionToolStripMenuItem != null)
                    _OptionToolStripMenuItem.Click -= e;
                _OptionToolStripMenuItem = value;
                if (_OptionToolStripMenuItem != null)
                    _OptionToolStripMenuItem.Click += e;
            }
        }
    }
}
