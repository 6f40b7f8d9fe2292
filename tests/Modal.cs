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
        // type name) and answered with the next of answers (then with OK).
        public static List<string> Answer(Action action, params DialogResult[] answers)
        {
            var seen = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(f) || handled.Contains(f) || !f.Visible || !f.Modal)
                        continue;
                    handled.Add(f);
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                    f.DialogResult = seen.Count <= answers.Length ? answers[seen.Count - 1] : DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
