/*
 * Drives the Point page of Form1 against a Controller whose PGs, points and counters are preset
 * with Send. The tests check the P0 and register labels, the counters, the point list's paging and
 * formats, setting and clearing points, jogging and teaching, and the PG I/O status. Displayed
 * values come from the program's polling, so most checks wait with App.PumpUntil and report the
 * current text on failure. Message boxes are answered by Dialogs, whose recorded texts are
 * asserted.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VB2010_MPC_Monitor.Tests;

public class PointTests
{
    /// <summary>
    /// Runs before every test, so each one starts from default settings.
    /// </summary>
    public PointTests()
    {
        File.Delete(App.SettingsFile);
    }

    /// <summary>Connects to the stand-in on COM&lt;port&gt;, shows the Point page and chooses PG pg ("none" for none).</summary>
    private static Form1 Connect(int port, string pg)
    {
        var form = App.Connect(port, 3);
        // The PG is looked up by item text; a text not among the items gives -1, which clears the
        // selection.
        form.ComboBox_pgsel.SelectedIndex = form.ComboBox_pgsel.Items.IndexOf(pg);
        return form;
    }

    /// <summary>
    /// VScrollBar_pnt is not public, so it is read through reflection.
    /// </summary>
    private static VScrollBar PointScroll(Form1 form) =>
        (VScrollBar)typeof(Form1).GetProperty("VScrollBar_pnt", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

    /// <summary>
    /// Labels are joined with spaces, so "- - - -" means all four show a dash.
    /// </summary>
    private static string P0(Form1 form) => string.Join(" ", form.Label_pnt0X.Text, form.Label_pnt0Y.Text, form.Label_pnt0U.Text, form.Label_pnt0Z.Text);

    private static string Counters(Form1 form) => string.Join(" ", form.Label_CounterX.Text, form.Label_CounterY.Text, form.Label_CounterU.Text, form.Label_CounterZ.Text);

    private static string SetBoxes(Form1 form) => string.Join(" ", form.TextBox_setp_num.Text, form.TextBox_setp_x.Text, form.TextBox_setp_y.Text, form.TextBox_setp_u.Text, form.TextBox_setp_z.Text);

    /// <summary>
    /// Point number first, then X, Y, U and Z; empty subitems leave trailing spaces, as in "1    ".
    /// </summary>
    private static string Row(Form1 form, int row) => string.Join(" ", form.ListView_pnt.Items[row].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(item => item.Text));

    /// <summary>Clicks a jog button, then lets the message loop go idle, as it does between two clicks.</summary>
    private static void Click(Button button)
    {
        button.PerformClick();
        // Raising Idle after pumping lets the next jog button act; two clicks without it move only
        // once.
        App.Pump();
        Application.RaiseIdle(System.EventArgs.Empty);
    }

    [Fact]
    public void ChoosingAPgShowsItsP0RegisterAndLimitAndHomeBits()
    {
        using var controller = new Controller(70);
        // PG 0 and PG 2 get different P0 values, so the display shows which PG is chosen.
        controller.Send("PG 0", "SETP 0 1 2 3 4", "PG 2", "SETP 0 10 -20 30 40");
        var form = Connect(70, "2");
        try
        {
            form.ComboBox_RR.Text = "RR(X_A)";
            Assert.True(App.PumpUntil(() => P0(form) == "10 -20 30 40" && form.Label_RR.Text == "00000000"), P0(form) + " " + form.Label_RR.Text);
            // For PG 2 the P0, I/O and counter groups are enabled, the limit and home labels are
            // black, and the counters show dashes until enabled.
            Assert.True(form.GroupBox_pntP0.Enabled && form.GroupBox_pg_io.Enabled && form.GroupBox_Counter.Enabled);
            Assert.Equal(Color.Black, form.Label_pg_xplmt.ForeColor);
            Assert.Equal(Color.Black, form.Label_pg_xin0.ForeColor);
            Assert.Equal("- - - -", Counters(form));

            // Index 1 is PG 0, whose P0 of 1 2 3 4 must replace PG 2's.
            form.ComboBox_pgsel.SelectedIndex = 1;
            Assert.True(App.PumpUntil(() => P0(form) == "1 2 3 4"), P0(form));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void CountersShowCopyToTheSetBoxesAndClearAll()
    {
        using var controller = new Controller(71);
        // SETP -1 sets the counter values for PG 1.
        controller.Send("PG 1", "SETP -1 5 -6 7 8");
        var form = Connect(71, "1");
        try
        {
            form.CheckBox_CounterEnable.Checked = true;
            Assert.True(App.PumpUntil(() => Counters(form) == "5 -6 7 8"), Counters(form));
            // Set copies the counters, with point number -1, into the set boxes.
            form.Button_CounterSet.PerformClick();
            Assert.Equal("-1 5 -6 7 8", SetBoxes(form));
            // Clearing asks first; answering Yes must zero all four counters, and turning counters
            // off shows dashes again.
            using (var dialogs = new Dialogs(DialogResult.Yes))
            {
                form.Button_CounerClr.PerformClick();
                Assert.Equal(new[] { "Clear all counters." }, dialogs.Seen);
            }
            Assert.True(App.PumpUntil(() => Counters(form) == "0 0 0 0"), Counters(form));
            form.CheckBox_CounterEnable.Checked = false;
            Assert.Equal("- - - -", Counters(form));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void PointListPagesGoesToAPointAndCopiesARow()
    {
        using var controller = new Controller(72);
        controller.Send("PG 0", "SETP 0 9 8 7 6", "SETP 1 11 12 13 14", "SETP 6 61 62 63 64", "SETP 100 1 2 3 4");
        var form = Connect(72, "0");
        try
        {
            // Before the list is enabled, rows show only point numbers.
            App.Pump(300);
            Assert.Equal("1    ", Row(form, 1));
            form.CheckBox_PlistEnable.Checked = true;
            Assert.True(App.PumpUntil(() => Row(form, 1) == "1 11 12 13 14"), Row(form, 1));

            var scroll = PointScroll(form);
            // Scrolled to 5, row 1 holds point 6; in hex, 61 to 64 show as &H0000003D to
            // &H00000040.
            App.Scroll(scroll, 5);
            form.RadioButton_PlistHex.Checked = true;
            Assert.True(App.PumpUntil(() => Row(form, 1) == "6 &H0000003D &H0000003E &H0000003F &H00000040"), Row(form, 1));
            form.RadioButton_PlistDec.Checked = true;

            // Enter in the move box scrolls to point 100; point 0 is refused with a message and
            // the box is emptied.
            form.TextBox_pntmove.Text = "100";
            App.Key(form.TextBox_pntmove, Keys.Return);
            Assert.Equal(100, scroll.Value);
            Assert.True(App.PumpUntil(() => Row(form, 0) == "100 1 2 3 4"), Row(form, 0));
            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                form.TextBox_pntmove.Text = "0";
                App.Key(form.TextBox_pntmove, Keys.Return);
                Assert.Equal(new[] { "Out of Point Number" }, dialogs.Seen);
            }
            Assert.Equal("", form.TextBox_pntmove.Text);

            // A maximum of 50 entered by Enter gives a scroll maximum of 52, and 60 set by the
            // button gives 62.
            form.TextBox_pntmax.Text = "50";
            App.Key(form.TextBox_pntmax, Keys.Return);
            Assert.Equal(52, scroll.Maximum);
            form.TextBox_pntmax.Text = "60";
            form.Button_pntmax_set.PerformClick();
            Assert.Equal(62, scroll.Maximum);
            // With that maximum, moving to 100 puts point 58 at the top, an empty box changes
            // nothing, and -3 goes to point 0.
            form.TextBox_pntmove.Text = "100";
            form.Button_pnt_itemmove.PerformClick();
            Assert.Equal("58", form.ListView_pnt.Items[0].Text);
            form.TextBox_pntmove.Text = "";
            form.Button_pnt_itemmove.PerformClick();
            Assert.Equal("58", form.ListView_pnt.Items[0].Text);
            form.TextBox_pntmove.Text = "-3";
            form.Button_pnt_itemmove.PerformClick();
            Assert.Equal("0", form.ListView_pnt.Items[0].Text);

            App.Scroll(scroll, 5);
            Assert.True(App.PumpUntil(() => Row(form, 1) == "6 61 62 63 64"), Row(form, 1));
            // Each row's copy button is found by its Tag, here row 1 holding point 6, and copies
            // that point into the set boxes; Button_pnt0Set copies P0 with number 0.
            form.ListView_pnt.Controls.Cast<Control>().OfType<Button>().Single(button => (string)button.Tag == "1").PerformClick();
            Assert.Equal("6 61 62 63 64", SetBoxes(form));
            Assert.True(App.PumpUntil(() => P0(form) == "9 8 7 6"), P0(form));
            form.Button_pnt0Set.PerformClick();
            Assert.Equal("0 9 8 7 6", SetBoxes(form));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void SetPointAsksAndSetsAndNewpClearsAllPoints()
    {
        using var controller = new Controller(73);
        var form = Connect(73, "0");
        try
        {
            form.CheckBox_PlistEnable.Checked = true;
            form.TextBox_setp_num.Text = "3";
            form.TextBox_setp_x.Text = "31";
            form.TextBox_setp_y.Text = "-32";
            form.TextBox_setp_u.Text = "33";
            // Z is given in &H form, and &H22 must be stored as 34.
            form.TextBox_setp_z.Text = "&H22";
            // Setting asks once, naming P(3); NEWP also asks once and clears point 3 to zeros.
            using (var dialogs = new Dialogs(DialogResult.Yes))
            {
                form.Button_setp.PerformClick();
                Assert.Single(dialogs.Seen);
                Assert.Contains("P(3)", dialogs.Seen[0]);
            }
            Assert.True(App.PumpUntil(() => Row(form, 3) == "3 31 -32 33 34"), Row(form, 3));
            using (var dialogs = new Dialogs(DialogResult.Yes))
            {
                form.Button_newp.PerformClick();
                Assert.Single(dialogs.Seen);
            }
            Assert.True(App.PumpUntil(() => Row(form, 3) == "3 0 0 0 0"), Row(form, 3));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void SetPointRefusesPointZeroWithoutAPgAndOthersWithTheListOff()
    {
        using var controller = new Controller(74);
        var form = Connect(74, "none");
        try
        {
            // Two refusals with PG none and the point list never enabled: first for point 0, then
            // for point 3.
            using var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK);
            form.TextBox_setp_num.Text = "0";
            form.Button_setp.PerformClick();
            form.TextBox_setp_num.Text = "3";
            form.Button_setp.PerformClick();
            Assert.Equal(new[] { "PGが指定されていません", "ただいま変更不可" }, dialogs.Seen);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void JogMovesEachAxisByTheDistanceAndTeachStoresThePosition()
    {
        using var controller = new Controller(75);
        var form = Connect(75, "0");
        try
        {
            // No answers are given, and none may be needed: Seen must stay empty.
            using (var dialogs = new Dialogs(new DialogResult[0]))
            {
                // Distance 100 moves X and U up and Y and Z down; at 30, U back down and Z back up
                // give 70 and -70, and the stop buttons move nothing, so P0 ends at 100 -100 70
                // -70.
                form.ComboBox_JogDistan.Text = "100";
                foreach (var button in new[] { form.Button_JogXCW, form.Button_JogYCCW, form.Button_JogUCw, form.Button_JogZCCW })
                {
                    Click(button);
                }
                form.ComboBox_JogDistan.Text = "30";
                foreach (var button in new[] { form.Button_JogUCCW, form.Button_JogZCW, form.Button_JogXSTP, form.Button_JogYSTP, form.Button_JogUSTP, form.Button_JogZSTP })
                {
                    Click(button);
                }
                Assert.True(App.PumpUntil(() => P0(form) == "100 -100 70 -70"), P0(form));
                Assert.Empty(dialogs.Seen);
            }

            // Teach shows Dialog2; point 7 must then hold the position, found in row 2 once
            // scrolled to 5.
            using (var dialogs = new Dialogs(dialog => { ((Dialog2)dialog).TextBox1.Text = "7"; return DialogResult.OK; }))
            {
                form.Button_JogTeach.PerformClick();
                Assert.Equal(new[] { "Dialog2" }, dialogs.Seen);
            }
            form.CheckBox_PlistEnable.Checked = true;
            App.Scroll(PointScroll(form), 5);
            Assert.True(App.PumpUntil(() => Row(form, 2) == "7 100 -100 70 -70"), Row(form, 2));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void JogAndStopAreRefusedForPointZeroWithoutAPgAndASecondClickWaitsForIdle()
    {
        using var controller = new Controller(76);
        var form = Connect(76, "none");
        try
        {
            var buttons = new[] { form.Button_JogXCW, form.Button_JogXCCW, form.Button_JogYCW, form.Button_JogYCCW, form.Button_JogUCw, form.Button_JogUCCW,
                form.Button_JogZCW, form.Button_JogZCCW, form.Button_JogXSTP, form.Button_JogYSTP, form.Button_JogUSTP, form.Button_JogZSTP };
            // With PG none and point 0 in the set box, every jog and stop button shows the same
            // refusal.
            form.TextBox_setp_num.Text = "0";
            using (var dialogs = new Dialogs(buttons.Select(button => DialogResult.OK).ToArray()))
            {
                foreach (var button in buttons)
                {
                    Click(button);
                }
                Assert.Equal(buttons.Select(button => "PGが指定されていません"), dialogs.Seen);
            }

            form.ComboBox_pgsel.SelectedIndex = 1;
            // Two clicks without an idle in between move X only once, to 100 with the default
            // distance; after Idle a third click reaches 200.
            form.Button_JogXCW.PerformClick();
            form.Button_JogXCW.PerformClick();
            Assert.True(App.PumpUntil(() => P0(form) == "100 0 0 0"), P0(form));
            Application.RaiseIdle(System.EventArgs.Empty);
            form.Button_JogXCW.PerformClick();
            Assert.True(App.PumpUntil(() => P0(form) == "200 0 0 0"), P0(form));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void PgioStatusDisablesForNoneShowsP0AndRegisterAboveNineAndCountsBadAnswers()
    {
        using var controller = new Controller(77);
        // For PG 12 the I/O and counter groups stay disabled and the counters dashed even when
        // enabled, while P0 is still shown and ComboBox_RR has five items.
        controller.Send("PG 12", "SETP 0 1 2 3 4", "SETP -1 5 6 7 8");
        var form = Connect(77, "12");
        try
        {
            form.CheckBox_CounterEnable.Checked = true;
            form.ComboBox_RR.Text = "RR(Z_A)";
            Assert.True(App.PumpUntil(() => P0(form) == "1 2 3 4" && form.Label_RR.Text == "00000000"), P0(form) + " " + form.Label_RR.Text);
            Assert.True(form.GroupBox_pntP0.Enabled);
            Assert.False(form.GroupBox_pg_io.Enabled || form.GroupBox_Counter.Enabled);
            Assert.Equal("- - - -", Counters(form));
            Assert.Equal(5, form.ComboBox_RR.Items.Count);

            // VER$ and "A" sent as register queries must show Error1 and Error2; the first count
            // box shows no invalid answers, and the second may not end in a lone 0 or 1.
            using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK))
            {
                form.ErorrToolStripMenuItem.PerformClick();
                form.ComboBox_RR.Text = "VER$";
                Assert.True(App.PumpUntil(() => form.Label_RR.Text == "Error1"), form.Label_RR.Text);
                form.ComboBox_RR.Text = "\"A\"";
                Assert.True(App.PumpUntil(() => form.Label_RR.Text == "Error2"), form.Label_RR.Text);
                form.ErorrToolStripMenuItem.PerformClick();
                Assert.EndsWith("Invalid Answer \t0", dialogs.Seen[0]);
                Assert.DoesNotMatch("Invalid Answer \t[01]$", dialogs.Seen[1]);
            }

            // Index 0 is the none entry, which disables the P0 group and shows dashes there.
            form.ComboBox_pgsel.SelectedIndex = 0;
            Assert.True(App.PumpUntil(() => !form.GroupBox_pntP0.Enabled), P0(form));
            Assert.False(form.GroupBox_pg_io.Enabled || form.GroupBox_Counter.Enabled);
            Assert.Equal("- - - -", P0(form));
        }
        finally
        {
            form.Close();
        }
    }
}
