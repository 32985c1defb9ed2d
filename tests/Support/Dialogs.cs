using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VB2010_MPC_Monitor.Tests;

/// <summary>
/// Answers the modal dialogs and message boxes the program shows, in turn, and records what each
/// said. Each answer may first fill in the dialog it is given.
/// </summary>
internal sealed class Dialogs : IDisposable
{
    private readonly Queue<Func<Form, DialogResult>> answers;
    private readonly Timer timer = new Timer { Interval = 50 };

    public List<string> Seen { get; } = new List<string>();

    public Dialogs(params Func<Form, DialogResult>[] answers)
    {
        this.answers = new Queue<Func<Form, DialogResult>>(answers);
        timer.Tick += (sender, e) => Answer();
        timer.Start();
    }

    public Dialogs(params DialogResult[] answers)
        : this(answers.Select(answer => (Func<Form, DialogResult>)(form => answer)).ToArray())
    {
    }

    public static string TextOf(Form form)
    {
        var message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
        return message != null ? (string)message.GetValue(form) : form.Name;
    }

    /// <summary>The modal forms on screen now: the dialogs and message boxes waiting for an answer.</summary>
    public static List<Form> Open() => Application.OpenForms.Cast<Form>().Where(form => form.Modal && form.Visible).ToList();

    private void Answer()
    {
        foreach (var form in Open())
        {
            Seen.Add(TextOf(form));
            form.DialogResult = answers.Count > 0 ? answers.Dequeue()(form) : DialogResult.Cancel;
        }
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}
