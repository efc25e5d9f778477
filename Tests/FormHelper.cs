using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives forms as a user would: clicks go through the controls' own Click events, and the
    /// dialogs and message boxes that a click opens are handled from a timer.
    /// </summary>
    public static class FormHelper
    {
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs the action. Each message box it opens is answered Yes/OK, and each other dialog is
        /// handed to <paramref name="dialog"/> or else closed. Returns what was shown: a message
        /// box's caption and text, or a dialog's type name.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> dialog = null)
        {
            List<string> shown = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) seen.Add(f);
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms) if (seen.Add(f)) open.Add(f);
                foreach (Form f in open)
                {
                    // Mono's message box is a form that keeps its text in msgbox_text.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        shown.Add(f.Text + ": " + text.GetValue(f));
                        f.DialogResult = DialogResult.Yes;
                        f.Close();
                        continue;
                    }
                    shown.Add(f.GetType().Name);
                    if (dialog != null) dialog(f);
                    else f.Close();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }
    }
}
