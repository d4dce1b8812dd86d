using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PrilaLio.Tests
{
    // Drives the program's forms as a user would: fills their controls, clicks, and answers the
    // message boxes that come up.
    static class Ui
    {
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Show(Form form)
        {
            form.Show();
            Application.DoEvents();
        }

        // Clicks a control or menu item; each message box it opens is answered in turn with the
        // next answer given, and its text is returned.
        public static List<string> Click(object target, params DialogResult[] answers)
        {
            List<string> seen = new List<string>();
            Queue<DialogResult> pending = new Queue<DialogResult>(answers);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    seen.Add(MessageText(box));
                    box.DialogResult = pending.Count > 0 ? pending.Dequeue() : DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                if (target is ToolStripItem)
                    ((ToolStripItem)target).PerformClick();
                else
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
        }

        // Closes every form the test left open.
        public static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Application.DoEvents();
        }
    }
}
