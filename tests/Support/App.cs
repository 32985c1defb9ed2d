using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using VB2010_MPC_Monitor.My;

namespace VB2010_MPC_Monitor.Tests;

/// <summary>Starts the program's main form the way MyApplication.Run does, and pumps its messages.</summary>
internal static class App
{
    private static readonly Dictionary<Form, DateTime> Unanswered = new Dictionary<Form, DateTime>();
    private static readonly System.Threading.Timer Watchdog;

    static App()
    {
        Watchdog = new System.Threading.Timer(_ => CloseUnanswered(), null, 1000, 1000);
    }

    /// <summary>
    /// Closes a modal dialog that nothing has answered for 20 s and says which it was, so a test
    /// that meets a dialog it did not expect goes on to its asserts instead of hanging the run.
    /// </summary>
    private static void CloseUnanswered()
    {
        try
        {
            var open = Dialogs.Open();
            foreach (var answered in Unanswered.Keys.Except(open).ToList())
            {
                Unanswered.Remove(answered);
            }
            foreach (var form in open)
            {
                if (!Unanswered.ContainsKey(form))
                {
                    Unanswered[form] = DateTime.Now;
                }
                else if (DateTime.Now - Unanswered[form] > TimeSpan.FromSeconds(20))
                {
                    Unanswered.Remove(form);
                    Console.WriteLine("Closed a dialog nothing answered: " + Dialogs.TextOf(form));
                    form.BeginInvoke(new Action(() => form.DialogResult = DialogResult.Cancel));
                }
            }
        }
        catch (Exception)
        {
            // The forms changed while this thread read them: the next tick reads them again.
        }
    }

    public static string SettingsFile => MyProject.Application.CommonAppDataPath + "\\MPC_Monitor_Settings.txt";

    /// <summary>What WindowsFormsApplicationBase.Run hands the program: the words after the exe's name.</summary>
    public static void SetCommandLine(params string[] args)
    {
        typeof(ConsoleApplicationBase)
            .GetProperty("InternalCommandLine", BindingFlags.Instance | BindingFlags.NonPublic)
            .SetValue(MyProject.Application, new ReadOnlyCollection<string>(args));
    }

    public static Form1 Start(params string[] args)
    {
        SetCommandLine(args);
        var form = MyProject.Forms.Form1;
        form.Show();
        Pump();
        return form;
    }

    public static void Pump(int milliseconds = 50)
    {
        var end = DateTime.Now.AddMilliseconds(milliseconds);
        do
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(5);
        }
        while (DateTime.Now < end);
    }

    /// <summary>Starts Form1, connects to the stand-in on COM&lt;port&gt; at 38400bps as a user does, and shows a page.</summary>
    public static Form1 Connect(int port, int page = 0)
    {
        var form = Start();
        form.ComboBox_PortNumber.Text = port.ToString();
        form.ComboBox_mpccom.SelectedIndex = 0;
        form.Button_Start.PerformClick();
        Page(form, page);
        return form;
    }

    /// <summary>Pumps until the condition holds or the time runs out.</summary>
    public static bool PumpUntil(Func<bool> condition, int milliseconds = 5000)
    {
        var end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!condition())
        {
            if (DateTime.Now > end)
            {
                return false;
            }
            Pump(10);
        }
        return true;
    }

    /// <summary>Raises a control's KeyDown, as a key press does, through the handlers the program wired.</summary>
    public static void Key(Control control, Keys key)
    {
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(control, new object[] { new KeyEventArgs(key) });
    }

    /// <summary>Moves a scroll bar as a user does: sets the value, then raises Scroll.</summary>
    public static void Scroll(ScrollBar bar, int value)
    {
        bar.Value = value;
        typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, value) });
    }

    /// <summary>Shows a page of TabControl1, so its controls are visible and the poll reads it.</summary>
    public static void Page(Form1 form, int index)
    {
        form.TabControl1.SelectedIndex = index;
        Pump();
    }

    public static void WriteSettings(string text)
    {
        Directory.CreateDirectory(MyProject.Application.CommonAppDataPath);
        File.WriteAllText(SettingsFile, text, System.Text.Encoding.GetEncoding("shift_jis"));
    }
}
