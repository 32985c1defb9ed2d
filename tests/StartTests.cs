/*
 * Checks that App.Start builds the main window and carries its settings between runs through
 * App.SettingsFile. Each test starts with no settings file, opens a form, asserts on its controls
 * and closes it in a finally block. One test closes a form and starts another to read back what
 * the close wrote. Another seeds the file through App.WriteSettings, and the last passes a port
 * and speed to Start that override the saved ones.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VB2010_MPC_Monitor.My;
using Xunit;

namespace VB2010_MPC_Monitor.Tests;

public class StartTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test begins without saved settings and
    /// the defaults asserted below hold.
    /// </summary>
    public StartTests()
    {
        File.Delete(App.SettingsFile);
    }

    [Fact]
    public void StartOpensTheMainWindowWithItsPagesDisabled()
    {
        var form = App.Start();
        try
        {
            Assert.Equal("MPC Monitor", form.Text);
            Assert.Equal(new[] { "I/O", "Task", "Variable", "Point", "MBK", "CUnet", "File" },
                form.TabControl1.TabPages.Cast<TabPage>().Select(page => page.Text));
            Assert.False(form.TabControl1.Enabled);
            Assert.Equal(99, form.ComboBox_PortNumber.Items.Count);
            Assert.Equal(new[] { "38400bps", "115200bps" }, form.ComboBox_mpccom.Items.Cast<string>());
            Assert.Equal("Start", form.Button_Start.Text);
            Assert.Equal(Enumerable.Range(0, 8).Select(i => i.ToString()), form.ListView_task.Items.Cast<ListViewItem>().Select(item => item.Text));
            Assert.Equal(Enumerable.Range(0, 5).Select(i => i.ToString()), form.ListView_pnt.Items.Cast<ListViewItem>().Select(item => item.Text));
            Assert.Equal(8, form.ListView_vari.Items.Count);
            Assert.Equal("0", form.ListView_mbk.Items[0].Text);
            // With nothing on the command line the Start button has no tooltip; the last test
            // shows one once a port is given.
            Assert.Equal("", form.ToolTip1.GetToolTip(form.Button_Start));
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void SettingsWrittenOnCloseAreReadByTheNextStart()
    {
        var first = App.Start();
        first.ComboBox_PortNumber.Text = "5";
        first.TextBox_pntmax.Text = "1234";
        first.RadioButton_tasksize_lng.Checked = true;
        first.ListView_vari.Items[3].Text = "abc";
        first.ComboBox_cmd.Items.Add("VER");
        first.ComboBox_file_command.Items.Add("LIST 0 0");
        first.ComboBox_mpccom.SelectedIndex = 1;
        first.TrackBar_interval.Value = 300;
        first.CheckBox_TopMost.Checked = true;
        first.TabControl1.SelectedIndex = 4;
        // Close is what writes the settings, and the form is disposed afterwards, so the second
        // Start must build a new form that reads them.
        first.Close();
        Assert.True(first.IsDisposed);

        var second = App.Start();
        try
        {
            Assert.NotSame(first, second);
            Assert.Equal("5", second.ComboBox_PortNumber.Text);
            Assert.Equal("1234", second.TextBox_pntmax.Text);
            Assert.True(second.RadioButton_tasksize_lng.Checked);
            Assert.Equal("abc", second.ListView_vari.Items[3].Text);
            Assert.Equal(new[] { "VER" }, second.ComboBox_cmd.Items.Cast<string>());
            Assert.Equal(new[] { "LIST 0 0" }, second.ComboBox_file_command.Items.Cast<string>());
            Assert.Equal(1, second.ComboBox_mpccom.SelectedIndex);
            Assert.Equal(300, second.TrackBar_interval.Value);
            Assert.True(second.CheckBox_TopMost.Checked);
            Assert.Equal(4, second.TabControl1.SelectedIndex);
        }
        finally
        {
            second.Close();
        }
    }

    [Fact]
    public void ReadSettingsSkipsUnknownLinesAndStopsAtAKnownKeyWithoutValue()
    {
        // COM and PRGSIZE are applied and junk is skipped; PNTMAX has no := value, so reading
        // stops there, TABINDEX:=2 is never reached and the first page stays selected.
        App.WriteSettings("COM:=7\r\njunk\r\nPRGSIZE:=LNG\r\nPNTMAX\r\nTABINDEX:=2\r\n");
        var form = App.Start();
        try
        {
            Assert.Equal("7", form.ComboBox_PortNumber.Text);
            Assert.True(form.RadioButton_tasksize_lng.Checked);
            Assert.Equal(0, form.TabControl1.SelectedIndex);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void PortAndSpeedOnTheCommandLineWinOverTheSavedOnes()
    {
        App.WriteSettings("COM:=3\r\nMPCCOM:=0\r\n");
        // Port 12 and speed index 1 replace the saved COM:=3 and MPCCOM:=0.
        var form = App.Start("12", "1");
        try
        {
            Assert.Equal("12", form.ComboBox_PortNumber.Text);
            Assert.Equal(1, form.ComboBox_mpccom.SelectedIndex);
            Assert.NotEqual("", form.ToolTip1.GetToolTip(form.Button_Start));
        }
        finally
        {
            form.Close();
            // Called with no arguments after the form closes, so later Start calls in this process
            // do not get port 12 and speed 1.
            App.SetCommandLine();
        }
    }
}
