using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives forms as a user would: clicks go through the controls' own Click events, and
    /// message boxes that a click opens are closed from a timer, their texts kept.
    /// </summary>
    public static class FormHelper
    {
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { System.EventArgs.Empty });
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Runs the action; every message box it opens is closed and its caption and text returned.</summary>
        public static List<string> CloseMessageBoxes(System.Action action)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form open in new List<Form>(OpenForms()))
                {
                    if (open.GetType().Name.Contains("MessageBox"))
                    {
                        string text = open.Text;
                        foreach (Control c in open.Controls) text += "|" + c.Text;
                        shown.Add(text);
                        open.DialogResult = DialogResult.Yes;
                        open.Close();
                    }
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
