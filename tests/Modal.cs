using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace sch.Tests
{
    // Answers the modal windows (message boxes, dialogs) that a user would answer.
    static class Modal
    {
        // Runs action; each window it opens is recorded (a message box by its text, another by its
        // type name) and answered with the next of answers (then with OK): a DialogResult, or for a
        // file dialog the file name typed in before its Open/Save button is pressed; or what a user
        // does in that window, ending with its closing.
        public static List<string> Answer(Action action, params object[] answers)
        {
            var seen = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The list is copied first, because answering a window can close it and change
                // OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Windows open before the action, or answered on an earlier tick, are skipped,
                    // so each window is answered once.
                    if (before.Contains(f) || handled.Contains(f) || !f.Visible || !f.Modal)
                        continue;
                    handled.Add(f);
                    // Only a message box has this private field, so its text names it. Any other
                    // window goes by its type name.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                    // The n-th window takes the n-th answer, and any window past the answers gets
                    // OK.
                    object answer = seen.Count <= answers.Length ? answers[seen.Count - 1] : DialogResult.OK;
                    var dialog = Field(f, "owner") as FileDialog;
                    // An action answer must close the window itself. A string answer to a window
                    // that is not a file dialog falls through to the DialogResult cast and throws.
                    if (answer is Action<Form>)
                        ((Action<Form>)answer)(f);
                    else if (answer is string && dialog != null)
                    {
                        ((ComboBox)Field(dialog, "fileNameComboBox")).Text = (string)answer;
                        ((Button)Field(dialog, "openSaveButton")).PerformClick();
                    }
                    else
                        f.DialogResult = (DialogResult)answer;
                }
            };
            // The tick runs on this thread while the action waits in the modal window's own
            // message loop.
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer stops even when the action throws, so no later window is answered by
                // this call.
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        public static object Field(object o, string name)
        {
            // GetField on a derived type does not return the private fields of its base types,
            // hence the walk up the hierarchy.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                    return f.GetValue(o);
            }
            // A missing field and a field holding null both give null.
            return null;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers nested controls and throws unless exactly one control has the
            // name.
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
