/*
 * Drives the main form's file page against a controller on a numbered port. It clicks buttons,
 * presses keys and answers dialogs, then checks the print area, the status labels, the histories
 * and the text the controller sends back. Connect opens the page and drains the first prompt so
 * that later reads start clean. Press, Key and PrintKey raise Idle before each action, and Load
 * writes a file, answers the open dialog with it and triggers the load. Heard gathers port text
 * until an expected piece arrives, and Labels reads the label list from the default Form2.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VB2010_MPC_Monitor.My;
using Xunit;

namespace VB2010_MPC_Monitor.Tests;

/// <summary>
/// The file page: program, point and MBK loads, run and quit, MON, line edits, labels, LIST, the
/// command box, the terminal buttons and menus. Under Mono SerialPort.DataReceived never fires, so
/// what the page would pass through to the print area is read here from the port instead, and the
/// saves (which end on ReadExisting after a timeout) are not run.
/// </summary>
public class FilePageTests
{
    /// <summary>
    /// This text is compared whole with what Dialogs records, so any change to the form's wording
    /// must be made here too.
    /// </summary>
    private const string Question = "MPC Monitor 非推奨コマンド。\r\n実行しますか。";

    public FilePageTests()
    {
        File.Delete(App.SettingsFile);
    }

    /// <summary>Connects and opens the file page; its first poll sends CMD$ 0, then a CR whose prompt is read here.</summary>
    private static Form1 Connect(int port)
    {
        // The second argument is the page to open. 6 is the same number that App.Page uses further
        // down to bring the file page back.
        var form = App.Connect(port, 6);
        // Waiting for [CMD$ 0] in the status makes sure the first poll has gone out before the
        // prompt is drained.
        Assert.True(App.PumpUntil(() => form.ToolStripStatusLabel4.Text == "[CMD$ 0]"));
        // Reading up to the # prompt empties the port, so each test's first Heard sees only its
        // own reply.
        Heard(form, "#");
        return form;
    }

    /// <summary>
    /// Idle is what clears the program's IsEventProcessing guard; a message loop raises it between
    /// events, Mono's DoEvents does not, so each action here starts with it.
    /// </summary>
    private static void Press(Button button)
    {
        Application.RaiseIdle(EventArgs.Empty);
        button.PerformClick();
    }

    private static void Key(Control control, Keys keys)
    {
        Application.RaiseIdle(EventArgs.Empty);
        App.Key(control, keys);
    }

    /// <summary>A key pressed in the print area, whose PreviewKeyDown holds Ctrl+L, Ctrl+M and Ctrl+A.</summary>
    private static void PrintKey(Form1 form, Keys keys)
    {
        Application.RaiseIdle(EventArgs.Empty);
        // OnPreviewKeyDown is protected, so reflection calls it on the print area to run its
        // PreviewKeyDown handlers without a real key message.
        typeof(Control).GetMethod("OnPreviewKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(form.RichTextBox_print, new object[] { new PreviewKeyDownEventArgs(keys) });
    }

    /// <summary>Answers Mono's file dialog as a user does: types the path and presses Open.</summary>
    private static Func<Form, DialogResult> Pick(FileDialog dialog, string path) => form =>
    {
        // The file name box and the Open button are found by their private field names in Mono's
        // FileDialog, so this helper depends on that implementation.
        object Field(string name) => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
        ((ComboBox)Field("fileNameComboBox")).Text = Path.GetFullPath(path);
        ((Button)Field("openSaveButton")).PerformClick();
        return form.DialogResult;
    };

    private static void Load(Form1 form, Action press, string file, string text)
    {
        // The file is written relative to the working directory, and Pick gives the dialog its
        // full path, so both refer to the same file.
        File.WriteAllText(file, text);
        using var dialogs = new Dialogs(Pick(form.OpenFileDialog1, file));
        press();
        // Exactly one dialog may appear, the file dialog itself. A load that showed an error box
        // as well would fail here.
        Assert.Single(dialogs.Seen);
    }

    /// <summary>
    /// What the controller answered, read from the port until it holds the expected text; the
    /// print area would show it through DataReceived, which Mono never raises.
    /// </summary>
    private static string Heard(Form1 form, string expected)
    {
        var text = "";
        // Each pass appends whatever has arrived and searches the whole gathered text, so the
        // expected piece may be split across reads. PumpUntil's result is ignored, so after a
        // timeout the partial text goes back for the caller's assertion to reject.
        App.PumpUntil(() => (text += form.SerialPort1.BytesToRead > 0 ? form.SerialPort1.ReadExisting() : "").Contains(expected));
        return text;
    }

    /// <summary>
    /// Carriage returns are dropped so that expected print text can be written with \n alone.
    /// </summary>
    private static string Print(Form1 form) => form.RichTextBox_print.Text.Replace("\r", "");

    /// <summary>
    /// Reads the default Form2 from MyProject.Forms, which is kept after the dialog closes. If it
    /// had been disposed, the getter would build a new, empty one.
    /// </summary>
    private static string[] Labels() =>
        MyProject.Forms.Form2.ListView_label_list.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();

    [Fact]
    public void CtrlLLoadsAProgramThatListsBack()
    {
        using var controller = new Controller(40);
        var form = Connect(40);
        try
        {
            // Ctrl+L in the print area starts a program load, just as the load button does in the
            // next test.
            Load(form, () => PrintKey(form, Keys.L | Keys.Control), "load.F2K", "*MAIN\r\nPR 1\r\n*SUB\r\nPR 2\r\n");
            Assert.Equal("/*** Loading... load.F2K ***/ \n/*** Completed ***/\n#", Print(form));
            // The two lines starting with * become labels, without their asterisk.
            Assert.Equal(new[] { "MAIN", "SUB" }, Labels());

            form.ComboBox_file_beginstep.Text = "10";
            // Return in the step box lists from step 10. The reply shows the loaded lines numbered
            // 10, 20, 30 and 40.
            Key(form.ComboBox_file_beginstep, Keys.Return);
            Assert.Equal("LIST 10 10\r\n10\t*MAIN\r\n20\tPR 1\r\n30\t*SUB\r\n40\tPR 2\r\n#", Heard(form, "40\tPR 2\r\n#"));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void ProgramLoadLineRules()
    {
        using var controller = new Controller(41);
        var form = Connect(41);
        try
        {
            Load(form, () => Press(form.Button_prg_load), "rules.F2K",
                "/* a comment line */\r\n\t*START\r\nPR\t1 /* one */\r\n# define X\r\nBAD 2\r\n\r\nPR 3 ' three\r\nEND_OF_LOAD\r\nPR 4\r\n*LATER\r\n");
            Assert.Equal("/*** Loading... rules.F2K ***/ \n(Line 4) \n# define X\n\tSyntax Error\n(Line 5) \nError: Syntax Error BAD 2\n/*** Completed ***/\n#", Print(form));
            // Only START is a label, because *LATER lies after END_OF_LOAD.
            Assert.Equal(new[] { "START" }, Labels());

            form.ComboBox_file_beginstep.Text = "0";
            Press(form.Button_file_list);
            Assert.Equal("LIST 0 10\r\n10\t*START\r\n20\tPR 1\r\n30\tPR 3 ' three\r\n#", Heard(form, "three\r\n#"));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void TheControlsAreOffDuringALoadAndAbortStopsItBeforeItsRenum()
    {
        // A delay of 100 on each answer keeps the 30-line load running long enough for the timer
        // to catch it.
        using var controller = new Controller(42, "--delay", "100");
        var form = Connect(42);
        var off = false;
        // A Forms timer ticks inside whatever message loop runs during the load, so it can inspect
        // the controls mid-load and press Abort.
        var abort = new Timer { Interval = 20 };
        abort.Tick += (sender, e) =>
        {
            // A non-empty Label_proc together with an enabled Abort button marks a load in
            // progress. The timer stops at once, so Abort is pressed only once.
            if (form.Label_proc.Text != "" && form.Button_file_abort.Enabled)
            {
                abort.Stop();
                // Records whether the page, Run, Save and MBK load were all disabled at that
                // moment. The assertion is made after Load returns.
                off = !form.Panel_file.Enabled && !form.Button_prg_run.Enabled && !form.Button_prg_save.Enabled && !form.Button_mbk_load.Enabled;
                form.Button_file_abort.PerformClick();
            }
        };
        try
        {
            abort.Start();
            Load(form, () => Press(form.Button_prg_load), "long.F2K", string.Concat(Enumerable.Range(1, 30).Select(n => "PR " + n + "\r\n")));
            Assert.True(off);
            Assert.EndsWith("/*** Aborted ***/\n#", Print(form));
            Assert.True(form.Panel_file.Enabled && form.Button_prg_run.Enabled && form.Button_prg_save.Enabled && form.Button_mbk_load.Enabled);
            Assert.False(form.Button_file_abort.Enabled);

            form.ComboBox_file_beginstep.Text = "0";
            Press(form.Button_file_list);
            var listing = Heard(form, "\n#");
            // The listing starts at step 1, not 10, so the aborted load stopped before
            // renumbering, and PR 30 was never sent.
            Assert.StartsWith("LIST 0 10\r\n1\tPR 1\r\n", listing);
            Assert.DoesNotContain("PR 30", listing);
        }
        finally
        {
            abort.Dispose();
            form.Close();
        }
    }

    /// <summary>
    /// Each case first stores a value (point 9 or MBK 7), then loads a file, then queries. The old
    /// value reads back as 0, so the area was cleared, while the loaded line (point 1 or MBK 5)
    /// keeps its value. The blank line produces no error, and the bad line's controller error is
    /// printed between the banners.
    /// </summary>
    [Theory]
    [InlineData("Button_pnt_load", "SETP 9 1 1 1 1", "pnt.P2K", "PG 0\r\nSETP 1 10 20 30 40\r\n\r\nSETP x\r\n", "PR P(9) P(1)", " 0 0 0 0 10 20 30 40", "Error: Undefined Variable X")]
    [InlineData("Button_mbk_load", "MBK(7~Wrd)=5", "mbk.MBK", "MBK(5~Wrd)=123\r\n\r\nMBK(9000~Wrd)=1\r\n", "PR MBK(5~Wrd) MBK(7~Wrd)", " 123 0", "Error: Out of Range MBK 9000")]
    public void PointAndMbkLoadsClearTheAreaAndSendEachLine(string button, string before, string file, string text, string query, string values, string error)
    {
        using var controller = new Controller(43);
        controller.Send(before);
        var form = Connect(43);
        try
        {
            // The load buttons are non-public on Form1, so the case's button is fetched by
            // property name through reflection.
            Load(form, () => Press((Button)typeof(Form1).GetProperty(button, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)), file, text);
            // Unlike the program load, this banner has no space before its line break.
            Assert.Equal("/*** Loading... " + file + " ***/\n" + error + "/*** Completed ***/\n#", Print(form));
            Assert.True(form.Button_pnt_load.Enabled && form.Button_mbk_load.Enabled);

            form.ComboBox_file_command.Text = query;
            Press(form.Button_file_command_exec);
            // The query goes through the command box, and the echoed values show what the
            // controller now holds.
            Assert.Contains(query + "\r\n" + values + "\r\n#", Heard(form, values));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void RunShowsTheOutputUntilThePrompt()
    {
        using var controller = new Controller(44);
        controller.Send("NEW", "10 PR 11", "20 PR 22");
        var form = Connect(44);
        try
        {
            // Old text and an unchecked print box let the test see that Run clears the area and
            // checks the box again.
            form.RichTextBox_print.Text = "old";
            form.CheckBox_print.Checked = false;
            Press(form.Button_prg_run);
            // Only the RUN echo, 11, 22 and the prompt remain, so 'old' was cleared.
            Assert.Matches(@"^RUN\s+11\s+22\s*#$", form.RichTextBox_print.Text);
            Assert.True(form.CheckBox_print.Checked);
            Assert.True(form.Button_prg_run.Enabled && form.Panel_file.Enabled);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void CtrlAQuitsARunningProgramAndQuitPromptsWhenIdle()
    {
        using var controller = new Controller(45);
        // Step 20 jumps to itself, so the run only ends when Ctrl+A reaches the controller.
        controller.Send("NEW", "10 PR 1", "20 GOTO 20");
        var form = Connect(45);
        var quit = new Timer { Interval = 20 };
        // Once RUN and the first printed 1 are in the print area, this sends Ctrl+A to the form
        // while the run started by Press is still waiting.
        quit.Tick += (sender, e) =>
        {
            if (form.RichTextBox_print.Text.StartsWith("RUN") && form.RichTextBox_print.Text.Contains("1"))
            {
                quit.Stop();
                App.Key(form, Keys.A | Keys.Control);
            }
        };
        try
        {
            form.RichTextBox_print.Clear();
            quit.Start();
            Press(form.Button_prg_run);
            // Press has returned and Run is enabled again, so Ctrl+A ended the program.
            Assert.True(form.Button_prg_run.Enabled);

            form.ComboBox_file_command.Text = "PR 5";
            Press(form.Button_file_command_exec);
            // A later command gets its answer, which shows the controller is back at its prompt.
            Assert.Contains("PR 5\r\n 5\r\n#", Heard(form, " 5\r\n#"));

            form.RichTextBox_print.Clear();
            // With nothing running, Quit just brings back a prompt, and Next stays disabled.
            Press(form.Button_prg_quit);
            Assert.Equal("#", form.RichTextBox_print.Text.Trim());
            Assert.False(form.Button_file_next.Enabled);

            // The controller goes away while a program runs: the run says so and gives the page back.
            using var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK);
            // Disposing the controller half a second into a run cuts it off mid-program. The run
            // then shows two messages, both answered OK, and re-enables the page.
            var gone = new Timer { Interval = 500 };
            gone.Tick += (sender, e) =>
            {
                gone.Stop();
                controller.Dispose();
            };
            gone.Start();
            Press(form.Button_prg_run);
            Assert.Equal(2, dialogs.Seen.Count);
            Assert.True(form.Panel_file.Enabled && form.Button_prg_load.Enabled);
        }
        finally
        {
            quit.Dispose();
            form.Close();
        }
    }

    [Fact]
    public void WithBkpOnItsGroupLeavesThePointAndMbkButtonsFreeAndShowsItsButtonsWhole()
    {
        // No controller is needed, because only the layout of the file page is checked.
        var form = App.Start();
        try
        {
            App.Page(form, 6);
            form.CheckBox_BKP.Checked = true;
            App.Pump();
            Assert.True(form.GroupBox_BKP.Visible);
            Assert.False(form.GroupBox_BKP.Bounds.IntersectsWith(form.GroupBox_MPC_Point.Bounds));
            Assert.False(form.GroupBox_BKP.Bounds.IntersectsWith(form.GroupBox_MPC_mbk.Bounds));
            // The B button's caption, measured in its own font, must be at least 1 pixel wide and
            // leave 8 pixels of the button spare, so it is not clipped.
            Assert.InRange(TextRenderer.MeasureText(form.Button_BKP_B.Text, form.Button_BKP_B.Font).Width, 1, form.Button_BKP_B.Width - 8);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void ABreakPointStopsARunAndTheBkpGroupAndMenuStepAndList()
    {
        using var controller = new Controller(46);
        controller.Send("NEW", "10 PR 11", "20 PR 22", "30 PR 33");
        var form = Connect(46);
        try
        {
            form.CheckBox_BKP.Checked = true;
            // The BKP group becomes enabled some time after the box is checked, so the test pumps
            // until it is.
            App.PumpUntil(() => form.GroupBox_BKP.Enabled);
            form.TextBox_BKP_B.Text = "20";
            Press(form.Button_BKP_B);
            Assert.Contains("BKP 20\r\n#", Heard(form, "BKP 20\r\n#"));

            Press(form.Button_prg_run);
            // The run prints 11, then stops with [BKP] and the line due next, step 20, and shows
            // the #? prompt instead of #.
            Assert.Matches(@"^RUN\s*11\s*\[BKP\]20\tPR 22\s*#\?$", form.RichTextBox_print.Text);
            Assert.True(App.PumpUntil(() => form.ToolStripStatusLabel6.Text == "BKP" && form.Button_BKP_N.Enabled));

            Press(form.Button_BKP_N);
            // N runs one step. It prints 22 and shows the next line, step 30, between the ESC[7m
            // and ESC[0m reverse-video codes.
            Assert.Contains(" 22\r\n\x1b[7m30\tPR 33\x1b[0m\r\n#?", Heard(form, "#?"));
            Press(form.Button_BKP_BKP);
            // The BKP button gets the reply BKP followed by step 20's line.
            Assert.Contains("BKP\r\n20\tPR 22\r\n#?", Heard(form, "22\r\n#?"));
            // The fourth item of the break menu sends n. The program prints 33 and ends, and the
            // BKP status label clears.
            form.ContextMenuStrip2.Items[3].PerformClick();
            Assert.Contains("n\r\n 33\r\n\r\n#", Heard(form, "33\r\n\r\n#"));
            App.PumpUntil(() => form.ToolStripStatusLabel6.Text == "");
            Assert.False(form.Button_BKP_N.Enabled);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void MonListsEachTaskLineByButtonAndCtrlMAndTheMonCommandPrintsIt()
    {
        using var controller = new Controller(47);
        // Step 20 forks task 1 at *T. Task 0 ends at step 30 and task 1 reaches A=1 at step 50.
        controller.Send("NEW", "10 PR 1", "20 FORK 1 *T", "30 END", "40 *T", "50 A=1");
        var form = Connect(47);
        try
        {
            Press(form.Button_prg_run);
            form.RichTextBox_print.Clear();
            Press(form.Button_MonList);
            // Each task line comes out as the task name, its step and its text, separated by tabs.
            Assert.Equal("\nTASK0\t30\tEND\nTASK1\t50\tA=1", Print(form));
            Assert.True(form.Button_MonList.Enabled);

            PrintKey(form, Keys.M | Keys.Control);
            // Ctrl+M in the print area appends the same list again rather than replacing it.
            Assert.Equal("\nTASK0\t30\tEND\nTASK1\t50\tA=1\nTASK0\t30\tEND\nTASK1\t50\tA=1", Print(form));

            form.RichTextBox_print.Clear();
            Press(form.Button_PrintMon);
            // The MON command prints step numbers only, in brackets. Afterwards the status still
            // shows the CMD$ 0 poll.
            Assert.Equal("MON\nTASK0 [30]\nTASK1 [50]", Print(form));
            Assert.Equal("[CMD$ 0]", form.ToolStripStatusLabel4.Text);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void AnEditedLineIsSentStoredMarkedAndKept()
    {
        using var controller = new Controller(48);
        controller.Send("NEW", "10 PR 1", "20 PR 2");
        var form = Connect(48);
        try
        {
            var print = form.RichTextBox_print;
            // Output wider than the area wraps: the caret's line is still the line it stands in.
            print.Text = new string('=', 300) + "\r\n10\tPR 1\r\n20\tPR 2\r\n#";
            print.Select(print.Text.IndexOf("PR 2"), 0);
            // Ctrl+Return takes the caret's line and turns the tab after its number into a space,
            // so 20\tPR 2 becomes 20 PR 2.
            Key(form, Keys.Return | Keys.Control);
            Assert.Equal("20 PR 2", form.ComboBox_file_edit.Text);
            print.Select(print.Text.IndexOf("PR 1"), 0);
            // The first print menu item does the same for the caret's line, here step 10.
            form.ContextMenuStrip1.Items[0].PerformClick();
            Assert.Equal("10 PR 1", form.ComboBox_file_edit.Text);
            // Seven characters from 20 select the whole text 20\tPR 2, which the edit button takes
            // as well.
            print.Select(print.Text.IndexOf("20"), 7);
            Press(form.Button_file_edit);
            Assert.Equal("20 PR 2", form.ComboBox_file_edit.Text);

            form.ComboBox_file_edit.Text = "20 PR 99";
            // Return sends the edited line. The print marks it Modified, and the edit history
            // holds it once.
            Key(form.ComboBox_file_edit, Keys.Return);
            Assert.EndsWith("/*** Modified ***/\n20 PR 99\n", Print(form));
            Assert.Equal(new[] { "20 PR 99" }, form.ComboBox_file_edit.Items.Cast<string>());

            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                // A line the controller rejects is reported in one message with its error, and it
                // is not added to the history.
                form.ComboBox_file_edit.Text = "30 FOO";
                Press(form.Button_file_enter);
                Assert.Equal(new[] { "30 FOO\nError: Syntax Error FOO" }, dialogs.Seen);
            }
            Assert.Equal(new[] { "20 PR 99" }, form.ComboBox_file_edit.Items.Cast<string>());

            Press(form.Button_prg_run);
            // The run prints 1 and then 99, so step 20 was replaced on the controller.
            Assert.Matches(@"^RUN\s+1\s+99\s*#$", print.Text);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void TheLabelListListsOrRunsFromALabelAndRereadsAFile()
    {
        using var controller = new Controller(49);
        var form = Connect(49);
        try
        {
            Load(form, () => Press(form.Button_prg_load), "labels.F2K", "*ALPHA\r\nPR 1\r\n*BETA\r\nPR 2\r\n");
            // The callback gets the shown Form2, selects BETA (item 1) and presses OK, as a user
            // would.
            using (var dialogs = new Dialogs(dialog =>
            {
                var labels = (Form2)dialog;
                labels.ListView_label_list.Items[1].Selected = true;
                labels.OK_Button.PerformClick();
                return labels.DialogResult;
            }))
            {
                Key(form, Keys.F2);
                Assert.Equal(new[] { "Form2" }, dialogs.Seen);
            }
            // OK puts the label, with its asterisk, into the step box and lists from it. BETA was
            // loaded as step 30.
            Assert.Equal("*BETA", form.ComboBox_file_beginstep.Text);
            Assert.Contains("LIST *BETA 10\r\n30\t*BETA\r\n40\tPR 2\r\n#", Heard(form, "PR 2\r\n#"));

            using (var dialogs = new Dialogs(dialog =>
            {
                var labels = (Form2)dialog;
                labels.ListView_label_list.Items[0].Selected = true;
                // Run on ALPHA fills the command box with RUN *ALPHA and runs from there, printing
                // 1 and then 2.
                labels.Button_Label_Run.PerformClick();
                return labels.DialogResult;
            }))
            {
                Press(form.Button_file_label);
            }
            Assert.Equal("RUN *ALPHA", form.ComboBox_file_command.Text);
            Assert.Contains("RUN *ALPHA\r\n 1\r\n 2\r\n\r\n#", Heard(form, " 2\r\n\r\n#"));

            // This file has an indented label and a label after END_OF_LOAD. Only ZETA and GAMMA
            // are expected, listed as GAMMA then ZETA rather than in file order.
            File.WriteAllText("other.F2K", "*ZETA\r\n  *GAMMA\r\nEND_OF_LOAD\r\n*OMEGA\r\n");
            var reread = false;
            var answer = new Timer { Interval = 50 };
            // The timer answers the nested dialogs from outside their modal loops. It presses
            // Refresh once in the label list, gives the file dialog other.F2K, and cancels the
            // label list once it names that file.
            answer.Tick += (sender, e) =>
            {
                foreach (var dialog in Dialogs.Open())
                {
                    if (dialog is not Form2 labels)
                    {
                        dialog.DialogResult = Pick(form.OpenFileDialog1, "other.F2K")(dialog);
                    }
                    else if (!reread)
                    {
                        reread = true;
                        // BeginInvoke defers the Refresh click until this tick handler has
                        // returned.
                        labels.BeginInvoke(new Action(labels.Button_label_refresh.PerformClick));
                    }
                    else if (labels.Label_file_name.Text.EndsWith("other.F2K"))
                    {
                        labels.Cancel_Button.PerformClick();
                    }
                }
            };
            answer.Start();
            Press(form.Button_file_label);
            answer.Dispose();
            // Cancel still leaves the reread labels in Form2's list.
            Assert.Equal(new[] { "GAMMA", "ZETA" }, Labels());
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void ListFromAStepOrASelectionAndNextGoOn()
    {
        using var controller = new Controller(50);
        // The program is a step 5 that loops on itself, plus steps 10 to 120 that print 1 to 12.
        controller.Send(new[] { "NEW", "5 GOTO 5" }.Concat(Enumerable.Range(1, 12).Select(n => n * 10 + " PR " + n)).ToArray());
        var form = Connect(50);
        try
        {
            form.ComboBox_file_beginstep.Text = "20";
            // Ctrl+F4 lists ten lines from step 20 through step 110, and records 20 in the step
            // history.
            Key(form, Keys.F4 | Keys.Control);
            Assert.Equal("20", form.ComboBox_file_beginstep.Items[0]);
            Assert.Contains("LIST 20 10\r\n20\tPR 2\r\n", Heard(form, "110\tPR 11\r\n#"));
            Assert.True(form.Button_file_next.Enabled);

            // With step 110 last in the print area, F4 lists only step 120. The print keeps step
            // 110's line but loses the # prompt.
            form.RichTextBox_print.Text = "110\tPR 11\r\n#";
            Key(form, Keys.F4);
            Assert.Equal("110\tPR 11\n", Print(form));
            Assert.Equal("120\tPR 12\r\n#", Heard(form, "12\r\n#"));

            form.RichTextBox_print.Text = "x 40: y";
            // Selecting the three characters 40: lists from 40 with the colon dropped, and puts 40
            // at the front of the step history.
            form.RichTextBox_print.Select(2, 3);
            Press(form.Button_file_list);
            Assert.Equal(new object[] { "40", "20" }, form.ComboBox_file_beginstep.Items.Cast<object>());
            Assert.StartsWith("LIST 40 10\r\n40\tPR 4\r\n", Heard(form, "120\tPR 12\r\n#"));

            // Next while the controller runs a program: LIST times out, and what the controller
            // sends is passed through to the print area again afterwards.
            form.ComboBox_file_command.Text = "RUN";
            // Step 5 loops, so RUN keeps the controller busy, and the LIST that Next sends gets no
            // answer.
            Press(form.Button_file_command_exec);
            Heard(form, "RUN\r\n");
            using (var busy = new Dialogs(DialogResult.OK))
            {
                Press(form.Button_file_next);
                // The timeout comes as one message naming LIST, and afterwards the DataReceived
                // switch is set again.
                Assert.Equal(new[] { "LIST\r\nSerialPort ReadTimeOut" }, busy.Seen);
            }
            Assert.True((bool)typeof(Form1).GetField("allow_serial_DataReceived", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));

            using var dialogs = new Dialogs(DialogResult.OK);
            form.RichTextBox_print.Clear();
            // A is refused with one message, and the step box is emptied.
            form.ComboBox_file_beginstep.Text = "A";
            Press(form.Button_file_list);
            Assert.Equal(new[] { "文番号またはラベルを指定\r\nA" }, dialogs.Seen);
            Assert.Equal("", form.ComboBox_file_beginstep.Text);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void F3OpensTheCommandBoxWhoseCommandsRunAndKeepAHistory()
    {
        using var controller = new Controller(51);
        var form = Connect(51);
        try
        {
            // F3 moves focus to the command box.
            Key(form, Keys.F3);
            Assert.True(form.ComboBox_file_command.Focused);
            foreach (var command in new[] { "A=6", "PR A*7", "A=6" })
            {
                form.ComboBox_file_command.Text = command;
                Key(form.ComboBox_file_command, Keys.Return);
            }
            Assert.Contains("PR A*7\r\n 42\r\n#", Heard(form, " 42\r\n#"));
            // A=6 entered a second time moves to the front instead of appearing twice, so the
            // history lists each command once, newest first.
            Assert.Equal(new[] { "A=6", "PR A*7" }, form.ComboBox_file_command.Items.Cast<string>());
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void TheCommandBoxChecks()
    {
        using var controller = new Controller(52);
        var form = Connect(52);
        try
        {
            string Run(string command, DialogResult answer, params string[] seen)
            {
                // The input buffer is emptied first, so the returned text is only this command's
                // reply.
                form.SerialPort1.DiscardInBuffer();
                using var dialogs = new Dialogs(answer);
                form.ComboBox_file_command.Text = command;
                Press(form.Button_file_command_exec);
                Assert.Equal(seen, dialogs.Seen);
                // Pumps for a fixed time so a command that was sent can be answered. A refused one
                // leaves the buffer empty.
                App.Pump(300);
                return form.SerialPort1.BytesToRead > 0 ? form.SerialPort1.ReadExisting() : "";
            }

            // An empty command and one starting with a digit are both refused with a message and
            // send nothing.
            Assert.Equal("", Run("", DialogResult.OK, "コマンドを入力してください"));
            Assert.Equal("", Run("10 PR 1", DialogResult.OK, "コマンドではありません(先頭が数字)"));
            // pls -1 brings up the question, and No sends nothing.
            Assert.Equal("", Run("pls -1", DialogResult.No, Question));
            // S_MBK 7 1 goes out without a question, while S_MBK 7 asks first and is sent after
            // Yes.
            Assert.Equal("S_MBK 7 1\r\nMBK(7~Wrd)=0\r\n#", Run("S_MBK 7 1", DialogResult.OK));
            Assert.Equal("S_MBK 7\r\nMBK(7~Wrd)=0\r\n#", Run("S_MBK 7", DialogResult.Yes, Question));
            Assert.Equal("PR 8\r\n 8\r\n#", Run("PR 8: /* c */", DialogResult.OK));
            Assert.Equal("PR 9\r\n 9\r\n#", Run("PR 9 ' c", DialogResult.OK));
            // The history keeps commands as typed, newest first, but not the empty, numbered or
            // declined ones.
            Assert.Equal(new[] { "PR 9 ' c", "PR 8: /* c */", "S_MBK 7", "S_MBK 7 1" }, form.ComboBox_file_command.Items.Cast<string>());
        }
        finally
        {
            form.Close();
        }
    }

    /// <summary>
    /// Each case names a button and the answer to its question, with None when no question is
    /// expected. An empty reply means nothing may arrive.
    /// </summary>
    [Theory]
    [InlineData("Button_0x0D", DialogResult.None, "\r\n#")]
    [InlineData("Button_Q", DialogResult.None, "Q\r\n#")]
    [InlineData("Button_0x01", DialogResult.No, "")]
    [InlineData("Button_0x01", DialogResult.Yes, "\r\n#")]
    [InlineData("Button_file_rtc_disp", DialogResult.None, "PR DATE$(0) TIME$(0)\r\n 2000/01/01 ")]
    [InlineData("Button_file_rtc_adj", DialogResult.No, "")]
    [InlineData("Button_file_rtc_adj", DialogResult.Yes, "PR DATE$(0) TIME$(0)\r\n {today} ")]
    public void TheTerminalButtonsSendTheirCodes(string button, DialogResult answer, string reply)
    {
        using var controller = new Controller(53);
        // The clock is set so that the display button's reply starts with 2000/01/01. After an
        // accepted adjust, the date read back is today's.
        controller.Send("SET_RTC &H20000101");
        var form = Connect(53);
        try
        {
            form.SerialPort1.DiscardInBuffer();
            using (var dialogs = new Dialogs(answer))
            {
                Press((Button)typeof(Form1).GetProperty(button, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                Assert.Equal(answer == DialogResult.None ? 0 : 1, dialogs.Seen.Count);
            }
            // The adjust case expects the PC's own date, written as yyyy/MM/dd.
            reply = reply.Replace("{today}", DateTime.Now.ToString("yyyy/MM/dd"));
            if (reply == "")
            {
                // For a declined question, nothing may reach the port within the pump time.
                App.Pump(300);
                Assert.Equal(0, form.SerialPort1.BytesToRead);
            }
            else
            {
                Assert.Contains(reply, Heard(form, reply));
            }
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void ThePrintAreaMenusCopyClearPrintAndTheCtrlMenuSetsListsAndClearsBreakPoints()
    {
        using var controller = new Controller(54);
        controller.Send("NEW", "10 PR 1", "20 PR 2", "V=5");
        var form = Connect(54);
        try
        {
            var print = form.RichTextBox_print;
            print.Text = "10\tPR 1\r\n20\tPR 2\r\nV";
            // Select(3, 4) picks PR 1 from the first line. Copy puts it on the clipboard and drops
            // the selection.
            print.Select(3, 4);
            form.ContextMenuStrip1.Items[1].PerformClick();
            Assert.Equal("PR 1", Clipboard.GetText());
            Assert.Equal(0, print.SelectionLength);
            // The third item copies the whole text, not just a selection.
            form.ContextMenuStrip1.Items[2].PerformClick();
            Assert.Equal(print.Text, Clipboard.GetText());
            print.Select(print.TextLength - 1, 1);
            // With V selected, the fifth item builds PR  V : PRX V and sends it. V prints as 5 and
            // as &H00000005.
            form.ContextMenuStrip1.Items[4].PerformClick();
            Assert.Equal("PR  V : PRX V", form.ComboBox_file_command.Text);
            Assert.Contains(" 5\r\n &H00000005\r\n#", Heard(form, "05\r\n#"));
            // The fourth item empties the print area.
            form.ContextMenuStrip1.Items[3].PerformClick();
            Assert.Equal("", print.Text);

            print.Text = new string('=', 300) + "\r\n10\tPR 1\r\n20\tPR 2";
            print.Select(print.TextLength - 2, 0);
            // Delivers WM_CONTEXTMENU (0x7B) with an lParam of -1, the form a keyboard-opened
            // context menu takes, so the print area opens ContextMenuStrip2 at the caret.
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(print, new object[] { Message.Create(print.Handle, 0x7B, print.Handle, (IntPtr)(-1)) });
            Assert.True(App.PumpUntil(() => form.ContextMenuStrip2.Visible));
            // With the caret on step 20's line, the third item gets the reply BKP followed by step
            // 20's line.
            form.ContextMenuStrip2.Items[2].PerformClick();
            Assert.Contains("BKP\r\n20\tPR 2\r\n#", Heard(form, "PR 2\r\n#"));
            print.Select(print.Text.IndexOf("20"), 2);
            // With 20 selected, the second item sends BKP 20 and the first sends BKP. Their echoes
            // arrive in that order.
            form.ContextMenuStrip2.Items[1].PerformClick();
            form.ContextMenuStrip2.Items[0].PerformClick();
            Assert.Contains("BKP 20\r\n#BKP\r\n#", Heard(form, "BKP\r\n#"));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void ThePrintAreaSwitchedOffIsMarkedWhenThePageOpens()
    {
        using var controller = new Controller(55);
        var form = Connect(55);
        try
        {
            // Opening the page writes a time stamp line in the form // hh:mm:ss // to the print
            // area.
            Assert.Matches(@"^// \d\d:\d\d:\d\d //$", Print(form).Trim());
            form.CheckBox_print.Checked = false;
            // Page 0 changes the poll to CMD$. Back on page 6 with the print box off, a new stamp
            // marked (PRINT Disabled) ends the print area.
            App.Page(form, 0);
            Assert.True(App.PumpUntil(() => form.ToolStripStatusLabel4.Text == "[CMD$]"));
            App.Page(form, 6);
            Assert.True(App.PumpUntil(() => Print(form).Contains("(PRINT Disabled)")));
            Assert.Matches(@"\n// \d\d:\d\d:\d\d \(PRINT Disabled\) //\n$", Print(form));
        }
        finally
        {
            form.Close();
        }
    }
}
