/*
 * Drives the main window Form1 through its menus and option controls against Controller objects on
 * numbered COM ports. Dialogs answers each modal window or message box in turn and records in Seen
 * what appeared. Options are followed from the dialog, through the settings file, into the next
 * connection, and the port search goes through Form3 back into the main window's port and speed
 * boxes. Other tests launch placed copies of a script as external programs, feed requests through
 * TextBox_hwd, check the error log and counters, and start a renamed copy of the assembly to find
 * its English caption among the X11 window names.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VB2010_MPC_Monitor.My;
using Xunit;

namespace VB2010_MPC_Monitor.Tests;

/// <summary>The menus, the options, the COM port search, the launched programs, English and the error log.</summary>
public class MenuOptionTests
{
    /// <summary>
    /// Indices of TabControl1 pages: App.Page switches to them, and Request compares SelectedIndex
    /// with tab_file.
    /// </summary>
    private const int tab_io = 0, tab_pnt = 3, tab_file = 6;
    /// <summary>
    /// The log the program writes invalid answers and read timeouts to; tests check whether it
    /// exists and what it holds.
    /// </summary>
    private static readonly string ErrorLog = MyProject.Application.CommonAppDataPath + "\\MPC_Monitor_ErrorLog.txt";

    /// <summary>
    /// xUnit builds a new instance for every test, so each test starts without a settings file
    /// unless it writes one with App.WriteSettings.
    /// </summary>
    public MenuOptionTests()
    {
        File.Delete(App.SettingsFile);
    }

    /// <summary>Raises a control's Click, as a mouse click does (a Label has no PerformClick).</summary>
    private static void Click(Control control)
    {
        // GetMethod finds the protected Control.OnClick, and Invoke passes EventArgs.Empty as its
        // one argument, so every Click handler on the control runs without mouse input.
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Reads the six option controls in a fixed order, booleans as "True" or "False"; the expected
    /// arrays below follow this same order.
    /// </summary>
    private static string[] Shown(Dialog1 dialog) => new[]
    {
        dialog.TextBox_serialtimeout.Text, dialog.TextBox_Serialdelay.Text, dialog.CheckBox_HoldScreenSize.Checked.ToString(),
        dialog.CheckBox_no_version_check.Checked.ToString(), dialog.CheckBox_ErrorLog.Checked.ToString(), dialog.ComboBox_FontSize.Text,
    };

    [Fact]
    public void OptionsShowTheCurrentValuesOkAppliesCancelLeavesAndTheNextStartUsesThem()
    {
        // Only four keys are written, so HoldScreenSize and ErrorLog are unset and the first
        // snapshot shows them as False.
        App.WriteSettings("SERIALTMOUT:=1500\r\nSERIALWRDELAY:=20\r\nNOVERCHECK:=1\r\nFONTSIZE:=14\r\n");
        var form = App.Start();
        string[] shown = null, reopened = null;
        // Handlers answer the shown windows in order: the first Options dialog records and edits
        // every field and confirms, the second records the result and cancels, the third returns
        // OK with "abc" as the timeout, and the last answers the message box that follows.
        using (var dialogs = new Dialogs(
            dialog => { var d = (Dialog1)dialog; shown = Shown(d);
                d.TextBox_serialtimeout.Text = "2000"; d.TextBox_Serialdelay.Text = "5"; d.CheckBox_HoldScreenSize.Checked = true;
                d.CheckBox_no_version_check.Checked = false; d.CheckBox_ErrorLog.Checked = true; d.ComboBox_FontSize.Text = "16";
                d.OK_Button.PerformClick(); return DialogResult.OK; },
            dialog => { var d = (Dialog1)dialog; reopened = Shown(d); d.TextBox_serialtimeout.Text = "9"; d.ComboBox_FontSize.Text = "9";
                d.Cancel_Button.PerformClick(); return DialogResult.Cancel; },
            dialog => { ((Dialog1)dialog).TextBox_serialtimeout.Text = "abc"; return DialogResult.OK; },
            message => DialogResult.OK))
        {
            form.OptionToolStripMenuItem.PerformClick();
            form.OptionToolStripMenuItem.PerformClick();
            form.OptionToolStripMenuItem.PerformClick();
            // Three Options dialogs plus the one message box raised after the "abc" timeout; for a
            // message box Seen holds its text, which must end with " at Menu Option".
            Assert.Equal(4, dialogs.Seen.Count);
            Assert.EndsWith(" at Menu Option", dialogs.Seen[3]);
        }
        form.Close();
        // Traced from the settings written above: SERIALTMOUT 1500, SERIALWRDELAY 20, NOVERCHECK 1
        // shown as True, FONTSIZE 14.
        Assert.Equal(new[] { "1500", "20", "False", "True", "False", "14" }, shown);
        Assert.Equal(new[] { "2000", "5", "True", "False", "True", "16" }, reopened);
        // Read after Close: each confirmed value must be saved as KEY:=value with CRLF, booleans
        // as 1 or 0, and neither the cancelled 9 nor "abc" may have replaced the 2000 timeout.
        var saved = File.ReadAllText(App.SettingsFile);
        foreach (var line in new[] { "SERIALTMOUT:=2000", "SERIALWRDELAY:=5", "HOLDSCREENSIZE:=1", "NOVERCHECK:=0", "ERRORLOGGING:=1", "FONTSIZE:=16" })
        {
            Assert.Contains(line + "\r\n", saved);
        }

        // A new connection on COM21 must pick up the saved values: the port's ReadTimeout is 2000,
        // the print box font 16, and the Options menu is disabled while connected.
        using var controller = new Controller(21);
        form = App.Connect(21);
        // finally closes the form even when an assertion fails, so the next test does not find
        // this window or its port still in use.
        try
        {
            Assert.Equal("Stop", form.Button_Start.Text);
            Assert.Equal(2000, form.SerialPort1.ReadTimeout);
            Assert.Equal(16f, form.RichTextBox_print.Font.Size);
            Assert.False(form.OptionToolStripMenuItem.Enabled);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void ComPortSearchListsThePortsHereAndSetPutsTheChosenOneIntoTheMainWindow()
    {
        // Two controllers make COM12 and COM4 exist, and both must appear in Form3's list in the
        // order asserted below.
        using var first = new Controller(12);
        using var second = new Controller(4);
        var form = App.Start();
        try
        {
            // Clearing the port and choosing speed index 0 first means the later checks can only
            // pass if Set writes both boxes.
            form.ComboBox_PortNumber.Text = "";
            form.ComboBox_mpccom.SelectedIndex = 0;
            string[] listed = null;
            string details = null;
            bool baud38400 = false;
            int shortHeight = 0, longHeight = 0;
            using (var dialogs = new Dialogs(window =>
            {
                var list = (Form3)window;
                listed = list.ListBox1.Items.Cast<string>().ToArray();
                // 38400 must be the speed chosen when the list opens.
                baud38400 = list.RadioButton_Baud38400.Checked;
                shortHeight = list.Height;
                // Clicking Label2 enlarges the window and fills TextBox1 with details, which must
                // include the COM4 device id, a path under the current directory.
                Click(list.Label2);
                longHeight = list.Height;
                details = list.TextBox1.Text;
                // Choosing the first line, COM12, with 115200 and pressing Set must leave port
                // "12" and speed index 1 in the main window.
                list.ListBox1.SelectedIndex = 0;
                list.RadioButton_Baud115200.Checked = true;
                list.Button1.PerformClick();
                return DialogResult.OK;
            }))
            {
                form.COMPortSearchToolStripMenuItem.PerformClick();
                Assert.Equal(new[] { "Form3" }, dialogs.Seen);
            }
            Assert.Equal(new[] { "Communications Port (COM12)", "Communications Port (COM4)" }, listed);
            Assert.True(baud38400);
            Assert.True(longHeight > shortHeight);
            Assert.Contains("DeviceID: " + Path.Combine(Environment.CurrentDirectory, "COM4"), details);
            Assert.Equal("12", form.ComboBox_PortNumber.Text);
            Assert.Equal(1, form.ComboBox_mpccom.SelectedIndex);

            // The search button opens the same list; choosing COM4 and leaving with Button2 must
            // leave the main window's port at "12".
            using (var dialogs = new Dialogs(window => { ((Form3)window).ListBox1.SelectedIndex = 1; ((Form3)window).Button2.PerformClick(); return DialogResult.Cancel; }))
            {
                form.Button_ComSearch.PerformClick();
                Assert.Equal(new[] { "Form3" }, dialogs.Seen);
            }
            Assert.Equal("12", form.ComboBox_PortNumber.Text);
        }
        finally
        {
            form.Close();
        }
    }

    /// <summary>Answers a file dialog as a user does: types the path as the file name and presses Open.</summary>
    private static Func<Form, DialogResult> Choose(string path) => dialog =>
    {
        // The path goes into the first combo box that accepts text, skipping any DropDownList box,
        // and the Open button takes it.
        dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
        dialog.Controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
        return DialogResult.OK;
    };

    [Fact]
    public void ToolMenuAndEditButtonStartTheOtherPrograms()
    {
        // The script at standIn is looked for under MPC_MONITOR_ROOT, else four directories above
        // the working directory.
        var standIn = Path.Combine(Environment.GetEnvironmentVariable("MPC_MONITOR_ROOT") ?? "../../../..", "stubs", "launched-program.sh");
        var programDir = MyProject.Application.Info.DirectoryPath;
        var pathDir = Directory.CreateDirectory("launched-path").FullName;
        var log = Path.GetFullPath("launched.log");
        // Copies of the script take the names FTMW2K.exe and MPCED2K.exe in the program's
        // directory and devmgmt.msc in a new directory.
        var placed = new[] { Path.Combine(programDir, "FTMW2K.exe"), Path.Combine(programDir, "MPCED2K.exe"), Path.Combine(pathDir, "devmgmt.msc") };
        var path = Environment.GetEnvironmentVariable("PATH");
        var program = Path.GetFullPath("edit.F2K");
        File.WriteAllText(program, "10 END\r\n");
        // Deleting the log first lets Launched count lines from zero; each launch is expected to
        // add one line holding the program name, a space and its arguments.
        File.Delete(log);
        foreach (var file in placed)
        {
            File.Copy(standIn, file, true);
        }
        // The ':' separator is the Unix one; putting pathDir first makes its devmgmt.msc the first
        // found on PATH.
        Environment.SetEnvironmentVariable("PATH", pathDir + ":" + path);
        Environment.SetEnvironmentVariable("MPC_LAUNCHED_LOG", log);
        using var controller = new Controller(22);
        var form = App.Connect(22);
        try
        {
            // Launches start other processes, so this pumps messages until the log has at least
            // count lines and then returns all of them in launch order.
            string[] Launched(int count)
            {
                Assert.True(App.PumpUntil(() => File.Exists(log) && File.ReadAllLines(log).Length >= count));
                return File.ReadAllLines(log);
            }
            form.FTM2KToolStripMenuItem.PerformClick();
            // The trailing space follows the program name when no argument is passed.
            Assert.Equal(new[] { "FTMW2K.exe " }, Launched(1));
            form.DeviceManagerToolStripMenuItem.PerformClick();
            Assert.Equal("devmgmt.msc ", Launched(2)[1]);
            // MPCED2K asks for a program file; Choose answers with edit.F2K, whose full path must
            // be passed as the argument.
            using (new Dialogs(Choose(program)))
            {
                form.MPCED2KToolStripMenuItem.PerformClick();
            }
            Assert.Equal("MPCED2K.exe " + program, Launched(3)[2]);
            App.Page(form, tab_file);
            using (new Dialogs(Choose(program)))
            {
                form.Button_prg_edit.PerformClick();
            }
            Assert.Equal("MPCED2K.exe " + program, Launched(4)[3]);
            // The edit button must be usable again after its launch.
            Assert.True(form.Button_prg_edit.Enabled);
        }
        finally
        {
            // Restores PATH, clears the log variable and deletes the placed copies even after a
            // failure, so later tests do not find them.
            form.Close();
            Environment.SetEnvironmentVariable("PATH", path);
            Environment.SetEnvironmentVariable("MPC_LAUNCHED_LOG", null);
            Array.ForEach(placed, File.Delete);
        }
    }

    /// <summary>
    /// What the editor's WM_SETTEXT does: puts a request into TextBox_hwd. Once the poll has taken
    /// it, the message loop goes idle, as Application.Run's does between ticks (pumping with DoEvents
    /// does not reliably raise Idle), which lets the next button that checks IsEventProcessing work.
    /// </summary>
    private static void Request(Form1 form, string text)
    {
        form.TextBox_hwd.Text = text;
        // Checked before any pumping, so the switch to the File page must happen while Text is
        // being set.
        Assert.Equal(tab_file, form.TabControl1.SelectedIndex);
        Assert.True(App.PumpUntil(() => form.TextBox_hwd.Text == ""));
        Application.RaiseIdle(EventArgs.Empty);
    }

    [Fact]
    public void TheEditorsRequestsIntoTextBoxHwdListPrintAndLoadOnTheFilePage()
    {
        using var controller = new Controller(24);
        var form = App.Connect(24);
        var program = Path.GetFullPath("hwd.F2K");
        File.WriteAllText(program, "10 A=1\r\n");
        try
        {
            // Connecting must write TextBox_hwd's window handle, as decimal text, to
            // MPC_Monitor_hwd.txt under CommonAppDataPath.
            Assert.Equal(form.TextBox_hwd.Handle.ToInt32().ToString(), File.ReadAllText(MyProject.Application.CommonAppDataPath + "\\MPC_Monitor_hwd.txt"));
            form.TextBox_hwd.Text = "/";   // the first key of a request typed by hand
            // "/T 10" must put 10 first in the begin step box, and "/P A" must put the PR  A : PRX
            // A command first in the command box.
            Request(form, "/T 10");
            Assert.Equal("10", form.ComboBox_file_beginstep.Items[0]);
            Request(form, "/P A");
            Assert.Equal("PR  A : PRX A", form.ComboBox_file_command.Items[0]);
            // Returning to the I/O page makes the next Request check the page switch again.
            App.Page(form, tab_io);
            // The handler presses Open without typing a name, so loading hwd.F2K can only succeed
            // if the path from the "/L" request is already in the dialog.
            using (var dialogs = new Dialogs(dialog => { dialog.Controls.OfType<Button>().First(button => button.Text == "Open").PerformClick(); return DialogResult.OK; }))
            {
                Request(form, "/L " + program);
                Assert.Single(dialogs.Seen);
            }
            Assert.Contains("/*** Loading... hwd.F2K ***/", form.RichTextBox_print.Text);
            Assert.Contains("/*** Completed ***/", form.RichTextBox_print.Text);
        }
        finally
        {
            form.Close();
        }
    }

    [Fact]
    public void VersionErrorCountsTopMostPollIntervalAndExit()
    {
        using var controller = new Controller(25);
        var form = App.Start();
        // TopMost chosen before connecting must not raise the window; from Start on the checkbox
        // sets TopMost directly, and stopping clears it again.
        form.CheckBox_TopMost.Checked = true;
        Assert.False(form.TopMost);
        form.ComboBox_PortNumber.Text = "25";
        form.ComboBox_mpccom.SelectedIndex = 0;
        form.Button_Start.PerformClick();
        Assert.True(form.TopMost);
        form.CheckBox_TopMost.Checked = false;
        Assert.False(form.TopMost);
        form.CheckBox_TopMost.Checked = true;
        Assert.True(form.TopMost);
        // The interval reaches Timer1 only after pumping; a track bar value of 300 must give an
        // interval of 350.
        form.TrackBar_interval.Value = 300;
        Assert.True(App.PumpUntil(() => form.Timer1.Interval == 350));
        // Two message boxes answered OK: the version text, which names CommonAppDataPath, then the
        // two error counters, both still zero.
        using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK))
        {
            form.VersionToolStripMenuItem.PerformClick();
            form.ErorrToolStripMenuItem.PerformClick();
            Assert.StartsWith("MPC Monitor Ver 1.76", dialogs.Seen[0]);
            Assert.Contains(MyProject.Application.CommonAppDataPath, dialogs.Seen[0]);
            Assert.Equal("Read Timeout \t0\r\nInvalid Answer \t0", dialogs.Seen[1]);
        }
        form.Button_Start.PerformClick();
        Assert.False(form.TopMost);
        // Exit must dispose the form, close the port and save the track bar's 300, not the timer's
        // 350, as TRACKINTV.
        form.ExitToolStripMenuItem4.PerformClick();
        Assert.True(form.IsDisposed);
        Assert.False(form.SerialPort1.IsOpen);
        Assert.Contains("TRACKINTV:=300\r\n", File.ReadAllText(App.SettingsFile));
    }

    [Fact]
    public void AnInvalidAnswerWhilePollingIsLoggedAndStartClearsTheLog()
    {
        // Logging is on and an old log exists; connecting must delete it before anything new is
        // written.
        App.WriteSettings("ERRORLOGGING:=1\r\n");
        File.WriteAllText(ErrorLog, "old\r\n");
        using var controller = new Controller(26);
        var form = App.Connect(26);
        try
        {
            Assert.False(File.Exists(ErrorLog));
            App.Page(form, tab_pnt);
            // With the point list on and a maximum of 40000, moving to 39990 makes polling send PR
            // P(39990), and the answer it gets is counted as invalid and logged with that command.
            form.CheckBox_PlistEnable.Checked = true;
            form.TextBox_pntmax.Text = "40000";
            form.Button_pntmax_set.PerformClick();
            form.TextBox_pntmove.Text = "39990";
            form.Button_pnt_itemmove.PerformClick();
            Assert.True(App.PumpUntil(() => File.Exists(ErrorLog)));
            App.Page(form, tab_io);
            var log = File.ReadAllText(ErrorLog);
            Assert.StartsWith("/*** Invalid Answer ***/", log);
            Assert.Contains("[Send Command]\r\nPR P(39990)\r\n", log);
            using var dialogs = new Dialogs(DialogResult.OK);
            form.ErorrToolStripMenuItem.PerformClick();
            // The regex accepts any invalid count whose first digit is 1 to 9, while timeouts must
            // stay zero.
            Assert.Matches("^Read Timeout \t0\r\nInvalid Answer \t[1-9]", dialogs.Seen[0]);
        }
        finally
        {
            form.Close();
        }
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void TimeoutsWhilePollingAreCountedAndTheFirstFourInARowLoggedWhenTheLogIsOn(bool logging)
    {
        // A running program that prints every 600 ms holds back the prompt. Mono's ReadTo times out
        // only after ReadTimeout (400 ms) without a byte, and its ReadExisting throws unless a byte
        // comes within ReadTimeout (mono.md): the next line arrives while the timeout path reads.
        App.WriteSettings("SERIALTMOUT:=400\r\nERRORLOGGING:=" + (logging ? 1 : 0) + "\r\n");
        using var controller = new Controller(27);
        // NEW, then a loop that waits 600 ms and prints, sent to the controller before connecting.
        controller.Send("NEW", "10 WAIT 600", "20 PR 1", "30 GOTO 10");
        var form = App.Connect(27);
        try
        {
            App.Page(form, tab_file);
            // RUN is sent from the File page's command box, so polling then waits behind the
            // running program.
            form.ComboBox_file_command.Text = "RUN";
            form.Button_file_command_exec.PerformClick();
            // Every message box that appears is answered Yes; Seen keeps their texts so the error
            // count box can be found among them.
            using var dialogs = new Dialogs(Enumerable.Repeat<Func<Form, DialogResult>>(box => DialogResult.Yes, 20).ToArray());
            App.Page(form, tab_io);
            // Waits up to 30 seconds for the status bar to report the fifth timeout.
            Assert.True(App.PumpUntil(() => form.ToolStripStatusLabel3.Text == "Timeout 5", 30000));
            form.ErorrToolStripMenuItem.PerformClick();
            Assert.Contains("Read Timeout \t5\r\nInvalid Answer \t0", dialogs.Seen);
            // With logging on, only four timeout entries are written although five are counted;
            // with it off no log file may exist.
            if (logging)
            {
                Assert.Equal(4, File.ReadAllLines(ErrorLog).Count(line => line == "/*** SerialPort ReadTimeOut ***/"));
            }
            else
            {
                Assert.False(File.Exists(ErrorLog));
            }
        }
        finally
        {
            form.Close();
        }
    }

    [Theory]
    [InlineData("Communications Port (COM3)", false, "3", 0)]
    [InlineData("Communications Port (COM7)", true, "7", 1)]
    [InlineData("USB Serial Port (COM15)  /* MPC-2200USB */", false, "15", 1)]
    public void Form3SetTakesThePortFromTheChosenLineAndTheSpeedFromAnMpc2200OrTheChoice(string line, bool baud115200, string port, int speed)
    {
        var form = App.Start();
        // Starting from the other speed index means Set must write the expected one, whichever it
        // is.
        form.ComboBox_mpccom.SelectedIndex = 1 - speed;
        // Form3's default instance is shown modeless, so Set can be pressed directly without
        // Dialogs.
        var list = MyProject.Forms.Form3;
        list.Show();
        try
        {
            list.ListBox1.Items.Clear();
            list.ListBox1.Items.Add(line);
            list.ListBox1.SelectedIndex = 0;
            (baud115200 ? list.RadioButton_Baud115200 : list.RadioButton_Baud38400).Checked = true;
            // A line naming 2200 disables the speed choice: traced for COM15, 38400 is checked yet
            // Set gives speed index 1, the same index 115200 gives for COM7.
            Assert.Equal(!line.Contains("2200"), list.GroupBox_Baud.Enabled);
            list.Button1.PerformClick();
            // The number inside the line's (COMn) becomes the port text, and Set then hides the
            // list.
            Assert.Equal(port, form.ComboBox_PortNumber.Text);
            Assert.Equal(speed, form.ComboBox_mpccom.SelectedIndex);
            Assert.False(list.Visible);
        }
        finally
        {
            list.Close();
            form.Close();
        }
    }

    [Theory]
    [InlineData(false, "LISTから選択してください")]
    [InlineData(true, "Select from the list")]
    public void Form3SetWithNothingChosenSaysSoInTheProgramsLanguage(bool english, string message)
    {
        var form = App.Start();
        // The english field picks the message language; with the list empty, Set only shows the
        // message and the list stays visible.
        form.english = english;
        var list = MyProject.Forms.Form3;
        list.Show();
        try
        {
            list.ListBox1.Items.Clear();
            using var dialogs = new Dialogs(DialogResult.OK);
            list.Button1.PerformClick();
            Assert.Equal(new[] { message }, dialogs.Seen);
            Assert.True(list.Visible);
        }
        finally
        {
            list.Close();
            form.Close();
        }
    }

    /// <summary>
    /// Xlib calls used to read the names of every window on the X display the tests run on.
    /// </summary>
    [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
    [DllImport("libX11.so.6")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
    [DllImport("libX11.so.6")] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
    [DllImport("libX11.so.6")] private static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
    [DllImport("libX11.so.6")] private static extern int XFree(IntPtr data);
    [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);

    /// <summary>The names of all windows on the display: Mono gives each control's window its text.</summary>
    private static string[] WindowNames()
    {
        // A zero name opens the display named by the DISPLAY environment variable.
        var display = XOpenDisplay(IntPtr.Zero);
        var names = new System.Collections.Generic.List<string>();
        // Walks the tree depth first from the root, adding each window that has a name.
        void Walk(IntPtr window)
        {
            // XFetchName returns nonzero with a name only for a window that has one; the name is
            // copied into a managed string before XFree releases it.
            if (XFetchName(display, window, out var name) != 0 && name != IntPtr.Zero)
            {
                names.Add(Marshal.PtrToStringAnsi(name));
                XFree(name);
            }
            // children is an array of count window ids, read one IntPtr.Size step at a time and
            // freed once every child has been walked.
            XQueryTree(display, window, out _, out _, out var children, out var count);
            for (int i = 0; i < count; i++)
            {
                Walk(Marshal.ReadIntPtr(children, i * IntPtr.Size));
            }
            if (children != IntPtr.Zero)
            {
                XFree(children);
            }
        }
        Walk(XDefaultRootWindow(display));
        XCloseDisplay(display);
        return names.ToArray();
    }

    [Fact]
    public void TheSameExeNamedMPC_MonitorEShowsTheEnglishTexts()
    {
        // The copy runs in its own process, where Application.ExecutablePath is its name; its saved
        // settings open the Task page, whose status caption Change_Text words in English.
        var assembly = typeof(Form1).Assembly;
        // The assembly and its config are copied beside it as MPC_MonitorE.exe.
        var exe = Path.Combine(Path.GetDirectoryName(assembly.Location), "MPC_MonitorE.exe");
        File.Copy(assembly.Location, exe, true);
        File.Copy(assembly.Location + ".config", exe + ".config", true);
        // The copy's settings file lies under the common application data folder, then the
        // assembly's company, product and informational version.
        var settings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company, assembly.GetCustomAttribute<AssemblyProductAttribute>().Product,
            assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, "MPC_Monitor_Settings.txt");
        Directory.CreateDirectory(Path.GetDirectoryName(settings));
        // Any existing settings are kept as bytes and written back afterwards, so the test leaves
        // that file as it found it.
        var kept = File.Exists(settings) ? File.ReadAllBytes(settings) : null;
        File.WriteAllText(settings, "TABINDEX:=1\r\n");
        // Starts the copy under mono in a separate process, with the copy's directory as working
        // directory.
        var english = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(exe) });
        try
        {
            // Polls the X window names for up to 60 seconds until one starts with the English
            // status caption.
            Assert.True(App.PumpUntil(() => WindowNames().Any(name => name.StartsWith("[Status]\r\n0:Execution, 1:Waiting on timer")), 60000));
        }
        finally
        {
            // Kills the copy and waits for it to exit before restoring the settings and deleting
            // the copied files.
            english.Kill();
            english.WaitForExit();
            File.Delete(settings);
            if (kept != null)
            {
                File.WriteAllBytes(settings, kept);
            }
            File.Delete(exe);
            File.Delete(exe + ".config");
        }
    }
}
