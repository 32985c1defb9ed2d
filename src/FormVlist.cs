/*
 * Sends the VLIST command through Form1.MPC_Command and splits the reply in Form1.command_ans into
 * three sections: constants, variables and arrays. Each section fills one ListView, which sorts by
 * clicking its header. Form1.ListView_vari is disabled while this form is shown and enabled again
 * when it closes. OK saves each list's selected and top row, and the next Shown event restores
 * them unless the constants list is empty, in which case the lists are read again. Double-clicking
 * a variable asks for its value and shows it in Dialog_Vlist, and Add Watch writes the variable
 * name into the first empty row of eight watch rows in Form1.ListView_vari.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VB2010_MPC_Monitor.My;

namespace VB2010_MPC_Monitor
{
    public partial class FormVlist : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the ListView that was last right-clicked, so the shared Copy menu item copies from
        /// that list. It starts as an empty ListView with no selection, so Copy does nothing until
        /// a list has been right-clicked.
        /// </summary>
        private System.Windows.Forms.ListView listview;

        public FormVlist()
        {
            // Form events are hooked here before InitializeComponent runs; control events are
            // wired by the designer property setters when InitializeComponent assigns each
            // control.
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormVlist_FormClosed);
            Shown += new System.EventHandler(FormVlist_Shown);
            Load += new System.EventHandler(FormVlist_Load);

            listview = new System.Windows.Forms.ListView();
            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
        }

        /// <summary>
        /// Shrinks Button_Start to 1x1 pixel, so it is practically invisible, but it stays in
        /// Panel1 and its Click still calls Form1.Stop_Proc.
        /// </summary>
        private void FormVlist_Load(object sender, System.EventArgs e)
        {
            Button_Start.Width = 1;
            Button_Start.Height = 1;
        }

        /// <summary>
        /// Flips between descending and any other state. The designer leaves Sorting at None, so a
        /// first click before any read gives ascending order. After VlistRead has set Ascending,
        /// the first click gives descending. The header text changes to show the current order.
        /// </summary>
        private void ListView_Constants_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            if (ListView_Constants.Sorting == System.Windows.Forms.SortOrder.Ascending)
            {
                ListView_Constants.Sorting = System.Windows.Forms.SortOrder.Descending;
                ListView_Constants.Columns[0].Text = "Constants (ZtoA)";
            }
            else
            {
                ListView_Constants.Sorting = System.Windows.Forms.SortOrder.Ascending;
                ListView_Constants.Columns[0].Text = "Constants (AtoZ)";
            }
        }

        private void ListView_Valiables_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            if (ListView_Valiables.Sorting == System.Windows.Forms.SortOrder.Ascending)
            {
                ListView_Valiables.Sorting = System.Windows.Forms.SortOrder.Descending;
                ListView_Valiables.Columns[0].Text = "Valiables (ZtoA)";
            }
            else
            {
                ListView_Valiables.Sorting = System.Windows.Forms.SortOrder.Ascending;
                ListView_Valiables.Columns[0].Text = "Valiables (AtoZ)";
            }
        }

        private void ListView_Array_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            if (ListView_Array.Sorting == System.Windows.Forms.SortOrder.Ascending)
            {
                ListView_Array.Sorting = System.Windows.Forms.SortOrder.Descending;
                ListView_Array.Columns[0].Text = "Arrays (ZtoA)";
            }
            else
            {
                ListView_Array.Sorting = System.Windows.Forms.SortOrder.Ascending;
                ListView_Array.Columns[0].Text = "Arrays (AtoZ)";
            }
        }

        /// <summary>
        /// Cancels every user resize of a column. NewWidth is set back to the current width, so the
        /// column keeps its designer width of 170.
        /// </summary>
        private void ListView_Constants_ColumnWidthChanging(object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e)
        {
            e.NewWidth = ListView_Constants.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        private void ListView_Valiables_ColumnWidthChanging(object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e)
        {
            e.NewWidth = ListView_Valiables.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        private void ListView_Array_ColumnWidthChanging(object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e)
        {
            e.NewWidth = ListView_Array.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        /// <summary>
        /// Saves, for each list with a selection, the index of the first selected item and the
        /// index of the top visible row. FormVlist_Shown uses these values the next time the form
        /// is shown. A list with no selection keeps the values saved the previous time.
        /// </summary>
        private void OK_Button_Click(object sender, System.EventArgs e)
        {
            // indexを取得
            if (ListView_Constants.SelectedItems.Count > 0)
            {
                ListView_Constants_idx = ListView_Constants.SelectedItems[0].Index;
                ListView_Constants_topidx = ListView_Constants.TopItem.Index;
            }
            if (ListView_Valiables.SelectedItems.Count > 0)
            {
                ListView_Valiables_idx = ListView_Valiables.SelectedItems[0].Index;
                ListView_Valiables_topidx = ListView_Valiables.TopItem.Index;
            }
            if (ListView_Array.SelectedItems.Count > 0)
            {
                ListView_Array_idx = ListView_Array.SelectedItems[0].Index;
                ListView_Array_topidx = ListView_Array.TopItem.Index;
            }

            Close();
        }

        private void ListView_Constants_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// ReadValue fills Dialog_Vlist and returns false after reporting an error, so the dialog
        /// only opens when the read succeeded.
        /// </summary>
        private void ListView_Valiables_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 指定したインデックスの値を取得する
            if (ReadValue())
            {
                MyProject.Forms.Dialog_Vlist.ShowDialog();
            }
        }

        /// <summary>
        /// Does the same work as AddWatchToolStripMenuItem_Click, but first moves focus to
        /// OK_Button. The designer sets this button to Visible = false.
        /// </summary>
        private void Button_AddWatch_Click(object sender, System.EventArgs e)
        {
            OK_Button.Focus();
            if (ListView_Valiables.SelectedItems.Count == 0)
            {
                if (!MyProject.Forms.Form1.english)
                {
                    System.Windows.Forms.MessageBox.Show("項目が選択されていません");
                    return;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Item is not selected");
                    return;
                }
            }
            int ii;
            System.Windows.Forms.ListViewItem item;

            item = ListView_Valiables.SelectedItems[0];
            // Watch登録されていないか?
            for (ii = 0; ii <= 7; ii++)
            {
                // Compares trimmed names ordinally, so case matters but trailing spaces do not: "A
                // " and "A" count as already registered. All eight rows 0 to 7 of
                // Form1.ListView_vari must exist, or indexing throws.
                if (string.CompareOrdinal(MyProject.Forms.Form1.ListView_vari.Items[ii].Text.Trim(), item.Text.Trim()) == 0)
                {
                    if (!MyProject.Forms.Form1.english)
                    {
                        System.Windows.Forms.MessageBox.Show("既に登録されています");
                        return;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Already registered");
                        return;
                    }
                }
            }
            // 上から順に空いているならば登録
            for (ii = 0; ii <= 7; ii++)
            {
                // The empty test is not trimmed, so a row that holds only spaces counts as
                // occupied.
                if (string.CompareOrdinal(MyProject.Forms.Form1.ListView_vari.Items[ii].Text, "") == 0)
                {
                    MyProject.Forms.Form1.ListView_vari.Items[ii].Text = item.Text;
                    break;
                }
            }
            // ii only passes 7 when the loop ends without break, which means none of the eight
            // rows was empty.
            if (ii > 7)
            {
                if (!MyProject.Forms.Form1.english)
                {
                    System.Windows.Forms.MessageBox.Show("これ以上登録できません");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Can not register any more");
                }
            }
        }

        /// <summary>
        /// Builds the text in TextBox_Vlist by assigning SelectedText, which inserts at the caret,
        /// so each assignment appends. Each section starts with its column header, including any
        /// sort suffix, and lists items in the collection's current order. SelectAll and Copy then
        /// put the whole text on the clipboard. The text box sits at x=717, outside the 674-wide
        /// client area, and is also hidden.
        /// </summary>
        private void Button_CopyToClipboard_Click(object sender, System.EventArgs e)
        {
            // その他の処理
            TextBox_Vlist.Hide();
            // TextBoxの内容を全てクリア
            TextBox_Vlist.Clear();
            // TextBoxに文字を追加
            TextBox_Vlist.SelectedText = "--- " + ListView_Constants.Columns[0].Text + " ---\r\n";
            int ii;
            for (ii = 0; ii <= ListView_Constants.Items.Count - 1; ii++)
            {
                TextBox_Vlist.SelectedText = ListView_Constants.Items[ii].Text + "\r\n";
            }
            TextBox_Vlist.SelectedText = "\r\n--- " + ListView_Valiables.Columns[0].Text + " ---\r\n";
            for (ii = 0; ii <= ListView_Valiables.Items.Count - 1; ii++)
            {
                TextBox_Vlist.SelectedText = ListView_Valiables.Items[ii].Text + "\r\n";
            }
            TextBox_Vlist.SelectedText = "\r\n--- " + ListView_Array.Columns[0].Text + " ---\r\n";
            for (ii = 0; ii <= ListView_Array.Items.Count - 1; ii++)
            {
                TextBox_Vlist.SelectedText = ListView_Array.Items[ii].Text + "\r\n";
            }
            // TextBoxの文字列を全て選択状態にする
            TextBox_Vlist.SelectAll();
            // TextBoxの文字列をクリップボードにコピー
            TextBox_Vlist.Copy();

            OK_Button.Focus();
        }

        /// <summary>
        /// Reads only when the constants list is empty, that is on the first show or after a read
        /// that filled nothing. Otherwise the previous lists are kept and their view is restored.
        /// Setting Sorting to None and back forces the items to re-sort, since assigning the same
        /// value again would not. The constants list needs no Count check here, because this branch
        /// only runs when it has items.
        /// </summary>
        private void FormVlist_Shown(object sender, System.EventArgs e)
        {
            MyProject.Forms.Form1.ListView_vari.Enabled = false;
            if (ListView_Constants.Items.Count == 0)
            {
                VlistRead();
            }
            else
            {
                System.Windows.Forms.SortOrder savesort;
                savesort = ListView_Constants.Sorting;
                ListView_Constants.Sorting = System.Windows.Forms.SortOrder.None;
                ListView_Constants.Sorting = savesort;
                // Scrolling to the last item first means the next EnsureVisible moves the view up
                // only until the saved row appears, so the saved row becomes the top row. For
                // example, with 100 items and a saved top index of 20, the view goes to the bottom
                // and then back up until row 20 is first.
                ListView_Constants.EnsureVisible(ListView_Constants.Items.Count - 1);
                ListView_Constants.EnsureVisible(ListView_Constants_topidx);
                ListView_Constants.Items[ListView_Constants_idx].Focused = true;

                savesort = ListView_Valiables.Sorting;
                ListView_Valiables.Sorting = System.Windows.Forms.SortOrder.None;
                ListView_Valiables.Sorting = savesort;
                if (ListView_Valiables.Items.Count > 0)
                {
                    ListView_Valiables.EnsureVisible(ListView_Valiables.Items.Count - 1);
                    ListView_Valiables.EnsureVisible(ListView_Valiables_topidx);
                    ListView_Valiables.Items[ListView_Valiables_idx].Focused = true;
                }

                savesort = ListView_Array.Sorting;
                ListView_Array.Sorting = System.Windows.Forms.SortOrder.None;
                ListView_Array.Sorting = savesort;
                if (ListView_Array.Items.Count > 0)
                {
                    ListView_Array.EnsureVisible(ListView_Array.Items.Count - 1);
                    ListView_Array.EnsureVisible(ListView_Array_topidx);
                    ListView_Array.Items[ListView_Array_idx].Focused = true;
                }
                ListView_Valiables.Focus();
            }

        }

        /// <summary>
        /// Hiding Panel1 uncovers Label1 ("Reading VLIST"). Panel1 was added to Controls first, so
        /// it lies on top of the label. DoEvents lets the window repaint before the blocking
        /// command runs.
        /// </summary>
        private void VlistRead()
        {
            // VLIST情報読み
            string strin, cmd;
            int pos;
            string defstr = "", ans, conststr, varistr;
            int aaa;
            string conststr_h = "Constants list", varistr_h = "Valiables list";
            string arraystr_h = "Array list";
            int ii;
            string[] buf, buf_s;
            cmd = "VLIST";
            Panel1.Visible = false;
            System.Windows.Forms.Application.DoEvents();
            // Timeoutを10S
            int savetimeout;
            // The serial read timeout is raised to 10000 ms for this long reply. The finally block
            // restores the saved value on both success and failure.
            savetimeout = MyProject.Forms.Form1.SerialPort1.ReadTimeout;
            try
            {
                MyProject.Forms.Form1.SerialPort1.ReadTimeout = 10000;
                strin = MyProject.Forms.Form1.MPC_Command(cmd);
                // Writes the reply back into Form1.command_ans with every tab removed, before the
                // headers are searched for.
                MyProject.Forms.Form1.command_ans = MyProject.Forms.Form1.command_ans.Replace("\t", "");
                // If the reply contains ■, it uses the Japanese section headers, and the three
                // header strings are switched to match.
                if (MyProject.Forms.Form1.command_ans.IndexOf("■") >= 0)
                {
                    conststr_h = "■定数リスト";
                    varistr_h = "■変数リスト";
                    arraystr_h = "■配列リスト";
                }
                aaa = MyProject.Forms.Form1.command_ans.IndexOf(conststr_h);
                int siwake = MyProject.Forms.Form1.command_ans.IndexOf(varistr_h);
                int arrayidx = MyProject.Forms.Form1.command_ans.IndexOf(arraystr_h);
                // The start of each section skips its header plus two more characters. For
                // example, with "Constants list" (14 characters) at index 0, pos is 16. A missing
                // header makes IndexOf return -1, and the Substring calls then throw, which goes
                // to the catch below.
                pos = aaa + conststr_h.Length + 2;
                // 定数リスト取得
                conststr = MyProject.Forms.Form1.command_ans.Substring(pos, siwake - pos);
                // 変数リスト取得
                pos = siwake + varistr_h.Length + 2;
                varistr = MyProject.Forms.Form1.command_ans.Substring(pos, arrayidx - pos);
                // 配列リスト取得
                pos = arrayidx + arraystr_h.Length + 2;
                ans = MyProject.Forms.Form1.command_ans.Substring(pos);

                // 定数リスト
                ListView_Constants.Items.Clear();
                // Sorting is set to Ascending before items are added, so each item goes into
                // sorted order, and the header text matches that state.
                ListView_Constants.Sorting = System.Windows.Forms.SortOrder.Ascending;
                ListView_Constants.Columns[0].Text = "Constants (AtoZ)";
                conststr = conststr.Trim();
                buf = conststr.Split('\n');
                for (ii = 0; ii <= buf.Count() - 1; ii++)
                {
                    buf_s = buf[ii].Split(' ');
                    // The inner loop stops at Count - 2, so the last space-separated token of
                    // every line is never added. Empty tokens and tokens containing ":" are
                    // dropped. For example, the line "A B C" adds only A and B.
                    for (aaa = 0; aaa <= buf_s.Count() - 2; aaa++)
                    {
                        defstr = buf_s[aaa].Trim();
                        if (!(defstr.Length == 0) & defstr.IndexOf(":") < 0)
                        {
                            ListView_Constants.Items.Add(defstr);
                        }
                    }
                }
                // The section's last line is shown in full in the count label below the list.
                Label_Constants.Text = buf[buf.Count() - 1];
                // 変数リスト
                ListView_Valiables.Items.Clear();
                ListView_Valiables.Sorting = System.Windows.Forms.SortOrder.Ascending;
                ListView_Valiables.Columns[0].Text = "Valiables (AtoZ)";
                varistr = varistr.Trim();
                buf = varistr.Split('\n');
                for (ii = 0; ii <= buf.Count() - 1; ii++)
                {
                    buf_s = buf[ii].Split(' ');
                    for (aaa = 0; aaa <= buf_s.Count() - 2; aaa++)
                    {
                        defstr = buf_s[aaa].Trim();
                        if (!(defstr.Length == 0) & defstr.IndexOf(":") < 0)
                        {
                            ListView_Valiables.Items.Add(defstr);
                        }
                    }
                }
                Label_Valiables.Text = buf[buf.Count() - 1];
                // 配列リスト
                ListView_Array.Items.Clear();
                ListView_Array.Sorting = System.Windows.Forms.SortOrder.Ascending;
                ListView_Array.Columns[0].Text = "Arrays (AtoZ)";
                ans = ans.Trim();
                buf = ans.Split('\n');
                for (ii = 0; ii <= buf.Count() - 1; ii++)
                {
                    buf_s = buf[ii].Split(' ');
                    for (aaa = 0; aaa <= buf_s.Count() - 2; aaa++)
                    {
                        defstr = buf_s[aaa].Trim();
                        if (!(defstr.Length == 0) & defstr.IndexOf(":") < 0)
                        {
                            ListView_Array.Items.Add(defstr);
                        }
                    }
                }
                Label_Array.Text = buf[buf.Count() - 1];
                return;
            }
            catch (System.Exception ex)
            {
                // Reports the error together with the command and closes the form. The finally
                // block still restores the timeout and shows the panel again.
                System.Windows.Forms.MessageBox.Show(ex.Message + "\r\n" + cmd, "MPC Monitor");
                Close();
                return;
            }
            finally
            {
                MyProject.Forms.Form1.SerialPort1.ReadTimeout = savetimeout;
                Panel1.Visible = true;
                ListView_Valiables.Focus();
            }
        }

        /// <summary>
        /// Reads all three lists again. The indexes saved by OK are kept, and FormVlist_Shown uses
        /// them on a later show.
        /// </summary>
        private void Button_ReRead_Click(object sender, System.EventArgs e)
        {
            VlistRead();
        }

        /// <summary>
        /// On a right-click, records this list as the Copy source and opens the shared menu at the
        /// screen cursor position. Add Watch is shown only from the variables list.
        /// </summary>
        private void ListView_Valiables_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 右クリックかどうかを調べる
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // コンテキストメニューを表示
                listview = ((System.Windows.Forms.ListView)(sender));
                System.Drawing.Point cursor_pos = System.Windows.Forms.Cursor.Position;

                AddWatchToolStripMenuItem.Visible = true;

                ContextMenuStrip_Valiables.Show(cursor_pos);
            }
        }

        private void ListView_Constants_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 右クリックかどうかを調べる
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // コンテキストメニューを表示
                listview = ((System.Windows.Forms.ListView)(sender));
                System.Drawing.Point cursor_pos = System.Windows.Forms.Cursor.Position;

                AddWatchToolStripMenuItem.Visible = false;

                ContextMenuStrip_Valiables.Show(cursor_pos);
            }
        }

        private void ListView_Array_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 右クリックかどうかを調べる
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // コンテキストメニューを表示
                listview = ((System.Windows.Forms.ListView)(sender));
                System.Drawing.Point cursor_pos = System.Windows.Forms.Cursor.Position;

                AddWatchToolStripMenuItem.Visible = false;

                ContextMenuStrip_Valiables.Show(cursor_pos);
            }
        }

        private void CopyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Does nothing when the last right-clicked list has no selection. Otherwise it copies
            // only the first selected item's text.
            if (listview.SelectedItems.Count == 0)
            {
                return;
            }
            System.Windows.Forms.Clipboard.SetText(listview.SelectedItems[0].Text);
        }

        private void AddWatchToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Always works on ListView_Valiables, the only list whose right-click menu shows this
            // item. The duplicate check and slot filling are the same as in Button_AddWatch_Click.
            if (ListView_Valiables.SelectedItems.Count == 0)
            {
                if (!MyProject.Forms.Form1.english)
                {
                    System.Windows.Forms.MessageBox.Show("項目が選択されていません");
                    return;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Item is not selected");
                    return;
                }
            }
            int ii;
            System.Windows.Forms.ListViewItem item;

            item = ListView_Valiables.SelectedItems[0];
            // Watch登録されていないか?
            for (ii = 0; ii <= 7; ii++)
            {
                if (string.CompareOrdinal(MyProject.Forms.Form1.ListView_vari.Items[ii].Text.Trim(), item.Text.Trim()) == 0)
                {
                    if (!MyProject.Forms.Form1.english)
                    {
                        System.Windows.Forms.MessageBox.Show("既に登録されています");
                        return;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Already registered");
                        return;
                    }
                }
            }
            // 上から順に空いているならば登録
            for (ii = 0; ii <= 7; ii++)
            {
                if (string.CompareOrdinal(MyProject.Forms.Form1.ListView_vari.Items[ii].Text, "") == 0)
                {
                    MyProject.Forms.Form1.ListView_vari.Items[ii].Text = item.Text;
                    break;
                }
            }
            if (ii > 7)
            {
                if (!MyProject.Forms.Form1.english)
                {
                    System.Windows.Forms.MessageBox.Show("これ以上登録できません");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Can not register any more");
                }
            }
        }

        private void FormVlist_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Pairs with the disable in FormVlist_Shown, so the watch list becomes usable again
            // however this form closes.
            MyProject.Forms.Form1.ListView_vari.Enabled = true;
        }

        /// <summary>
        /// Chooses the query by the last character of the selected name: "_" sends PRA, "$" sends
        /// PRINT and shows both an escaped form and a hex dump, and any other name sends PRINT
        /// followed by PRX. It sizes Dialog_Vlist to match. Any exception, including one from
        /// having no selection or an empty name, shows a message and returns false.
        /// </summary>
        public bool ReadValue()
        {
            string strin = "";
            System.Windows.Forms.ListViewItem item;
            // SELECTED ITEM STRING
            string vstr;
            string ndstr;
            string ans_nolf;
            // Starts with CRLF, so in the dialog the hex dump comes after an extra line break.
            string ans_hex = "\r\n";
            string ans_esc = "";
            int pos;
            int ii;
            string hstr;
            try
            {
                item = ListView_Valiables.SelectedItems[0];
                vstr = item.Text;
                if (string.CompareOrdinal(vstr.Substring(vstr.Length - 1), "_") == 0)
                {
                    // 配列変数の場合
                    strin = "PRA " + vstr;
                    ndstr = MyProject.Forms.Form1.MPC_Command(strin);
                    // 結果をリストへ
                    MyProject.Forms.Dialog_Vlist.TextBox1.Text = MyProject.Forms.Form1.command_ans;
                    MyProject.Forms.Dialog_Vlist.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
                    // Dialog sizes scale with Form1.sizef. For example, a Height factor of 1.25
                    // gives 230 * 1.25 = 287.5, which Math.Round rounds to even, giving 288.
                    MyProject.Forms.Dialog_Vlist.TextBox1.Height = (int)Math.Round(230F * MyProject.Forms.Form1.sizef.Height);
                    MyProject.Forms.Dialog_Vlist.Width = (int)Math.Round(760F * MyProject.Forms.Form1.sizef.Width);
                    MyProject.Forms.Dialog_Vlist.Height = (int)Math.Round(340F * MyProject.Forms.Form1.sizef.Height);
                }
                else if (string.CompareOrdinal(vstr.Substring(vstr.Length - 1), "$") == 0)
                {
                    // 文字列変数の場合
                    strin = "PRINT " + vstr;
                    ndstr = MyProject.Forms.Form1.MPC_Command(strin);
                    // 結果をリストへ
                    ans_nolf = MyProject.Forms.Form1.command_ans_notirm;
                    // Drops a single trailing CR from the untrimmed answer. An empty answer makes
                    // the index -1 and throws, so the method returns false.
                    if (string.CompareOrdinal(Conversions.ToString(ans_nolf[ans_nolf.Length - 1]), "\r") == 0)
                    {
                        // 変数設定後の改行抜き
                        ans_nolf = ans_nolf.Substring(0, ans_nolf.Length - 1);
                    }
                    // 同上
                    pos = ans_nolf.IndexOf("\r\n");
                    // Skips everything up to and including the first CRLF, plus one more
                    // character. If there is no CRLF, pos is -1 and only the first two characters
                    // are dropped.
                    ans_nolf = ans_nolf.Substring(pos + 3);
                    // 制御文字等は16進数表記に置き換える
                    for (ii = 0; ii <= ans_nolf.Length - 1; ii++)
                    {
                        // Replaces characters that are one byte in Shift_JIS and whose Asc code is
                        // 27 or less, or 123 or more, with {XX}. For example, a tab (9) becomes
                        // {09} and "{" (123) becomes {7B}. Double-byte characters are kept as they
                        // are.
                        if (Encoding.GetEncoding("Shift_JIS").GetByteCount(Conversions.ToString(ans_nolf[ii])) == 1 & (Strings.Asc(ans_nolf[ii]) <= 27 | Strings.Asc(ans_nolf[ii]) >= 123))
                        {
                            ans_esc = ans_esc + "{" + string.Format("{0:X2}", Strings.Asc(ans_nolf[ii])) + "}";
                        }
                        else
                        {
                            ans_esc = ans_esc + Conversions.ToString(ans_nolf[ii]);
                        }
                    }
                    // 文字コードを16進数表記してみる
                    for (ii = 0; ii <= ans_nolf.Length - 1; ii++)
                    {
                        hstr = string.Format("{0:X2}", Strings.Asc(ans_nolf[ii]));
                        if (hstr.Length == 2)
                        {
                            ans_hex = ans_hex + "{" + hstr + "}";
                        }
                        else
                        {
                            // A code that formats to more than two digits keeps only what follows
                            // its first four. A negative code such as -32096, formatted as
                            // FFFF82A0, becomes {82A0}.
                            ans_hex = ans_hex + "{" + hstr.Substring(4) + "}";
                        }
                    }
                    // 文字列長取得
                    ndstr = MyProject.Forms.Form1.MPC_Command("PRINT LEN(" + vstr + ")");
                    // ndstr is replaced with the command_ans of the LEN query, so the dialog shows
                    // that reply rather than the value MPC_Command returned.
                    ndstr = MyProject.Forms.Form1.command_ans;
                    MyProject.Forms.Dialog_Vlist.TextBox1.Text = strin + "\r\n" + ans_esc + "\r\n" + ans_hex + "\r\n\r\n" + ndstr;
                    MyProject.Forms.Dialog_Vlist.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
                    MyProject.Forms.Dialog_Vlist.TextBox1.Height = (int)Math.Round(150F * MyProject.Forms.Form1.sizef.Height);
                    MyProject.Forms.Dialog_Vlist.Width = (int)Math.Round(760F * MyProject.Forms.Form1.sizef.Width);
                    MyProject.Forms.Dialog_Vlist.Height = (int)Math.Round(260F * MyProject.Forms.Form1.sizef.Height);
                }
                else
                {
                    // 数値変数の場合
                    strin = "PRINT " + vstr + " : PRX " + vstr;
                    // Both statements go in one command line, separated by " : ", and the dialog
                    // shows their combined reply from command_ans.
                    ndstr = MyProject.Forms.Form1.MPC_Command(strin);
                    // 結果をリストへ
                    MyProject.Forms.Dialog_Vlist.TextBox1.Text = MyProject.Forms.Form1.command_ans;
                    MyProject.Forms.Dialog_Vlist.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
                    MyProject.Forms.Dialog_Vlist.TextBox1.Height = (int)Math.Round(80F * MyProject.Forms.Form1.sizef.Height);
                    MyProject.Forms.Dialog_Vlist.Width = (int)Math.Round(400F * MyProject.Forms.Form1.sizef.Width);
                    MyProject.Forms.Dialog_Vlist.Height = (int)Math.Round(200F * MyProject.Forms.Form1.sizef.Height);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + "\r\n" + strin, "MPC Monitor");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Button_Start is the 1x1 button set up in FormVlist_Load, and its click is passed
        /// straight to Form1.Stop_Proc.
        /// </summary>
        private void Button_Start_Click(object sender, System.EventArgs e)
        {
            // PERIODICAL TIMER START-STOP
            MyProject.Forms.Form1.Stop_Proc();
        }
    }

}
