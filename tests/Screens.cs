using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Drives the program's screens in tests. While a job runs, message boxes the code shows are
/// answered (Yes, or OK where that is the only button) and their texts kept in Messages; other
/// modal windows go to Dialog, which a test sets to fill in and close them.
/// </summary>
public static class Screens
{
    public static readonly List<string> Messages = new List<string>();
    public static DialogResult Answer = DialogResult.Yes;
    public static Action<Form> Dialog;
    static readonly HashSet<Form> seen = new HashSet<Form>(); // each showing of a window goes to Dialog once, nested runs too

    /// <summary>Runs a job on this (UI) thread with the answering timer going.</summary>
    public static T Run<T>(Func<T> job)
    {
        seen.RemoveWhere(f => !f.Visible);
        var timer = new Timer { Interval = 50 };
        var answered = new List<Form>(); // disposed here, so that no finalizer lays them out at the process's end
        timer.Tick += delegate
        {
            seen.RemoveWhere(f => !f.Visible);
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !form.Modal) continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(form, "msgbox_text"));
                    answered.Add(form);
                    var buttons = (MessageBoxButtons)Field(form, "msgbox_buttons");
                    form.DialogResult = buttons == MessageBoxButtons.OK ? DialogResult.OK
                        : buttons == MessageBoxButtons.OKCancel ? (Answer == DialogResult.Yes ? DialogResult.OK : DialogResult.Cancel)
                        : Answer;
                }
                else if (form.GetType() == typeof(Form) && !All(form).OfType<TextBox>().Any())
                {
                    // the program's own message box (Common.MBox): a plain form with a label and OK
                    Messages.Add(All(form).OfType<Label>().First().Text);
                    answered.Add(form);
                    form.DialogResult = DialogResult.OK;
                }
                else if (Dialog != null && seen.Add(form)) Dialog(form);
            }
        };
        timer.Start();
        try { return job(); }
        finally { timer.Stop(); timer.Dispose(); answered.ForEach(f => f.Dispose()); }
    }

    public static void Run(Action job) { Run(() => { job(); return 0; }); }

    /// <summary>Shows a form as the program does and lets its Load run.</summary>
    public static T Open<T>(T form) where T : Form
    {
        Run(() => { form.Show(); Application.DoEvents(); });
        return form;
    }

    /// <summary>The control of that name anywhere on the form.</summary>
    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).FirstOrDefault()
            ?? (T)parent.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)?.GetValue(parent);
    }

    /// <summary>Clicks a button of the form, answering what it asks.</summary>
    public static void Click(Control parent, string name)
    {
        Run(() => { Find<Button>(parent, name).PerformClick(); Application.DoEvents(); });
    }

    static IEnumerable<Control> All(Control parent)
    {
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }

    static object Field(object o, string name)
    {
        return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
    }
}
