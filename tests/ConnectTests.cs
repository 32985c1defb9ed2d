/*
 * Connects the main form to a controller on a numbered port and checks how it connects and
 * disconnects. The checks cover what Start changes on the form and how the version line sets the
 * status text and point count. They also cover the old-version question and the settings switch
 * that turns it off, the refusal of a missing or unopenable port, and a busy or silent controller.
 * Each test uses its own port number and closes the form in finally.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VB2010_MPC_Monitor.Tests;

public class ConnectTests
{
    /// <summary>
    /// xUnit makes a new class instance for every test, so the settings file is deleted before each
    /// test, not once per class.
    /// </summary>
    public ConnectTests()
    {
        File.Delete(App.SettingsFile);
    }

    [Fact]
    public void StartConnectsAndPollsAndStopDisconnects()
    {
        using var controller = new Controller(5);
        var form = App.Connect(5);
        try
        {
            Assert.Equal("Stop", form.Button_Start.Text);
            Assert.True(form.SerialPort1.IsOpen);
            Assert.Equal("Connect to MPC-2200 Ver12005 Pnt32000", form.ToolStripStatusLabel2.Text);
            Assert.Equal("32000", form.TextBox_pntmax.Text);
            Assert.True(form.TabControl1.Enabled);
            Assert.False(form.Panel_ComPort.Enabled);
            Assert.True(form.Timer1.Enabled);
            // Pumps messages until the operation status label shows text, which proves something
            // came back after connecting, not only that the port opened.
            Assert.True(App.PumpUntil(() => form.Label_op_status.Text != ""));

            // The same button now reads Stop, and a second click disconnects and puts the page
            // controls back as they were before connecting.
            form.Button_Start.PerformClick();
            Assert.Equal("Start", form.Button_Start.Text);
            Assert.False(form.SerialPort1.IsOpen);
            Assert.False(form.Timer1.Enabled);
            Assert.False(form.TabControl1.Enabled);
            Assert.True(form.Panel_ComPort.Enabled);
        }
        finally
        {
            form.Close();
        }
    }

    /// <summary>
    /// Version 1.20_05 shows as Ver12005. With no PNT suffix, the first case gets 7000 points. The
    /// second case has an unknown model and PNT_10K, and the status shows model 0 with 10000
    /// points.
    /// </summary>
    [Theory]
    [InlineData("MPC-2000 1.20_05", "Connect to MPC-2000 Ver12005 Pnt7000")]
    [InlineData("MPC-9999 1.20_05 PNT_10K", "Connect to MPC-0 Ver12005 Pnt10000")]
    public void VersionLineSetsModelAndPointCount(string ver, string status)
    {
        using var controller = new Controller(6, "--ver", ver);
        var form = App.Connect(6);
        try
        {
            Assert.Equal("Stop", form.Button_Start.Text);
            Assert.Equal(status, form.ToolStripStatusLabel2.Text);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void AnOldVersionIsAskedAboutAndNotAskedWithTheCheckOff()
    {
        using var controller = new Controller(7, "--ver", "MPC-2200 1.14_17 PNT_32K");
        Form1 form;
        // The single question quotes the version as 114_17, without the dot. Answering No leaves
        // the form at Start with the port closed.
        using (var dialogs = new Dialogs(DialogResult.No))
        {
            form = App.Connect(7);
            Assert.Single(dialogs.Seen);
            Assert.Contains("114_17", dialogs.Seen[0]);
        }
        Assert.Equal("Start", form.Button_Start.Text);
        Assert.False(form.SerialPort1.IsOpen);
        form.Close();

        // NOVERCHECK:=1 in the settings file stops the question. With no answers queued, no dialog
        // may appear, and the connection goes through.
        App.WriteSettings("NOVERCHECK:=1\r\n");
        using (var dialogs = new Dialogs(new DialogResult[0]))
        {
            form = App.Connect(7);
            Assert.Empty(dialogs.Seen);
        }
        Assert.Equal("Stop", form.Button_Start.Text);
        form.Close();
    }

    [Fact]
    public void StartRefusesAMissingPortNumberAndAPortThatWillNotOpen()
    {
        var form = App.Start();
        try
        {
            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                form.Button_Start.PerformClick();
                // With no port number chosen, a message is shown before any port is tried.
                Assert.Equal(new[] { "Select COM Number" }, dialogs.Seen);
            }
            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                // No controller serves port 77 in this test, so the open fails with exactly one
                // message, and the button comes back enabled and reading Start.
                form.ComboBox_PortNumber.Text = "77";
                form.Button_Start.PerformClick();
                Assert.Single(dialogs.Seen);
            }
            Assert.Equal("Start", form.Button_Start.Text);
            Assert.True(form.Button_Start.Enabled);
            Assert.False(form.SerialPort1.IsOpen);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void ABusyControllerIsStoppedWithCtrlAOnRetry()
    {
        using var controller = new Controller(8);
        // A program that loops forever is started first, so the controller is busy when the form
        // connects.
        controller.Send("NEW", "10 GOTO 10", "RUN");
        // Dialog3 is the only dialog shown. Answered Cancel, it still ends with the form connected
        // and the port open.
        using var dialogs = new Dialogs(DialogResult.Cancel);
        var form = App.Connect(8);
        try
        {
            Assert.Equal(new[] { "Dialog3" }, dialogs.Seen);
            Assert.Equal("Stop", form.Button_Start.Text);
            Assert.True(form.SerialPort1.IsOpen);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void AbortOnAControllerThatDoesNotAnswerLeavesThePortClosed()
    {
        // The controller is started with a 3000 delay so it answers late. Answering OK to Dialog3
        // then leaves the form at Start with the port closed.
        using var controller = new Controller(9, "--delay", "3000");
        using var dialogs = new Dialogs(form => DialogResult.OK);
        var form = App.Connect(9);
        try
        {
            Assert.Equal(new[] { "Dialog3" }, dialogs.Seen);
            Assert.Equal("Start", form.Button_Start.Text);
            Assert.False(form.SerialPort1.IsOpen);
        }
        finally
        {
            form.Close();
        }
    }
}
