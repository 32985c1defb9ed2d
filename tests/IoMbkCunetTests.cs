/*
 * Drives the monitor form through its I/O, memory-bank and CUnet panels and checks what the
 * periodic poll paints. Each test opens a Controller on its own number, queues states with Send,
 * connects a form to it, acts through buttons, scroll bars and bank boxes, then waits with Poll
 * for the labels to settle. A Dialogs scope answers message boxes in the order given, and its Seen
 * list records their texts, so each test also asserts which prompts appeared. Status labels hold a
 * hexadecimal mask of the visible bank, and lamp colours show each bit.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VB2010_MPC_Monitor.Tests;

public class IoMbkCunetTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so deleting the settings file here makes each
    /// test start from default banks and modes.
    /// </summary>
    public IoMbkCunetTests()
    {
        File.Delete(App.SettingsFile);
    }

    /// <summary>
    /// Fails the test unless the condition becomes true before App.PumpUntil stops, with 10000 as
    /// its limit.
    /// </summary>
    private static void Poll(Func<bool> condition) => Assert.True(App.PumpUntil(condition, 10000));

    /// <summary>
    /// Typing alone does not apply a bank box, so Enter ends with Return to make the form act on
    /// the text.
    /// </summary>
    private static void Enter(TextBox box, string text)
    {
        box.Text = text;
        App.Key(box, Keys.Return);
    }

    [Fact]
    public void IoPollColoursTheBanksAndAButtonTogglesAMemoryIoBit()
    {
        using var controller = new Controller(50);
        controller.Send("ON 194");
        using var dialogs = new Dialogs(new DialogResult[0]);
        var form = App.Connect(50, 0);
        try
        {
            // "&&" is how a WinForms label shows a literal "&", so "&&H04" displays as &H04. Input
            // 194 is bit 2 of the default input bank, whose third label reads 194, and that gives
            // mask 0x04.
            Poll(() => form.Label_ip_status.Text == "&&H04" && form.Label_ip2.ForeColor == Color.Lime && form.Label_op_status.Text == "&&H00");
            Assert.Equal("194", form.Label_ipn2.Text);

            // A memory I/O bank counts downward, so the first button of the default bank is bit
            // -1.
            Assert.Equal("-1", form.Button_mio0.Text);
            form.Button_mio0.PerformClick();
            // Clicking bit -1 sets bit 0 of the memory I/O mask and lights its lamp orange. The
            // empty Dialogs list proves that toggling never asks for confirmation.
            Poll(() => form.Label_mio_status.Text == "&&H01" && form.Label_mio0.ForeColor == Color.Orange);
            Assert.Empty(dialogs.Seen);
        }
        finally
        {
            // The form is closed in finally so that a failed assertion does not leave it running
            // into the next test.
            form.Close();
        }
    }

    [Fact]
    public void AnOutputSwitchedOnLightsItsLampRedAndOffAgain()
    {
        using var controller = new Controller(58);
        var form = App.Connect(58, 0);
        try
        {
            form.Button_op3.PerformClick();
            // Output 3 in bank 0 gives mask 0x08, and an output that is on shows red.
            Poll(() => form.Label_op_status.Text == "&&H08" && form.Label_op3.ForeColor == Color.Red);
            // The lamp must carry visible text as well as its colour.
            Assert.NotEqual("", form.Label_op3.Text.Trim());
            form.Button_op3.PerformClick();
            Poll(() => form.Label_op_status.Text == "&&H00" && form.Label_op3.ForeColor == Color.Black);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void ClearingOutputsAndMemoryIoAsksFirst()
    {
        using var controller = new Controller(51);
        // Output 1 and memory bit -1 each set bit 1 and bit 0 of their own bank, which are the two
        // masks awaited below.
        controller.Send("ON 1", "ON -1");
        var form = App.Connect(51, 0);
        try
        {
            Poll(() => form.Label_op_status.Text == "&&H02" && form.Label_mio_status.Text == "&&H01");
            // The answers are used in order: No refuses the output clear, Yes allows the memory
            // clear. Both clicks must have asked.
            using (var dialogs = new Dialogs(DialogResult.No, DialogResult.Yes))
            {
                form.Button_clr_op.PerformClick();
                form.Button_clr_mio.PerformClick();
                Assert.Equal(2, dialogs.Seen.Count);
            }
            Poll(() => form.Label_mio_status.Text == "&&H00");
            // The refused output clear leaves output 1 on.
            Assert.Equal("&&H02", form.Label_op_status.Text);

            using (var dialogs = new Dialogs(DialogResult.Yes))
            {
                form.Button_clr_op.PerformClick();
                Assert.Single(dialogs.Seen);
            }
            // Once the clear is accepted, the mask drops to zero and lamp 1 goes back to black.
            Poll(() => form.Label_op_status.Text == "&&H00" && form.Label_op1.ForeColor == Color.Black);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void ScrollBarsAndBankBoxesMoveTheBanksThePollReads()
    {
        using var controller = new Controller(52);
        // Output 769, input 601 and memory bit -10 all sit at bit 1 of the banks selected below,
        // so each panel should show mask 0x02.
        controller.Send("ON 769", "ON 601", "ON -10");
        using var dialogs = new Dialogs(new DialogResult[0]);
        var form = App.Connect(52, 0);
        try
        {
            // A scroll value of 48 shows as output bank 96, whose first button is 96 × 8 = 768.
            // Output 769 is then bit 1.
            App.Scroll(form.VScrollBar_op, 48);
            Assert.Equal("96", form.Label_op_bank.Text);
            Assert.Equal("768", form.Button_op0.Text);
            Poll(() => form.Label_op_status.Text == "&&H02" && form.Label_op1.ForeColor == Color.Red);

            form.RadioButton_ip_bit.Checked = true;
            // In bit mode the box takes a bit number, and the bank is found from it: 601 / 8 = 75
            // remainder 1.
            Enter(form.TextBox_ip_bank, "601");
            Assert.Equal("75", form.Label_ip_bank.Text);
            Poll(() => form.Label_ip_status.Text == "&&H02" && form.Label_ip1.ForeColor == Color.Lime);

            // Memory bank 2 shows as -2 and covers bits -9 to -16, so button 1 is -10.
            Enter(form.TextBox_mio_bank, "2");
            Assert.Equal("-2", form.Label_mio_bank.Text);
            Assert.Equal("-10", form.Button_mio1.Text);
            Poll(() => form.Label_mio_status.Text == "&&H02" && form.Label_mio1.ForeColor == Color.Orange);
            Assert.Empty(dialogs.Seen);
        }
        finally
        {
            form.Close();
        }
    }

    /// <summary>
    /// Finds the row button whose Tag holds the row index as text.
    /// </summary>
    private static Button RowButton(Form1 form, int row) => form.ListView_mbk.Controls.OfType<Button>().Single(b => (string)b.Tag == row.ToString());

    /// <summary>
    /// Formats a row as "address=value". A row with empty cells reads "=".
    /// </summary>
    private static string Row(Form1 form, int row) => form.ListView_mbk.Items[row].Text + "=" + form.ListView_mbk.Items[row].SubItems[1].Text;

    [Fact]
    public void MbkListReadsEightRowsAndSetWritesAValueThatReadsBack()
    {
        using var controller = new Controller(53);
        // Seeds word 100, a long at 102 and word 8149, near the top of the address range.
        controller.Send("MBK(100~Wrd)=1234", "MBK(102~Lng)=-5", "MBK(8149~Wrd)=7");
        using var dialogs = new Dialogs(new DialogResult[0]);
        var form = App.Connect(53, 4);
        try
        {
            // Scrolling to 100 makes row 0 address 100, and the eight rows cover 100 to 107.
            App.Scroll(form.VScrollBar_mbkdt, 100);
            Poll(() => Row(form, 0) == "100=1234" && Row(form, 7) == "107=0");

            form.ListView_mbk.Controls.OfType<RadioButton>().Single(r => r.Text == "H").Checked = true;
            // The H option shows the value as four hex digits: 1234 is &H04D2.
            Poll(() => Row(form, 0) == "100=&H04D2");
            form.ListView_mbk.Controls.OfType<RadioButton>().Single(r => r.Text == "D").Checked = true;

            form.RadioButton_mbkdt_Lng.Checked = true;
            // In long mode only even rows hold values, so row 1 is blank and row 2 shows the long
            // at 102.
            Poll(() => Row(form, 2) == "102=-5" && Row(form, 1) == "=" && Row(form, 6) == "106=0");

            form.RadioButton_mbkdt_Wrd.Checked = true;
            // 9000 is past the range and must raise exactly one message.
            Enter(form.TextBox_mbkdt_adr_move, "9000");
            Assert.Equal(new[] { "Out of MBK DT Address" }, dialogs.Seen);
            Enter(form.TextBox_mbkdt_adr_move, "8150");
            // Moving to 8150 makes it the last row, so the rows run from 8143 to 8150 and row 6 is
            // 8149.
            Poll(() => Row(form, 0) == "8143=0" && Row(form, 6) == "8149=7");

            // A row button copies its address and value into the edit boxes, and Set then writes
            // the edited value to that address.
            RowButton(form, 6).PerformClick();
            Assert.Equal("8149", form.TextBox_mbk_dt_adr.Text);
            Assert.Equal("7", form.TextBox_mbk_dt.Text);
            form.TextBox_mbk_dt.Text = "4321";
            form.Button_setmbk.PerformClick();
            Poll(() => Row(form, 6) == "8149=4321");

            form.RadioButton_mbkdt_Int.Checked = true;
            form.TextBox_mbk_dt.Text = "-2";
            // Return in the value box also writes, here as an Int.
            App.Key(form.TextBox_mbk_dt, Keys.Return);
            Poll(() => Row(form, 6) == "8149=-2");
            // The only message seen is the earlier one for 9000.
            Assert.Single(dialogs.Seen);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void MbkIoTogglesSixteenBitsAndClearsAfterAsking()
    {
        using var controller = new Controller(54);
        // MBK I/O bit 70315 is the sixteenth bit of bank 3, so its status mask is four hex digits
        // wide.
        controller.Send("ON 70315");
        var form = App.Connect(54, 4);
        try
        {
            using (var dialogs = new Dialogs(new DialogResult[0]))
            {
                // The bank label is 70000 + bank × 100: bank 3 gives 70300, and buttons 0 to 15
                // add 0 to 15.
                Enter(form.TextBox_mbkio_bank, "3");
                Assert.Equal("70300", form.Label_mbkio_bank.Text);
                Assert.Equal("70315", form.Button_mbkio15.Text);
                Poll(() => form.Label_mbkio_status.Text == "&&H8000" && form.Label_mbkio15.ForeColor == Color.Orange);

                // Toggling bit 9 adds 0x0200 to 0x8000. Toggling bit 15 then removes 0x8000 and
                // leaves 0x0200.
                form.Button_mbkio9.PerformClick();
                Poll(() => form.Label_mbkio_status.Text == "&&H8200" && form.Label_mbkio9.ForeColor == Color.Orange);
                form.Button_mbkio15.PerformClick();
                Poll(() => form.Label_mbkio_status.Text == "&&H0200");

                // At scroll 0 the bank is 70000, and its bit 0 becomes the only bit shown.
                App.Scroll(form.VScrollBar_mbkio, 0);
                Assert.Equal("70000", form.Button_mbkio0.Text);
                form.Button_mbkio0.PerformClick();
                Poll(() => form.Label_mbkio_status.Text == "&&H0001");
                Assert.Empty(dialogs.Seen);
            }
            using (var dialogs = new Dialogs(DialogResult.Yes))
            {
                form.Button_clr_mbkio.PerformClick();
                Assert.Single(dialogs.Seen);
            }
            Poll(() => form.Label_mbkio_status.Text == "&&H0000" && form.Label_mbkio0.ForeColor == Color.Black);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void CunetPollReadsBanksFrom2000TogglesAnOutputAndClearsAfterAsking()
    {
        using var controller = new Controller(55);
        // Both numbers start at 2000 in the CUnet space, and 2000 is bit 0 of bank 2000 on both
        // panels.
        controller.Send("ON 2045", "ON 2000");
        var form = App.Connect(55, 5);
        try
        {
            using (var dialogs = new Dialogs(new DialogResult[0]))
            {
                Poll(() => form.Label_cu_out_status.Text == "&&H01" && form.Label_cu_in_status.Text == "&&H01");
                // Scroll 5 selects input bank 2005. Its bits start at 2000 + 5 × 8 = 2040, so 2045
                // is bit 5, which gives mask 0x20.
                App.Scroll(form.VScrollBar_cu_in, 5);
                Assert.Equal("2005", form.Label_cu_in_bank.Text);
                Assert.Equal("2045", form.Label_cu_inn5.Text);
                Poll(() => form.Label_cu_in_status.Text == "&&H20" && form.Label_cu_in5.ForeColor == Color.Lime);

                form.RadioButton_cuop_bit.Checked = true;
                // Bit 2100 falls in bank 2000 + (2100 - 2000) / 8 = 2012, and its sixth button is
                // 2000 + 12 × 8 + 6 = 2102.
                Enter(form.TextBox_cu_out_bank, "2100");
                Assert.Equal("2012", form.Label_cu_out_bank.Text);
                Assert.Equal("2102", form.Button_cunet6.Text);
                form.Button_cunet6.PerformClick();
                Poll(() => form.Label_cu_out_status.Text == "&&H40" && form.Label_cu_out6.ForeColor == Color.Red);
                form.Button_cunet6.PerformClick();
                Poll(() => form.Label_cu_out_status.Text == "&&H00");
                form.Button_cunet7.PerformClick();
                Poll(() => form.Label_cu_out_status.Text == "&&H80");
                Assert.Empty(dialogs.Seen);
            }
            using (var dialogs = new Dialogs(DialogResult.Yes))
            {
                form.Button_clr_cu_out.PerformClick();
                Assert.Single(dialogs.Seen);
            }
            Poll(() => form.Label_cu_out_status.Text == "&&H00" && form.Label_cu_out7.ForeColor == Color.Black);
        }
        finally
        {
            form.Close();
        }
    }

    /// <summary>
    /// Each case gives a panel, whether bit mode is on, the typed text and the bank expected, or
    /// null when the entry must be refused. Bit cases divide by eight: output 775 gives bank 96,
    /// memory bit 9 gives -2, and CUnet 6095 gives 2000 + 511 = 2511.
    /// </summary>
    [Theory]
    [InlineData("op", false, "23", "23")]
    [InlineData("op", false, "24", null)]
    [InlineData("op", false, "48", "48")]
    [InlineData("op", false, "72", null)]
    [InlineData("op", false, "96", "96")]
    [InlineData("op", true, "775", "96")]
    [InlineData("ip", false, "48", null)]
    [InlineData("ip", false, "72", "72")]
    [InlineData("ip", false, "96", null)]
    [InlineData("ip", false, "120", "120")]
    [InlineData("ip", true, "199", "24")]
    [InlineData("mio", false, "0", null)]
    [InlineData("mio", false, "1024", "-1024")]
    [InlineData("mio", false, "1025", null)]
    [InlineData("mio", true, "8", "-1")]
    [InlineData("mio", true, "9", "-2")]
    [InlineData("mbkio", false, "99", "79900")]
    [InlineData("mbkio", false, "100", null)]
    [InlineData("mbkio", false, "-1", null)]
    [InlineData("cuout", false, "1999", null)]
    [InlineData("cuout", false, "2511", "2511")]
    [InlineData("cuout", false, "2512", null)]
    [InlineData("cuout", true, "6095", "2511")]
    [InlineData("cuin", false, "2000", "2000")]
    [InlineData("cuin", false, "2512", null)]
    [InlineData("cuin", true, "2015", "2001")]
    [InlineData("mbkdt", false, "8150", "8143")]
    [InlineData("mbkdt", false, "8151", null)]
    public void BankBoxesTakeBanksOrBitsInTheirRangesAndRefuseTheRest(string box, bool bit, string typed, string bank)
    {
        var form = App.Start();
        try
        {
            // The MBK I/O box has no bit option. The default arm is the MBK data address box,
            // which has neither a radio button nor a bank label.
            var (text, bitButton, label, message) = box switch
            {
                "op" => (form.TextBox_op_bank, form.RadioButton_op_bit, form.Label_op_bank, "Not Output port number"),
                "ip" => (form.TextBox_ip_bank, form.RadioButton_ip_bit, form.Label_ip_bank, "Not Input port number"),
                "mio" => (form.TextBox_mio_bank, form.RadioButton_mio_bit, form.Label_mio_bank, "Not Memory I/O port number"),
                "mbkio" => (form.TextBox_mbkio_bank, null, form.Label_mbkio_bank, "Not MBK port number"),
                "cuout" => (form.TextBox_cu_out_bank, form.RadioButton_cuop_bit, form.Label_cu_out_bank, "Not CUnet port number"),
                "cuin" => (form.TextBox_cu_in_bank, form.RadioButton_cuip_bit, form.Label_cu_in_bank, "Not CUnet port number"),
                _ => (form.TextBox_mbkdt_adr_move, (RadioButton)null, (Label)null, "Out of MBK DT Address"),
            };
            // Without a label, the shown position is read from the first address of the MBK list.
            Func<string> shown = () => label?.Text ?? form.ListView_mbk.Items[0].Text;
            if (bit)
            {
                bitButton.Checked = true;
            }
            string before = shown();
            using var dialogs = new Dialogs(DialogResult.OK);
            Enter(text, typed);
            if (bank != null)
            {
                Assert.Empty(dialogs.Seen);
                Assert.Equal(bank, shown());
            }
            else
            {
                Assert.Equal(new[] { message }, dialogs.Seen);
                Assert.Equal(before, shown());
                // A refused entry shows exactly its own message, leaves the bank as it was and
                // empties the box.
                Assert.Equal("", text.Text);
            }
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void SetMbkRefusesAnAddressOrValueThatIsNotANumber()
    {
        using var controller = new Controller(57);
        var form = App.Connect(57, 4);
        try
        {
            using var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK);
            form.TextBox_mbk_dt_adr.Text = "";
            form.TextBox_mbk_dt.Text = "5";
            form.Button_setmbk.PerformClick();
            form.TextBox_mbk_dt_adr.Text = "5";
            form.TextBox_mbk_dt.Text = "x";
            form.Button_setmbk.PerformClick();
            // The first click has an empty address and the second a value that is not a number.
            // Each raises its own message, in that order, and writes nothing.
            Assert.Equal(new[] { "不正なアドレス", "不正な値" }, dialogs.Seen);
        }
        finally
        {
            form.Close();
        }
    }
}
