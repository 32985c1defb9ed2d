/*
 * Builds the main monitor window when it loads. The designer controls are gathered into indexed
 * arrays, four buffered list views are created with a button on each row, the port, program and
 * baud selectors are filled, and the window is sized and placed. Form1_Load reads the public sizef
 * factor to scale column widths, button positions and list geometry, and it sets the english flag
 * from the executable name before Change_Text runs. The fields hold state that the other partial
 * files of Form1 share: connection settings, serial reply text and flags, and control arrays whose
 * index matches the row or bit each element shows. Order inside Load matters: the arrays and list
 * views exist before the *_number_disp calls, and the command-line arguments are applied after the
 * default port text and baud selection, so they replace those defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace VB2010_MPC_Monitor
{
    public partial class Form1 : Form
    {
        // Form1 state read across the partial files.
        public bool english = false;
        /// <summary>
        /// Scale factor applied to designed pixel sizes throughout Form1_Load. It must hold its
        /// value before the form loads, because Load multiplies column widths and button X
        /// positions by Width and passes the whole factor to Control.Scale.
        /// </summary>
        public SizeF sizef;
        private Graphics formg;
        /// <summary>
        /// Fixed tab positions, one per page, numbered 0 through 6.
        /// </summary>
        private const int tab_io = 0;
        private const int tab_task = 1;
        private const int tab_vari = 2;
        private const int tab_pnt = 3;
        private const int tab_mbk = 4;
        private const int tab_cunet = 5;
        private const int tab_file = 6;

        private int mpc_port = 0;
        /// <summary>
        /// Default rate of 38400 matches entry 0 of ComboBox_mpccom, which Load selects, so the
        /// field and the selector agree at start.
        /// </summary>
        private int mpc_baud = 38400;
        private int mpc_type = 0;
        private int mpc_ver = 0;
        private int mpc_major_ver = 0;
        private int mpc_minor_ver = 0;

        public string command_ans = "";
        public string command_ans_notirm = "";
        private int command_ans_count = 0;
        private int command_ans_error = 0;
        private string send_command = "";
        private string SerialReadTime = "";
        /// <summary>
        /// Reply wait and write-to-read delay defaults. Their units and use are set where the
        /// serial code reads them, not here.
        /// </summary>
        private int Serial_Readtimeout = 1000;
        private int Serial_WriteReadDelay = 10;
        private int Total_TimeOut_Count = 0;
        private int timeout_count = 0;

        private bool allow_serial_DataReceived = false;
        private bool stop_serial_DataReceived = false;
        private bool serial_Reading = false;
        private string serial_readBuffer = "";
        private bool invoking = false;
        private bool mpc_command_flg = false;

        private bool BKP_Mode = false;
        private bool process_abort = false;
        private string Program_Name = "";
        private string selected_pg = "";
        /// <summary>
        /// Point count shown at start. Load writes it to TextBox_pntmax and to Label_pntmax as
        /// "(Max 7000)", and sets VScrollBar_pnt.Maximum to this value plus 2, giving 7002.
        /// </summary>
        private int default_pntmax = 7000;
        private int print_font_size = 12;
        private bool no_version_check = false;
        private bool error_logging = false;
        private bool HoldScreenSize = false;
        private int Form1MovedTop = 0;
        private int Form1MovedLeft = 0;
        private bool ftmw_start = false;
        private bool menu_active = false;
        private bool startbutton_mouse_enter = false;
        private bool timer_ff = false;
        private bool timer_runable = false;
        private int vari_check_cont = 0;
        private string bkp_prompt_tail = "";
        private bool etx_received = false;
        private bool _IsEventProcessing = false;

        private Button[] Button_op;
        private Button[] Button_mio;
        private Button[] Button_cu_out;
        private Button[] Button_mbkio;
        private Label[] Label_op;
        private Label[] Label_ip;
        private Label[] Label_ipn;
        private Label[] Label_mio;
        private Label[] Label_cu_out;
        private Label[] Label_cu_in;
        private Label[] Label_cu_inn;
        private Label[] Label_mbkio;
        private Label[] Label_pglmt;
        private Label[] Label_pghpt;

        /// <summary>
        /// These five controls are created in code rather than in the designer. Load adds them as
        /// children of list views so they sit inside the header rows.
        /// </summary>
        private CheckBox vari_check = new CheckBox();
        private RadioButton vari_digit_dec = new RadioButton();
        private RadioButton vari_digit_hex = new RadioButton();
        private RadioButton mbk_digit_dec = new RadioButton();
        private RadioButton mbk_digit_hex = new RadioButton();

        /// <summary>
        /// Win32 vertical scroll message number, for use with SendMessage to scroll a window
        /// handle.
        /// </summary>
        private const int WM_VSCROLL = 0x115;
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// Win32 call that fills the given point with the caret position in client coordinates of
        /// the window owning the caret.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int GetCaretPos(ref POINTAPI lpPoint);

        // The partial files read MyApplication.CommonAppDataPath through this: the running application.
        private My.MyApplication MyApplication => My.MyProject.Application;

        private void Form1_Load(object sender, EventArgs e)
        {
            // Widens or narrows only the first column of the three FormVlist list views by
            // sizef.Width. For example, a width of 100 with factor 1.25 becomes 125.
            My.MyProject.Forms.FormVlist.ListView_Constants.Columns[0].Width = (int)Math.Round(My.MyProject.Forms.FormVlist.ListView_Constants.Columns[0].Width * sizef.Width);
            My.MyProject.Forms.FormVlist.ListView_Valiables.Columns[0].Width = (int)Math.Round(My.MyProject.Forms.FormVlist.ListView_Valiables.Columns[0].Width * sizef.Width);
            My.MyProject.Forms.FormVlist.ListView_Array.Columns[0].Width = (int)Math.Round(My.MyProject.Forms.FormVlist.ListView_Array.Columns[0].Width * sizef.Width);

            // ファイル名 MPC_Monitor.exe を MPC_Monitore.exeに変更すると英語になる。
            string exeName = Application.ExecutablePath;
            // Only the bare file name is compared. ToUpper makes the test case-insensitive, so
            // "mpc_monitore.exe" also switches english on, while any other name leaves it false.
            exeName = System.IO.Path.GetFileNameWithoutExtension(exeName);
            if (exeName.ToUpper() == "MPC_MONITORE")
                english = true;

            // Empties the print output box before any text can reach it.
            RichTextBox_print.Clear();

            TabControl1.TabPages.Remove(TabPage7);
            // プログラムの生成時に、オブジェクトのマウントなどを行います。
            Application.Idle += Application_Idle;
            // Height stacks the menu strip, status strip, start panel, the tab control's top
            // offset and its height, plus 40 pixels of margin. Width is the tab control width plus
            // 20.
            Height = MenuStrip1.Height + StatusStrip1.Height + Panel_Start.Height + TabControl1.Top + TabControl1.Height + 40;
            Width = TabControl1.Width + 20;

            // 2004/02/16 [ADD]  ContextMenu のメニュー項目を追加する
            ContextMenuStrip1.Items.Add("キャレット行を編集", null, MethodEdit);
            // Each text entry is bound to its handler method, which runs when that menu item is
            // clicked. ContextMenuStrip2 gets the five BKP commands.
            ContextMenuStrip1.Items.Add("選択範囲コピー", null, MethodCopy);
            ContextMenuStrip1.Items.Add("全コピー", null, MethodAllCopy);
            ContextMenuStrip1.Items.Add("クリア", null, MethodClear);
            ContextMenuStrip1.Items.Add("PRINT", null, MethodPrint);
            ContextMenuStrip2.Items.Add("BKP List", null, MethodBKP_List);
            ContextMenuStrip2.Items.Add("BKP Clear", null, MethodBKP_Clear);
            ContextMenuStrip2.Items.Add("BKP Set", null, MethodBKP_Set);
            ContextMenuStrip2.Items.Add("BKP Cont", null, MethodBKP_Next);
            ContextMenuStrip2.Items.Add("BKP Trace", null, MethodBKP_Trace);

            // オブジェクトのコントロールアレイを構築します。
            Button_op = new Button[8];
            // Array slot n holds designer button n, so an index taken from the array lines up with
            // the matching label in Label_op.
            Button_op[0] = Button_op0;
            Button_op[1] = Button_op1;
            Button_op[2] = Button_op2;
            Button_op[3] = Button_op3;
            Button_op[4] = Button_op4;
            Button_op[5] = Button_op5;
            Button_op[6] = Button_op6;
            Button_op[7] = Button_op7;
            for (int nid = 0; nid <= Button_op.Length - 1; nid++)
            {
                // All eight output buttons share one Click handler.
                Button_op[nid].Click += Button_op_Click;
            }
            Label_op = new Label[8];
            Label_op[0] = Label_op0;
            Label_op[1] = Label_op1;
            Label_op[2] = Label_op2;
            Label_op[3] = Label_op3;
            Label_op[4] = Label_op4;
            Label_op[5] = Label_op5;
            Label_op[6] = Label_op6;
            Label_op[7] = Label_op7;

            Label_ip = new Label[8];
            Label_ip[0] = Label_ip0;
            Label_ip[1] = Label_ip1;
            Label_ip[2] = Label_ip2;
            Label_ip[3] = Label_ip3;
            Label_ip[4] = Label_ip4;
            Label_ip[5] = Label_ip5;
            Label_ip[6] = Label_ip6;
            Label_ip[7] = Label_ip7;

            Label_ipn = new Label[8];
            Label_ipn[0] = Label_ipn0;
            Label_ipn[1] = Label_ipn1;
            Label_ipn[2] = Label_ipn2;
            Label_ipn[3] = Label_ipn3;
            Label_ipn[4] = Label_ipn4;
            Label_ipn[5] = Label_ipn5;
            Label_ipn[6] = Label_ipn6;
            Label_ipn[7] = Label_ipn7;

            Button_mio = new Button[8];
            Button_mio[0] = Button_mio0;
            Button_mio[1] = Button_mio1;
            Button_mio[2] = Button_mio2;
            Button_mio[3] = Button_mio3;
            Button_mio[4] = Button_mio4;
            Button_mio[5] = Button_mio5;
            Button_mio[6] = Button_mio6;
            Button_mio[7] = Button_mio7;
            for (int nid = 0; nid <= Button_mio.Length - 1; nid++)
            {
                // The eight buttons share Button_mio_Click, as the op buttons share theirs.
                Button_mio[nid].Click += Button_mio_Click;
            }
            Label_mio = new Label[8];
            Label_mio[0] = Label_mio0;
            Label_mio[1] = Label_mio1;
            Label_mio[2] = Label_mio2;
            Label_mio[3] = Label_mio3;
            Label_mio[4] = Label_mio4;
            Label_mio[5] = Label_mio5;
            Label_mio[6] = Label_mio6;
            Label_mio[7] = Label_mio7;

            Button_cu_out = new Button[8];
            // The cunet buttons fill the Button_cu_out array in the same 0 to 7 order as their
            // name suffixes.
            Button_cu_out[0] = Button_cunet0;
            Button_cu_out[1] = Button_cunet1;
            Button_cu_out[2] = Button_cunet2;
            Button_cu_out[3] = Button_cunet3;
            Button_cu_out[4] = Button_cunet4;
            Button_cu_out[5] = Button_cunet5;
            Button_cu_out[6] = Button_cunet6;
            Button_cu_out[7] = Button_cunet7;
            for (int nid = 0; nid <= Button_cu_out.Length - 1; nid++)
            {
                Button_cu_out[nid].Click += Button_cu_out_Click;
            }
            Label_cu_out = new Label[8];
            Label_cu_out[0] = Label_cu_out0;
            Label_cu_out[1] = Label_cu_out1;
            Label_cu_out[2] = Label_cu_out2;
            Label_cu_out[3] = Label_cu_out3;
            Label_cu_out[4] = Label_cu_out4;
            Label_cu_out[5] = Label_cu_out5;
            Label_cu_out[6] = Label_cu_out6;
            Label_cu_out[7] = Label_cu_out7;

            Label_cu_in = new Label[8];
            Label_cu_in[0] = Label_cu_in0;
            Label_cu_in[1] = Label_cu_in1;
            Label_cu_in[2] = Label_cu_in2;
            Label_cu_in[3] = Label_cu_in3;
            Label_cu_in[4] = Label_cu_in4;
            Label_cu_in[5] = Label_cu_in5;
            Label_cu_in[6] = Label_cu_in6;
            Label_cu_in[7] = Label_cu_in7;

            Label_cu_inn = new Label[8];
            Label_cu_inn[0] = Label_cu_inn0;
            Label_cu_inn[1] = Label_cu_inn1;
            Label_cu_inn[2] = Label_cu_inn2;
            Label_cu_inn[3] = Label_cu_inn3;
            Label_cu_inn[4] = Label_cu_inn4;
            Label_cu_inn[5] = Label_cu_inn5;
            Label_cu_inn[6] = Label_cu_inn6;
            Label_cu_inn[7] = Label_cu_inn7;

            // The MBK arrays hold 16 entries, twice the eight used by the other I/O groups.
            Button_mbkio = new Button[16];
            Button_mbkio[0] = Button_mbkio0;
            Button_mbkio[1] = Button_mbkio1;
            Button_mbkio[2] = Button_mbkio2;
            Button_mbkio[3] = Button_mbkio3;
            Button_mbkio[4] = Button_mbkio4;
            Button_mbkio[5] = Button_mbkio5;
            Button_mbkio[6] = Button_mbkio6;
            Button_mbkio[7] = Button_mbkio7;
            Button_mbkio[8] = Button_mbkio8;
            Button_mbkio[9] = Button_mbkio9;
            Button_mbkio[10] = Button_mbkio10;
            Button_mbkio[11] = Button_mbkio11;
            Button_mbkio[12] = Button_mbkio12;
            Button_mbkio[13] = Button_mbkio13;
            Button_mbkio[14] = Button_mbkio14;
            Button_mbkio[15] = Button_mbkio15;
            for (int n = 0; n <= Button_mbkio.Length - 1; n++)
            {
                Button_mbkio[n].Click += Button_mbkio_Click;
            }
            Label_mbkio = new Label[16];
            Label_mbkio[0] = Label_mbkio0;
            Label_mbkio[1] = Label_mbkio1;
            Label_mbkio[2] = Label_mbkio2;
            Label_mbkio[3] = Label_mbkio3;
            Label_mbkio[4] = Label_mbkio4;
            Label_mbkio[5] = Label_mbkio5;
            Label_mbkio[6] = Label_mbkio6;
            Label_mbkio[7] = Label_mbkio7;
            Label_mbkio[8] = Label_mbkio8;
            Label_mbkio[9] = Label_mbkio9;
            Label_mbkio[10] = Label_mbkio10;
            Label_mbkio[11] = Label_mbkio11;
            Label_mbkio[12] = Label_mbkio12;
            Label_mbkio[13] = Label_mbkio13;
            Label_mbkio[14] = Label_mbkio14;
            Label_mbkio[15] = Label_mbkio15;

            // Sparse array with a stride of 8 per axis. X uses slots 2 to 4, Y 10 to 12, Z 18 to
            // 20 and U 26 to 28, so each axis's labels sit at axis*8 plus 2, 3 or 4. Slots in
            // between stay null, and 29 is the size needed to reach index 28.
            Label_pglmt = new Label[29];
            Label_pglmt[2] = Label_pg_xplmt;
            Label_pglmt[3] = Label_pg_xmlmt;
            Label_pglmt[4] = Label_pg_xalm;

            Label_pglmt[10] = Label_pg_yplmt;
            Label_pglmt[11] = Label_pg_ymlmt;
            Label_pglmt[12] = Label_pg_yalm;

            Label_pglmt[18] = Label_pg_zplmt;
            Label_pglmt[19] = Label_pg_zmlmt;
            Label_pglmt[20] = Label_pg_zalm;

            Label_pglmt[26] = Label_pg_uplmt;
            Label_pglmt[27] = Label_pg_umlmt;
            Label_pglmt[28] = Label_pg_ualm;

            // Same stride of 8: offsets 0, 1, 3 and 6 within each axis block. For example, Z
            // starts at 16, so Label_pg_zinp is at 16 + 6 = 22. Every other slot stays null.
            Label_pghpt = new Label[33];
            Label_pghpt[0] = Label_pg_xin0;
            Label_pghpt[1] = Label_pg_xin1;
            Label_pghpt[3] = Label_pg_xin3;
            Label_pghpt[6] = Label_pg_xinp;

            Label_pghpt[8] = Label_pg_yin0;
            Label_pghpt[9] = Label_pg_yin1;
            Label_pghpt[11] = Label_pg_yin3;
            Label_pghpt[14] = Label_pg_yinp;

            Label_pghpt[16] = Label_pg_zin0;
            Label_pghpt[17] = Label_pg_zin1;
            Label_pghpt[19] = Label_pg_zin3;
            Label_pghpt[22] = Label_pg_zinp;

            Label_pghpt[24] = Label_pg_uin0;
            Label_pghpt[25] = Label_pg_uin1;
            Label_pghpt[27] = Label_pg_uin3;
            Label_pghpt[30] = Label_pg_uinp;

            // ListViewを新しく生成し表示する
            ListView_task = new BufferedListView();
            GroupBox_tasklist.Controls.Add(ListView_task);
            ListView_task.View = View.Details;
            ListView_task.Location = new Point(10, 20 + 4);
            // Initial height fits four rows plus header room. The height is recomputed below once
            // real row bounds are known.
            ListView_task.Size = new Size(269, 37 * 4 + 45);
            ListView_task.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            ListView_task.CheckBoxes = false;
            // Scrolling is turned off in the list itself; VScrollBar_task, placed beside it below,
            // is the visible scrollbar.
            ListView_task.Scrollable = false;
            ListView_task.AutoSize = false;
            ListView_task.GridLines = true;
            ListView_task.LabelEdit = false;
            ListView_task.HideSelection = false;
            ListView_task.Activation = ItemActivation.Standard;
            ListView_task.Font = new Font("MS UI Gothic", 12.0f, FontStyle.Regular);
            ListView_task.Columns.Add("Task");
            ListView_task.Columns.Add("Step");
            ListView_task.Columns.Add("Status");
            ListView_task.Columns.Add(" Line");
            // Column widths are designed pixel values times sizef.Width. For example, Step at 80
            // with factor 1.5 becomes 120.
            ListView_task.Columns[0].Width = (int)Math.Round(50.0f * sizef.Width);
            ListView_task.Columns[1].Width = (int)Math.Round(80.0f * sizef.Width);
            ListView_task.Columns[2].Width = (int)Math.Round(70.0f * sizef.Width);
            ListView_task.Columns[3].Width = (int)Math.Round(60.0f * sizef.Width);
            ListView_task.Scale(sizef);
            // これから表示するListViewに Item を登録し、SubItem を設定する
            int list_num = 0;
            // Creates rows 0 to 7. Row text is the row number, followed by three empty subitems
            // for Step, Status and Line.
            do
            {
                ListView_task.Items.Add(Conversions.ToString(list_num));
                ListView_task.Items[list_num].SubItems.Add("");
                ListView_task.Items[list_num].SubItems.Add("");
                ListView_task.Items[list_num].SubItems.Add("");

                if (list_num < 8)
                {
                    var button = new Button();
                    button.Click += task_btn_Click;
                    Point button_location = ListView_task.Items[list_num].Position;
                    // The button's X is fixed at the scaled position 210. Its Y is the row top
                    // plus 1, and its height is the row height minus 2, so it sits inside the grid
                    // lines of its row.
                    button_location.X = (int)Math.Round(210f * sizef.Width);
                    button_location.Y = ListView_task.Items[list_num].Bounds.Top + 1;
                    button.Location = button_location;
                    button.Size = new Size(40, ListView_task.Items[list_num].Bounds.Size.Height - 2);
                    ListView_task.Controls.Add(button);
                    // The Tag carries the row index as a string, so the shared task_btn_Click
                    // handler can tell which row's button fired.
                    button.Tag = list_num.ToString();
                    button.BackColor = SystemColors.Control;
                }
                list_num += 1;
            }
            while (!(list_num > 7));

            int mei;
            // ListViewのサイズを再調整する
            mei = ListView_task.Items[0].Bounds.Size.Height + 4;
            ListView_task.Height = mei * 8;

            // VScrollBarのサイズ/位置を調整する
            VScrollBar_task.Location = new Point(ListView_task.Left + ListView_task.Width + 2, ListView_task.Top);
            VScrollBar_task.Height = ListView_task.Height;

            // ListViewを新しく生成し表示する
            ListView_pnt = new BufferedListView();
            TabPage2.Controls.Add(ListView_pnt);
            // mei is the Y just below CheckBox_PlistEnable plus a 4 pixel gap.
            mei = CheckBox_PlistEnable.Top + CheckBox_PlistEnable.Height + 4;
            ListView_pnt.View = View.Details;
            // Y is divided by sizef.Width because Scale(sizef) below multiplies the location
            // again. For example, mei 40 with factor 1.25 gives 32, and scaling returns it to 40.
            ListView_pnt.Location = new Point(145, (int)Math.Round(mei / sizef.Width));
            ListView_pnt.Size = new Size(529, 150);
            ListView_pnt.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            ListView_pnt.CheckBoxes = false;
            ListView_pnt.Scrollable = true;
            ListView_pnt.AutoSize = false;
            ListView_pnt.GridLines = true;
            ListView_pnt.LabelEdit = false;
            ListView_pnt.HideSelection = true;
            ListView_pnt.Font = new Font("MS Gothic", 12.0f, FontStyle.Regular);
            ListView_pnt.Columns.Add("P(n)");
            ListView_pnt.Columns.Add("X");
            ListView_pnt.Columns.Add("Y");
            ListView_pnt.Columns.Add("U");
            ListView_pnt.Columns.Add("Z");
            ListView_pnt.Columns.Add(" SETP");
            ListView_pnt.Columns[0].Width = (int)Math.Round(60.0f * sizef.Width);
            ListView_pnt.Columns[1].Width = (int)Math.Round(100.0f * sizef.Width);
            ListView_pnt.Columns[2].Width = (int)Math.Round(100.0f * sizef.Width);
            ListView_pnt.Columns[3].Width = (int)Math.Round(100.0f * sizef.Width);
            ListView_pnt.Columns[4].Width = (int)Math.Round(100.0f * sizef.Width);
            ListView_pnt.Columns[5].Width = (int)Math.Round(60.0f * sizef.Width);
            ListView_pnt.Scale(sizef);
            // これから表示するListViewに Item を登録し、SubItem を設定する
            int List_No = 0;
            // Creates rows 0 to 4 with four empty subitems for X, Y, U and Z. The SETP column gets
            // no subitem; the row button drawn at scaled X 470 occupies it.
            do
            {
                ListView_pnt.Items.Add(List_No.ToString());
                ListView_pnt.Items[List_No].SubItems.Add("");
                ListView_pnt.Items[List_No].SubItems.Add("");
                ListView_pnt.Items[List_No].SubItems.Add("");
                ListView_pnt.Items[List_No].SubItems.Add("");

                if (List_No < 5)
                {
                    var button = new Button();
                    button.Click += pnt_btn_Click;
                    Point button_location = ListView_pnt.Items[List_No].Position;
                    button_location.X = (int)Math.Round(470f * sizef.Width);
                    button_location.Y = ListView_pnt.Items[List_No].Bounds.Top + 1;
                    button.Location = button_location;
                    button.Size = new Size(40, ListView_pnt.Items[List_No].Bounds.Size.Height - 2);
                    ListView_pnt.Controls.Add(button);
                    // Row index in Tag lets pnt_btn_Click identify the clicked row.
                    button.Tag = List_No.ToString();
                    button.BackColor = SystemColors.Control;
                }
                List_No += 1;
            }
            while (!(List_No > 4));

            // ListViewのサイズを再調整する
            mei = ListView_pnt.Items[0].Bounds.Size.Height + 6;
            ListView_pnt.Height = mei * 5;

            // VScrollBarのサイズ/位置を調整する
            VScrollBar_pnt.Location = new Point(ListView_pnt.Left + ListView_pnt.Width + 2, ListView_pnt.Top);
            VScrollBar_pnt.Height = ListView_pnt.Height;
            // The scrollbar range is the point count plus 2, so 7000 gives 7002.
            VScrollBar_pnt.Maximum = default_pntmax + 2;

            // ListViewを新しく生成し表示する
            ListView_vari = new BufferedListView();
            GroupBox_varimon.Controls.Add(ListView_vari);
            ListView_vari.View = View.Details;
            ListView_vari.Location = new Point(10, 20);
            ListView_vari.Size = new Size(685, 189);
            ListView_vari.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            // Row checkboxes and in-place label editing are on, so the first column's text can be
            // typed directly into the list.
            ListView_vari.CheckBoxes = true;
            ListView_vari.Scrollable = false;
            ListView_vari.AutoSize = false;
            ListView_vari.GridLines = true;
            ListView_vari.LabelEdit = true;
            ListView_vari.HideSelection = true;
            ListView_vari.Font = new Font("MS Gothic", 12.0f, FontStyle.Regular);
            // Leading spaces in the header leave room for vari_check, which Load places at (4,4)
            // over this header.
            ListView_vari.Columns.Add("    Variable");
            ListView_vari.Columns.Add("Value");
            ListView_vari.Columns.Add(" Mod");
            ListView_vari.Columns[0].Width = (int)Math.Round(140.0f * sizef.Width);
            ListView_vari.Columns[1].Width = (int)Math.Round(485.0f * sizef.Width);
            ListView_vari.Columns[2].Width = (int)Math.Round(50.0f * sizef.Width);
            ListView_vari.Scale(sizef);
            // これから表示するListViewに Item を登録し、SubItem を設定する
            List_No = 0;
            // Creates rows 0 to 7. Each row has empty name and value texts and a button at scaled
            // X 631, in the Mod column. The row index is stored in Tag for vari_btn_Click.
            do
            {
                ListView_vari.Items.Add("");
                ListView_vari.Items[List_No].SubItems.Add("");

                var button = new Button();
                button.Click += vari_btn_Click;
                Point button_location = ListView_vari.Items[List_No].Position;
                button_location.X = (int)Math.Round(631f * sizef.Width);
                button_location.Y = ListView_vari.Items[List_No].Bounds.Top + 1;
                button.Location = button_location;
                button.Size = new Size(40, ListView_vari.Items[List_No].Bounds.Size.Height - 2);
                ListView_vari.Controls.Add(button);
                button.Tag = List_No.ToString();
                button.BackColor = SystemColors.Control;

                List_No += 1;
            }
            while (!(List_No > 7));

            // ListViewのサイズを再調整する
            mei = ListView_vari.Items[0].Bounds.Size.Height + 4;
            ListView_vari.Height = mei * 8;

            // Valiable check の追加
            vari_check.CheckedChanged += vari_check_CheckedChanged;
            vari_check.Location = new Point(4, 4);
            vari_check.Size = new Size(14, 14);
            ListView_vari.Controls.Add(vari_check);
            vari_check.BackColor = Color.Transparent;

            // The Dec and Hex buttons share ListView_vari as their parent, which makes them one
            // mutually exclusive group. Dec starts checked.
            vari_digit_dec.Location = new Point(220, 4);
            vari_digit_dec.Size = new Size(50, 14);
            vari_digit_dec.Text = "Dec";
            vari_digit_dec.Font = new Font("MS Gothic", 9.0f, FontStyle.Regular);
            vari_digit_dec.TextAlign = ContentAlignment.TopCenter;
            ListView_vari.Controls.Add(vari_digit_dec);
            vari_digit_dec.BackColor = Color.Transparent;
            vari_digit_dec.Checked = true;
            vari_digit_hex.Location = new Point(270, 4);
            vari_digit_hex.Size = new Size(45, 14);
            vari_digit_hex.Text = "Hex";
            vari_digit_hex.Font = new Font("MS Gothic", 9.0f, FontStyle.Regular);
            ListView_vari.Controls.Add(vari_digit_hex);
            vari_digit_hex.BackColor = Color.Transparent;
            // Only the two radio buttons are scaled by sizef; the header checkbox keeps its fixed
            // 14 by 14 size and position.
            vari_digit_hex.Scale(sizef);
            vari_digit_dec.Scale(sizef);

            ToolStripStatusLabel1.Text = "";
            ToolStripStatusLabel2.Text = "";
            ToolStripStatusLabel3.Text = "";
            ToolStripStatusLabel4.Text = "";
            ToolStripStatusLabel5.Text = "";
            ToolStripStatusLabel6.Text = "";

            // The settings text box, the tab pages, the breakpoint group and the I/O, P0 and
            // counter groups all start hidden or disabled; nothing in Load turns them back on.
            TextBox_settings.Visible = false;
            TabControl1.Enabled = false;

            GroupBox_BKP.Visible = false;
            GroupBox_BKP.Enabled = false;

            // The text box and the label both start from default_pntmax, so they show the same
            // value at start.
            TextBox_pntmax.Text = Conversions.ToString(default_pntmax);
            Label_pntmax.Text = "(Max " + Conversions.ToString(default_pntmax) + ")";

            // ポートの Enable
            GroupBox_pg_io.Enabled = false;

            // PNT(P0)の Enable
            GroupBox_pntP0.Enabled = false;

            // カウンタの Enable
            GroupBox_Counter.Enabled = false;


            // Port choices are the integers 1 to 99. The text "Sel" is not one of the entries, so
            // no port is selected at start.
            int port = 1;
            do
            {
                ComboBox_PortNumber.Items.Add(port);
                port += 1;
            }
            while (!(port > 99));
            ComboBox_PortNumber.Text = "Sel";

            // Program selector holds "none" followed by "0" to "17", 19 entries in all.
            // selected_pg starts as "none".
            ComboBox_pgsel.Items.Add("none");
            int Index = 0;
            do
            {
                ComboBox_pgsel.Items.Add(Index.ToString());
                Index += 1;
            }
            while (!(Index > 17));
            ComboBox_pgsel.Text = "none";
            selected_pg = ComboBox_pgsel.Text;

            // Index 0 is 38400 and index 1 is 115200. This order is what the second command-line
            // argument selects below.
            ComboBox_mpccom.Items.Add("38400bps");
            ComboBox_mpccom.Items.Add("115200bps");
            ComboBox_mpccom.SelectedIndex = 0;

            Label_op_status.Text = "";
            Label_ip_status.Text = "";
            Label_mio_status.Text = "";
            Label_cu_out_status.Text = "";
            Label_cu_in_status.Text = "";
            Label_cmd_exec.Text = "";

            // The log notice label stays hidden until other code shows it.
            Label_log_notice.Hide();

            Label_proc.Text = "";

            // These calls come after the list views and control arrays above have been built and
            // filled with rows.
            task_number_disp();
            pnt_number_disp();

            op_number_disp();
            ip_number_disp();
            mio_number_disp();
            mbkio_number_disp();
            cunet_out_number_disp();
            cunet_in_number_disp();

            RichTextBox_print.Font = new Font("ＭＳ ゴシック", 12.0f, FontStyle.Regular);
            RichTextBox_print.Height = 285;

            // The MBK list is built the same way: eight rows, each with an empty value subitem and
            // a Mod button at scaled X 210 tagged with its row index for mbk_btn_Click.
            ListView_mbk = new BufferedListView();
            GroupBox_mbk_dt.Controls.Add(ListView_mbk);
            ListView_mbk.Font = new Font("MS Gothic", 12.0f, FontStyle.Regular);
            ListView_mbk.View = View.Details;
            ListView_mbk.Location = new Point(190, 20);
            ListView_mbk.Size = new Size(260, 180);
            ListView_mbk.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            ListView_mbk.Scrollable = false;
            ListView_mbk.AutoSize = false;
            ListView_mbk.GridLines = true;
            ListView_mbk.LabelEdit = false;
            ListView_mbk.HideSelection = true;
            ListView_mbk.Columns.Add("MBK(n)");
            ListView_mbk.Columns.Add("Value");
            ListView_mbk.Columns.Add(" Mod");
            ListView_mbk.Columns[0].Width = (int)Math.Round(70.0f * sizef.Width);
            ListView_mbk.Columns[1].Width = (int)Math.Round(135.0f * sizef.Width);
            ListView_mbk.Columns[2].Width = (int)Math.Round(50.0f * sizef.Width);
            ListView_mbk.Scale(sizef);
            // これから表示するListViewに Item を登録し、SubItem を設定する
            List_No = 0;
            do
            {
                ListView_mbk.Items.Add("");
                ListView_mbk.Items[List_No].SubItems.Add("");

                var button = new Button();
                button.Click += mbk_btn_Click;
                Point button_location = ListView_mbk.Items[List_No].Position;
                button_location.X = (int)Math.Round(210f * sizef.Width);
                button_location.Y = ListView_mbk.Items[List_No].Bounds.Top + 1;
                button.Location = button_location;
                button.Size = new Size(40, ListView_mbk.Items[List_No].Bounds.Size.Height - 2);
                ListView_mbk.Controls.Add(button);
                button.Tag = List_No.ToString();
                button.BackColor = SystemColors.Control;

                List_No += 1;
            }
            while (!(List_No > 7));

            // ListViewのサイズを再調整する
            mei = ListView_mbk.Items[0].Bounds.Size.Height + 4;
            ListView_mbk.Height = mei * 8;

            // VScrollBarのサイズ/位置を調整する
            VScrollBar_mbkdt.Location = new Point(ListView_mbk.Left + ListView_mbk.Width, ListView_mbk.Top);
            VScrollBar_mbkdt.Height = ListView_mbk.Height;

            // D and H share ListView_mbk as their parent, so they form a group separate from the
            // Dec/Hex pair in ListView_vari. D starts checked.
            mbk_digit_dec.Location = new Point(125, 3);
            mbk_digit_dec.Size = new Size(35, 14);
            mbk_digit_dec.Text = "D";
            mbk_digit_dec.Font = new Font("MS UI Gothic", 9.0f, FontStyle.Regular);
            ListView_mbk.Controls.Add(mbk_digit_dec);
            mbk_digit_dec.BackColor = Color.Transparent;
            mbk_digit_dec.Checked = true;
            mbk_digit_hex.Location = new Point(160, 3);
            mbk_digit_hex.Size = new Size(35, 14);
            mbk_digit_hex.Text = "H";
            mbk_digit_hex.Font = new Font("MS UI Gothic", 9.0f, FontStyle.Regular);
            ListView_mbk.Controls.Add(mbk_digit_hex);
            mbk_digit_hex.BackColor = Color.Transparent;
            mbk_digit_hex.Scale(sizef);
            mbk_digit_dec.Scale(sizef);

            mbk_number_disp();

            // Runs after every control exists, and after english was set from the executable name
            // at the top of Load.
            Change_Text();

            // Puts the window at 100,100 before Read_Settings is called.
            Top = 100;
            Left = 100;

            Read_Settings();

            // With at least one argument, the first one becomes the port selector's text,
            // replacing "Sel".
            if (My.MyProject.Application.CommandLineArgs.Count > 0)
            {
                // FTMW2Kから起動
                ComboBox_PortNumber.Text = My.MyProject.Application.CommandLineArgs[0];
                // A second command-line argument, where given, must be "0" or "1" to match the two
                // baud-rate entries added above.
                if (My.MyProject.Application.CommandLineArgs.Count > 1)
                    ComboBox_mpccom.SelectedIndex = Conversions.ToInteger(My.MyProject.Application.CommandLineArgs[1]);
                // The tooltip tells the user how to hand control back to the program that started
                // this monitor. ftmw_start records that launch mode.
                ToolTip1.SetToolTip(Button_Start, "FTMW2Kに制御を移す場合は" + "\r\n" + "FTMW2Kの Stop MPC Monitor ボタンを押してください");
                ftmw_start = true;
            }
            else
            {
                // With no arguments, the start button gets an empty tooltip.
                ToolTip1.SetToolTip(Button_Start, "");
            }

            Text = "MPC Monitor";

            // Two spaces of text, with the image at index 6 of ImageList1 shown on the label.
            Label_flick.Text = "  ";
            Label_flick.Image = ImageList1.Images[6];
        }
    }
}
