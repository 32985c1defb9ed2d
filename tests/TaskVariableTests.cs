/*
 * Drives the Task page, the Variable page and the VLIST window of the main form against a
 * Controller opened on a port of its own for each test. Run sends program and variable lines to
 * the controller before App.Connect opens the form on a page, then runs the test's job and closes
 * the form before the controller is disposed. Results are read from the list views and text boxes
 * after pumping the message loop until the polled text appears. Windows that open modally are
 * answered on timers by Dialogs and Modal, and a Modal must be checked afterwards for its failures
 * to surface.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VB2010_MPC_Monitor.My;
using Xunit;

namespace VB2010_MPC_Monitor.Tests;

/// <summary>The Task page, the Variable page and the VLIST window against the stand-in.</summary>
public class TaskVariableTests
{
    // Task 0 forks task 1, which waits at line 40; the steps land in MBK 7868+t and 7836+2t.
    private static readonly string[] Tasks = { "NEW", "10 FORK 1 *T1", "20 END", "30 *T1", "40 WAIT 100000", "50 GOTO 40", "RUN" };

    public TaskVariableTests()
    {
        // Closing a form writes settings, so without this a test could read watch names or command
        // history left by another test.
        File.Delete(App.SettingsFile);
        // The label list and the VLIST window keep their contents between showings: start afresh.
        MyProject.Forms.Form2 = null;
        MyProject.Forms.FormVlist = null;
    }

    private static void Run(int port, int page, string[] lines, Action<Form1> job, params string[] options)
    {
        // The using declaration disposes the controller only after the finally below has closed
        // the form.
        using var controller = new Controller(port, options);
        // Lines go to the controller before the form connects, so the program and variables
        // already exist at the first poll.
        controller.Send(lines);
        var form = App.Connect(port, page);
        try
        {
            job(form);
        }
        finally
        {
            form.Close();
        }
    }

    /// <summary>Pumps until the text shows what is expected, then asserts it.</summary>
    private static void Shows(string expected, Func<string> actual)
    {
        // The result of PumpUntil is not checked; the assert that follows reports the text as it
        // stands if the pump gave up.
        App.PumpUntil(() => actual() == expected);
        Assert.Equal(expected, actual());
    }

    /// <summary>What the message loop does between two clicks: Idle clears the handlers' busy flag.</summary>
    private static void Idle() => Application.RaiseIdle(EventArgs.Empty);

    /// <summary>
    /// The On methods that raise these events are protected, so reflection on the control's runtime
    /// type calls them as a real click would.
    /// </summary>
    private static void Raise(Control control, string method, EventArgs e) =>
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });

    /// <summary>
    /// Depth first, each child before its own descendants; used to reach the path box inside the
    /// file dialog.
    /// </summary>
    private static IEnumerable<Control> All(Control control) =>
        control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));

    /// <summary>
    /// One "task:step:status" entry per row, so "2:11:255" is row 2 showing step 11 and status 255.
    /// </summary>
    private static string Steps(Form1 form) =>
        string.Join(" ", form.ListView_task.Items.Cast<ListViewItem>().Select(row => row.Text + ":" + row.SubItems[1].Text + ":" + row.SubItems[2].Text));

    /// <summary>
    /// Blank lines are dropped, so trailing newlines in the listing do not affect comparisons.
    /// </summary>
    private static string[] Listing(Form1 form) => form.RichTextBox_list.Lines.Where(line => line.Trim() != "").ToArray();

    /// <summary>
    /// All eight rows' value cells joined by "|": "5|9||||||" has values in the first two rows
    /// only.
    /// </summary>
    private static string Values(Form1 form) =>
        string.Join("|", form.ListView_vari.Items.Cast<ListViewItem>().Select(row => row.SubItems[1].Text));

    private static string[] Names(ListView list) => list.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();

    private static void Watch(Form1 form, params string[] names)
    {
        for (int row = 0; row < names.Length; row++)
        {
            form.ListView_vari.Items[row].Text = names[row];
        }
        // After the names are set, the single CheckBox hosted in the list is ticked; the decimal
        // and hex test then finds one checked row per name.
        form.ListView_vari.Controls.OfType<CheckBox>().Single().Checked = true;
    }

    private static void Select(ListView list, string name)
    {
        // Earlier selections are cleared first so the named item is the only one selected; Single
        // throws if the name is missing or repeated.
        list.SelectedItems.Cast<ListViewItem>().ToList().ForEach(item => item.Selected = false);
        list.Items.Cast<ListViewItem>().Single(item => item.Text == name).Selected = true;
    }

    /// <summary>Shows the VLIST window; once it has read its lists and locked the watches, does the showing there.</summary>
    private static void Vlist(Form1 form, Action<FormVlist> showing)
    {
        // The match waits until the lists have been read and the watch list is disabled, so
        // showing sees full lists; the returned Cancel becomes the window's DialogResult.
        using var vlist = new Modal(window => window is FormVlist v && !form.ListView_vari.Enabled && v.Panel1.Visible && v.ListView_Constants.Items.Count > 0,
            window => { showing((FormVlist)window); return DialogResult.Cancel; });
        form.Button_Vari_Vlist.PerformClick();
        // PerformClick returns only once the window has closed, so a failure inside showing is
        // rethrown here; one window seen and the watch list enabled again show the lock was
        // released.
        vlist.Check();
        Assert.Single(vlist.Seen);
        Assert.True(form.ListView_vari.Enabled);
    }

    [Fact]
    public void ThePollShowsEachTasksStepAndStatusAsWordsOrLongsAndTheScrollBarMovesTheRows()
    {
        // Task 2's word step sits at 7868+2=7870 and its long step at 7836+2·2=7840, so row 2
        // shows 11 in word size and 70000 once longs are chosen.
        Run(41, 1, Tasks.Concat(new[] { "MBK(7870~Wrd)=11", "MBK(7840~Lng)=70000" }).ToArray(), form =>
        {
            Shows("0:20:0 1:40:1 2:11:255 3:0:255 4:0:255 5:0:255 6:0:255 7:0:255", () => Steps(form));
            form.RadioButton_tasksize_lng.PerformClick();
            Shows("0:20:0 1:40:1 2:70000:255 3:0:255 4:0:255 5:0:255 6:0:255 7:0:255", () => Steps(form));
            // Scrolling by 2 puts task 2 in the first row, so the eight rows cover tasks 2 to 9.
            App.Scroll(form.VScrollBar_task, 2);
            Shows("2:70000:255 3:0:255 4:0:255 5:0:255 6:0:255 7:0:255 8:0:255 9:0:255", () => Steps(form));
        });
    }

    [Fact]
    public void ARowsButtonListsThatTasksStepOrVoidAndRefusesAReplyWithoutATab()
    {
        Run(42, 1, Tasks.Concat(new[] { "MBK(7870~Wrd)=99" }).ToArray(), form =>
        {
            // One button per row, in row order, so buttons[1] belongs to task 1.
            var buttons = form.ListView_task.Controls.OfType<Button>().ToArray();
            Shows("0:20:0 1:40:1 2:99:255 3:0:255 4:0:255 5:0:255 6:0:255 7:0:255", () => Steps(form));
            buttons[1].PerformClick();
            Assert.Equal("(TASK 1) 40 WAIT 100000", form.Label_task_num.Text + " " + form.TextBox_task_list.Text);
            buttons[3].PerformClick();
            Assert.Equal("(TASK 3) (void)", form.Label_task_num.Text + " " + form.TextBox_task_list.Text);
            // Listing task 2's step 99, which has no program line, raises two message boxes, both
            // answered OK, and leaves (void) in the listing box.
            using var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK);
            buttons[2].PerformClick();
            Assert.Equal(new[] { "Invalid Answer\r\n", "Invalid Answer\r\nLIST 99" }, dialogs.Seen);
            Assert.Equal("(void)", form.TextBox_task_list.Text);
        });
    }

    [Fact]
    public void ClearTaskAreaZeroesTheStepsOfBothSizes()
    {
        Run(43, 1, Tasks, form =>
        {
            // Only the first three entries are compared; 21 characters is exactly "0:20:0 1:40:1
            // 2:0:255".
            Shows("0:20:0 1:40:1 2:0:255", () => Steps(form).Substring(0, 21));
            form.Button_task_AreaClr.PerformClick();
            Shows("0:0:0 1:0:1 2:0:255", () => Steps(form).Substring(0, 19));
            // Row 1's step cell is blanked by hand, so the 0 that comes back after switching to
            // longs must have been read again.
            form.ListView_task.Items[1].SubItems[1].Text = "";
            form.RadioButton_tasksize_lng.PerformClick();
            Shows("0:0:0 1:0:1 2:0:255", () => Steps(form).Substring(0, 19));
        });
    }

    [Fact]
    public void TheListingShowsTenLinesFromAStepOrASelectedLabelAndNextShowsTenMore()
    {
        // Twelve lines, 10 to 120 with *LOOP at 20: ten from step 10 end at 100, Next adds 110 and
        // 120, and ten from *LOOP run from 20 to 110.
        var all = new[] { "10 A=10", "20 *LOOP" }.Concat(Enumerable.Range(3, 10).Select(n => n * 10 + " A=" + n * 10)).ToArray();
        Run(44, 1, new[] { "NEW" }.Concat(all).ToArray(), form =>
        {
            form.ComboBox_beginstep.Text = "10";
            App.Key(form.ComboBox_beginstep, Keys.Return);
            Assert.Equal(all.Take(10), Listing(form));
            Idle();
            form.Button_next.PerformClick();
            Assert.Equal(all, Listing(form));

            Idle();
            // Text selected in the listing is what List takes as its start, and each start used
            // enters the box's history, newest first.
            form.RichTextBox_list.Select(form.RichTextBox_list.Text.IndexOf("*LOOP"), 5);
            form.Button_list.PerformClick();
            Assert.Equal(all.Skip(1).Take(10), Listing(form));
            Assert.Equal(new object[] { "*LOOP", "10" }, form.ComboBox_beginstep.Items.Cast<object>());

            Idle();
            form.ComboBox_beginstep.Text = "999";
            form.Button_list.PerformClick();
            // A start with no line leaves a single error line in the listing rather than a message
            // box.
            Assert.Equal(new[] { "Invaid Parameter" }, Listing(form));
            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                Idle();
                form.ComboBox_beginstep.Text = "";
                form.Button_list.PerformClick();
                // An empty start is refused with a message box.
                Assert.Equal(new[] { "開始行番号またはラベルを指定してください" }, dialogs.Seen);
            }
            form.RichTextBox_list.Text = "x";
            form.Button_listclr.PerformClick();
            Assert.Equal("", form.RichTextBox_list.Text);
        });
    }

    [Fact]
    public void TheLabelListIsFilledFromAPickedFileAndListsFromTheChosenLabel()
    {
        var path = Path.GetFullPath("tasklabels.F2K");
        // The label list comes out as LOOP and ZED: lines starting with * count once leading
        // spaces are trimmed, the * is dropped, the names are sorted, and *AFTER past END_OF_LOAD
        // is left out.
        File.WriteAllText(path, "*ZED\r\n A=1\r\n  *LOOP\r\nEND_OF_LOAD\r\n*AFTER\r\n");
        Run(45, 1, new[] { "NEW", "10 A=1", "20 *LOOP", "30 A=2" }, form =>
        {
            string[] labels = null;
            using var dialogs = new Dialogs(file =>
            {
                // Mono's file dialog, answered as a user does: the path typed, then Open.
                All(file).OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)file.AcceptButton).PerformClick();
                return DialogResult.OK;
            }, list =>
            {
                // The labels are captured before the first one, LOOP, is selected and OK closes
                // the list.
                labels = Names(((Form2)list).ListView_label_list);
                ((Form2)list).ListView_label_list.Items[0].Selected = true;
                return DialogResult.OK;
            });
            form.Button_task_LabelList.PerformClick();
            Assert.Equal(new[] { "", "Form2" }, dialogs.Seen);
            Assert.Equal(new[] { "LOOP", "ZED" }, labels);
            Assert.Equal("*LOOP", form.ComboBox_beginstep.Text);
            Assert.Equal(new[] { "20 *LOOP", "30 A=2" }, Listing(form));
        });
    }

    [Fact]
    public void ADirectCommandRunsShowsItsReplyAndKeepsItFirstInTheHistory()
    {
        // The options after the job reach the Controller; the PLS case below relies on its paging
        // at two lines.
        Run(46, 1, new[] { "SETP 1 1 2 3 4", "SETP 2 5 6 7 8", "NEW", "10 GOTO 10" }, form =>
        {
            form.ComboBox_cmd.Text = "PR 1+2";
            App.Key(form.ComboBox_cmd, Keys.Return);
            // The reply box holds the echoed command, the result and the # prompt.
            Assert.Equal(new[] { "PR 1+2", " 3", "#" }, form.TextBox_cmd_res.Lines);
            foreach (var command in new[] { "VER", "PR 1+2" })
            {
                Idle();
                form.ComboBox_cmd.Text = command;
                form.Button_cmd.PerformClick();
            }
            // Each command is kept once, newest first: running PR 1+2 again moves it back above
            // VER.
            Assert.Equal(new object[] { "PR 1+2", "VER" }, form.ComboBox_cmd.Items.Cast<object>());
            Assert.Contains("MPC-2200 1.20_05 PNT_32K", form.TextBox_cmd_res.Lines);
            Assert.True(form.Timer1.Enabled);

            // One OK each for the blank command, the PLS and the RUN below.
            using var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.OK);
            Idle();
            form.ComboBox_cmd.Text = " ";
            form.Button_cmd.PerformClick();
            // A PLS paged at two lines waits for a key: the read times out.
            Idle();
            form.ComboBox_cmd.Text = "PLS -1";
            form.Button_cmd.PerformClick();
            Assert.Equal("コマンドを入力してください", dialogs.Seen[0]);
            Assert.Contains("\r\nPLS -1\r\n実行できないコマンドと思われます。", dialogs.Seen[1]);
            // Refused commands are not added to the history, and the timer and button are enabled
            // again afterwards.
            Assert.Equal(new object[] { "PR 1+2", "VER" }, form.ComboBox_cmd.Items.Cast<object>());
            Assert.True(form.Timer1.Enabled && form.Button_cmd.Enabled);
            // RUN of an endless program: the controller answers neither it nor the Q sent after it.
            Idle();
            form.ComboBox_cmd.Text = "RUN";
            form.Button_cmd.PerformClick();
            Assert.Contains("\r\nRUN\r\n実行できないコマンドと思われます。", dialogs.Seen[2]);
            Assert.True(form.Timer1.Enabled && form.Button_cmd.Enabled);
        }, "--page", "2");
    }

    [Fact]
    public void CheckedWatchesAreReadEachPollInDecimalOrHex()
    {
        // S$ holds x, the BEL character and y; CNT_ is set to 9 for task 2, which CNT_#2 reads.
        Run(47, 2, new[] { "A=5", "B=-3", "S$=\"x\u0007y\"", "PRA CNT_ 2 9" }, form =>
        {
            Watch(form, "A", "S$", "CNT_#2", "B");
            Shows("5|x{07}y|9|-3||||", () => Values(form));
            Assert.Equal(4, form.ListView_vari.CheckedItems.Count);
            form.ListView_vari.Controls.OfType<RadioButton>().Single(radio => radio.Text == "Hex").Checked = true;
            // In hex, numbers are eight digits of the 32-bit value, so -3 shows as &HFFFFFFFD, and
            // every character of a string is escaped, x as {78}.
            Shows("&H00000005|{78}{07}{79}|&H00000009|&HFFFFFFFD||||", () => Values(form));
            // Unchecking row 3 empties its value cell at the next poll.
            form.ListView_vari.Items[3].Checked = false;
            Shows("&H00000005|{78}{07}{79}|&H00000009|||||", () => Values(form));
        });
    }

    [Fact]
    public void F2EditsAWatchNameAndClearListEmptiesTheListAfterAsking()
    {
        Run(48, 2, new[] { "A=5", "B=6" }, form =>
        {
            var row = form.ListView_vari.Items[0];
            Watch(form, "A");
            Shows("5", () => row.SubItems[1].Text);
            row.Selected = true;
            App.Key(form.ListView_vari, Keys.F2);
            // Starting the edit unchecks the row; it is checked again by hand below before B's
            // value 6 shows.
            Assert.False(row.Checked);
            // Mono's label editor is the list's own text box.
            var items = typeof(ListView).GetField("item_control", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form.ListView_vari);
            var editor = (TextBox)items.GetType().GetField("edit_text_box", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(items);
            Assert.True(editor.Visible);
            editor.Text = "B";
            App.Key(editor, Keys.Return);
            Assert.Equal("B", row.Text);
            row.Checked = true;
            Shows("6", () => row.SubItems[1].Text);

            // No leaves the names as they were; Yes empties all eight and unchecks them.
            using var dialogs = new Dialogs(DialogResult.No, DialogResult.Yes);
            form.Button_Vari_ListClear.PerformClick();
            Assert.Equal("B", row.Text);
            form.Button_Vari_ListClear.PerformClick();
            Assert.Equal(new[] { "リストをクリアします", "リストをクリアします" }, dialogs.Seen);
            Assert.Equal(new string[8].Select(name => ""), Names(form.ListView_vari));
            Assert.Empty(form.ListView_vari.CheckedItems);
        });
    }

    [Fact]
    public void WatchNameChecksRefuseAndUncheckBadNames()
    {
        Run(49, 2, new string[0], form =>
        {
            // Each name gets its own message box, in row order: a PR prefix, a space, # with no
            // task number, a task given to A, which unlike CNT_ has no trailing underscore, then
            // spaces in a local's name.
            var names = new[] { "PR A", "X Y", "CNT_#", "A#1", "CNT_#1 2", "C T_#1" };
            using var dialogs = new Dialogs(names.Select(name => DialogResult.OK).ToArray());
            Watch(form, names);
            Assert.True(App.PumpUntil(() => dialogs.Seen.Count == names.Length));
            Assert.Equal(new[]
            {
                "不正なパラメータ \"PR A\"\r\nPRINT, PR, PRX, PRA は不要です",
                "不正なキャラクタがあります \"X Y\"\r\n",
                "ローカル変数を参照するタスク指定が無い \"CNT_#\"",
                "ローカル変数ではないと思われます \"A#1\"",
                "不正なキャラクタがあります \"CNT_#1 2\"",
                "不正なキャラクタがあります \"C T_#1\"",
            }, dialogs.Seen);
            // Every refused name is left unchecked.
            Assert.Empty(form.ListView_vari.CheckedItems);
        });
    }

    [Fact]
    public void SetSetsAGlobalOrATasksLocalOnEnterAndRefusesStringsAndBadInput()
    {
        Run(50, 2, new[] { "A=5", "PRA CNT_ 2 9" }, form =>
        {
            Watch(form, "A", "CNT_#2");
            Shows("5|9||||||", () => Values(form));
            // The first button in the list copies row 0's name and value into the set boxes.
            form.ListView_vari.Controls.OfType<Button>().First().PerformClick();
            Assert.Equal("A=5", form.TextBox_variset_name.Text + "=" + form.TextBox_variset_value.Text);
            form.TextBox_variset_value.Text = "&H10";
            // Return in the value box sets A to &H10, which reads back as 16; the button then sets
            // task 2's CNT_ to 44.
            App.Key(form.TextBox_variset_value, Keys.Return);
            form.TextBox_variset_name.Text = "CNT_#2";
            form.TextBox_variset_value.Text = "44";
            form.Button_variset.PerformClick();
            Shows("16|44||||||", () => Values(form));

            using var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.OK);
            foreach (var (name, value) in new[] { ("S$", "1"), ("A B", "1"), ("A", "1 2") })
            {
                form.TextBox_variset_name.Text = name;
                form.TextBox_variset_value.Text = value;
                form.Button_variset.PerformClick();
            }
            // Refused in order: setting a string, a name with a space and a value with a space.
            Assert.Equal(new[] { "文字列変数は参照のみ", "不正な変数名", "不正な値" }, dialogs.Seen);
        });
    }

    [Fact]
    public void VlistReadsTheListsSortsThemAndCopiesThemWithTheWatchesLocked()
    {
        var constants = new[] { "ALL_A", "ALL_E", "STP_D", "STP_I", "U_A", "X_A", "Y_A", "Z_A" };
        Run(51, 2, new[] { "A=5", "B=-3", "S$=\"x\"", "PRA CNT_ 2 9", "DIM ARR(3)" }, form => Vlist(form, v =>
        {
            Assert.Equal(constants, Names(v.ListView_Constants));
            // Sorted A to Z at first; a click on the name column reverses the order and renames
            // the header to ZtoA.
            Assert.Equal(new[] { "A", "B", "CNT_", "S$" }, Names(v.ListView_Valiables));
            Assert.Equal(new[] { "ARR(3)" }, Names(v.ListView_Array));
            Assert.Equal("Total: 8 Total: 4 Total: 1", v.Label_Constants.Text + " " + v.Label_Valiables.Text + " " + v.Label_Array.Text);
            Raise(v.ListView_Valiables, "OnColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal(new[] { "S$", "CNT_", "B", "A" }, Names(v.ListView_Valiables));
            Assert.Equal("Valiables (ZtoA)", v.ListView_Valiables.Columns[0].Text);
            // Copy selects all of a hidden text box, which Mono leaves unselected: the clipboard stays empty here.
            v.Button_CopyToClipboard.PerformClick();
            // The copy text lists each section in its current order under its header, with a blank
            // line after each section.
            Assert.Equal(new[] { "--- Constants (AtoZ) ---" }.Concat(constants)
                .Concat(new[] { "", "--- Valiables (ZtoA) ---", "S$", "CNT_", "B", "A", "", "--- Arrays (AtoZ) ---", "ARR(3)", "" }), v.TextBox_Vlist.Lines);
            Select(v.ListView_Valiables, "B");
            v.OK_Button.PerformClick();
        }));
    }

    [Fact]
    public void TheVlistWindowKeepsItsListsAndPlacesUntilReread()
    {
        Run(52, 2, new[] { "A=5", "B=-3", "S$=\"x\"" }, form =>
        {
            Vlist(form, v =>
            {
                // The ZtoA order and the selection of A, at index 2, are what the second showing
                // must still have.
                Raise(v.ListView_Valiables, "OnColumnClick", new ColumnClickEventArgs(0));
                Select(v.ListView_Valiables, "A");
                v.OK_Button.PerformClick();
            });
            App.Page(form, 1);
            Idle();
            // NEWV is created on page 1 while the VLIST window is closed; it shows only after
            // ReRead, which also sorts A to Z again.
            form.ComboBox_cmd.Text = "NEWV=1";
            form.Button_cmd.PerformClick();
            App.Page(form, 2);
            Vlist(form, v =>
            {
                Assert.Equal(new[] { "S$", "B", "A" }, Names(v.ListView_Valiables));
                Assert.Equal(2, v.ListView_Valiables.FocusedItem.Index);
                v.Button_ReRead.PerformClick();
                Assert.Equal(new[] { "A", "B", "NEWV", "S$" }, Names(v.ListView_Valiables));
            });
        });
    }

    [Fact]
    public void AddWatchFillsTheFirstFreeWatchAndRefusesARepeatOrAFullList()
    {
        var refused = new List<string>();
        Run(53, 2, new[] { "A=5", "B=6", "C=7", "D=8" }, form =>
        {
            // Row 1 already holds B, so A fills row 0, B is refused as a repeat, and C fills row
            // 2, the first free row.
            form.ListView_vari.Items[1].Text = "B";
            Vlist(form, v =>
            {
                // Matches any window other than the VLIST one, answering the two refusal boxes
                // opened while the VLIST window is itself being answered.
                using var messages = new Modal(box => !(box is FormVlist), Enumerable.Repeat<Func<Form, DialogResult>>(box =>
                {
                    refused.Add(Dialogs.TextOf(box));
                    return DialogResult.OK;
                }, 2).ToArray());
                void AddWatch(string name)
                {
                    Select(v.ListView_Valiables, name);
                    // A right click on the variables list shows Add watch in the context menu; on
                    // the constants list it stays hidden.
                    Raise(v.ListView_Valiables, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                    Assert.True(v.AddWatchToolStripMenuItem.Visible);
                    v.AddWatchToolStripMenuItem.PerformClick();
                    v.ContextMenuStrip_Valiables.Close();
                }
                foreach (var name in new[] { "A", "B", "C" })
                {
                    AddWatch(name);
                }
                Assert.Equal(new[] { "A", "B", "C", "", "", "", "", "" }, Names(form.ListView_vari));
                // Rows 3 to 7 get names, so no row is free when D is added.
                Enumerable.Range(3, 5).ToList().ForEach(row => form.ListView_vari.Items[row].Text = "X" + row);
                AddWatch("D");
                Raise(v.ListView_Constants, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.False(v.AddWatchToolStripMenuItem.Visible);
                v.ContextMenuStrip_Valiables.Close();
                messages.Check();
            });
            Assert.Equal(new[] { "既に登録されています", "これ以上登録できません" }, refused);
            Assert.Equal(new[] { "A", "B", "C", "X3", "X4", "X5", "X6", "X7" }, Names(form.ListView_vari));
        });
    }

    [Fact]
    public void ADoubleClickShowsTheValueOfAnArrayAStringOrANumberWithRereadAndCopy()
    {
        var shown = new List<string[]>();
        string copied = null;
        Run(54, 2, new[] { "A=5", "S$=\"x\u0007y\"", "PRA CNT_ 2 9" }, form => Vlist(form, v =>
        {
            // Each answer empties the text box first, so the recorded lines come from Reread, then
            // Copy puts them on the clipboard.
            using var value = new Modal(box => box is Dialog_Vlist, Enumerable.Repeat<Func<Form, DialogResult>>(box =>
            {
                var dialog = (Dialog_Vlist)box;
                dialog.TextBox1.Text = "";
                dialog.Button_Reread.PerformClick();
                shown.Add(dialog.TextBox1.Lines);
                dialog.Button_Copy.PerformClick();
                copied = Clipboard.GetText();
                return DialogResult.OK;
            }, 3).ToArray());
            foreach (var name in new[] { "CNT_", "S$", "A" })
            {
                Select(v.ListView_Valiables, name);
                Raise(v.ListView_Valiables, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            }
            value.Check();
            Assert.Equal(new[] { "Dialog_Vlist", "Dialog_Vlist", "Dialog_Vlist" }, value.Seen);
        }));
        // CNT_ is read with PRA, giving task 2's 9; S$ shows escaped in both forms with its LEN of
        // 3; A shows in decimal and hex.
        Assert.Equal(new[] { "PRA CNT_", "TASK2 9" }, shown[0]);
        Assert.Equal(new[] { "PRINT S$", "x{07}y", "", "{78}{07}{79}", "", "PRINT LEN(S$)", " 3" }, shown[1]);
        Assert.Equal(new[] { "PRINT A : PRX A", " 5", " &H00000005" }, shown[2]);
        // Line endings are normalized before comparing the clipboard with the last dialog's lines.
        Assert.Equal(string.Join("\n", shown[2]), copied.Replace("\r\n", "\n"));
    }

    [Fact]
    public void VlistCutsEachSectionIntoNamesOverSeveralLinesAndShowsItsTotal()
    {
        // Nine variables V1 to V9 and no arrays: all nine are listed in order with their total,
        // and the array total is 0.
        Run(55, 2, Enumerable.Range(1, 9).Select(n => "V" + n + "=" + n).ToArray(), form => Vlist(form, v =>
        {
            Assert.Equal(8, v.ListView_Constants.Items.Count);
            Assert.Equal(Enumerable.Range(1, 9).Select(n => "V" + n), Names(v.ListView_Valiables));
            Assert.Equal("Total: 9", v.Label_Valiables.Text);
            Assert.Empty(Names(v.ListView_Array));
            Assert.Equal("Total: 0", v.Label_Array.Text);
        }));
    }

    /// <summary>
    /// Answers, on a timer of its own, the modal forms that match, in turn, each once it matches;
    /// so an answer may open dialogs that another Modal answers (Mono's timers do not re-enter).
    /// An answer that throws, or a dialog nothing matches for 20 s, is closed and Check throws.
    /// </summary>
    private sealed class Modal : IDisposable
    {
        /// <summary>
        /// Ticks every 50 ms, and each tick answers at most one window.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        private Exception failure;

        public List<string> Seen { get; } = new List<string>();

        public Modal(Func<Form, bool> match, params Func<Form, DialogResult>[] answers)
        {
            var queue = new Queue<Func<Form, DialogResult>>(answers);
            // Each window gets 20 s from the last answer, because the deadline is reset after
            // every answer.
            var deadline = DateTime.Now.AddSeconds(20);
            timer.Tick += (sender, e) =>
            {
                var open = Dialogs.Open();
                var next = open.FirstOrDefault(match);
                // Nothing happens once all answers are used, when no window is open, or while
                // nothing matches and time remains.
                if (queue.Count == 0 || open.Count == 0 || (next == null && DateTime.Now < deadline))
                {
                    return;
                }
                if (next == null)
                {
                    // Past the deadline the last open window is cancelled so the test cannot hang;
                    // ??= keeps only the first failure.
                    failure ??= new TimeoutException("Nothing answered " + Dialogs.TextOf(open.Last()));
                    open.Last().DialogResult = DialogResult.Cancel;
                    return;
                }
                // The window's text is recorded before answering, so Seen lists it even if the
                // answer throws.
                Seen.Add(Dialogs.TextOf(next));
                var answer = queue.Dequeue();
                try
                {
                    // Setting DialogResult closes the modal window, and its ShowDialog returns.
                    next.DialogResult = answer(next);
                }
                catch (Exception ex)
                {
                    failure ??= ex;
                    // A throwing answer still closes the window with Cancel, so the click that
                    // opened it returns.
                    next.DialogResult = DialogResult.Cancel;
                }
                deadline = DateTime.Now.AddSeconds(20);
            };
            timer.Start();
        }

        public void Check()
        {
            if (failure != null)
            {
                // Rethrows with the stack trace from where the answer failed.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// Disposing only stops the timer; failures surface only through Check.
        /// </summary>
        public void Dispose() => timer.Dispose();
    }
}
