using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Solnotia.Tests
{
    /// <summary>
    /// Answers the modal dialogs that a handler opens, from a WinForms timer that ticks inside their
    /// modal loop: message boxes (the WinForms one and the Persian one over it) are recorded and
    /// answered from <see cref="Replies"/> (OK/Yes when none is queued); any other modal form is
    /// passed to the next queued action, or closed.
    /// </summary>
    public static class Dialogs
    {
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Replies = new Queue<DialogResult>();
        public static readonly Queue<Action<Form>> Forms = new Queue<Action<Form>>();
        static Timer timer;
        static readonly HashSet<Form> handling = new HashSet<Form>();

        public static void Reset()
        {
            Messages.Clear(); Replies.Clear(); Forms.Clear();
            timer?.Dispose();
            timer = new Timer { Interval = 50 };
            timer.Tick += Tick;
            timer.Start();
        }

        static void Tick(object sender, EventArgs e)
        {
            Form f = null;
            foreach (Form open in Application.OpenForms)
                if (open.Modal && open.Visible && !handling.Contains(open)) f = open;
            if (f == null) return;
            var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text != null)
            {
                Messages.Add((string)text.GetValue(f));
                var buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                var yesNo = buttons != null && buttons.GetValue(f).ToString().Contains("Yes");
                f.DialogResult = Replies.Count > 0 ? Replies.Dequeue() : yesNo ? DialogResult.Yes : DialogResult.OK;
                return;
            }
            // The form's own work runs outside this tick, so that the timer ticks again for the
            // dialogs that it opens in turn.
            handling.Add(f);
            var act = Forms.Count > 0 ? Forms.Dequeue() : (Action<Form>)(x => x.Close());
            f.BeginInvoke((Action)(() =>
            {
                try { act(f); }
                catch (Exception ex)
                {
                    Messages.Add("! " + ex);
                    f.Close();
                }
                finally { handling.Remove(f); }
            }));
        }

        /// <summary>Answers an open or save file dialog with this file, typed into its file name box.</summary>
        public static Action<Form> ChooseFile(string path) => f =>
        {
            int i = 0;
            foreach (Control c in f.Controls)
                if (c.GetType() == typeof(ComboBox) && ++i == 2) c.Text = path;
            ((Button)f.AcceptButton).PerformClick();
        };

        /// <summary>Pumps the message loop for a while so that queued events and answers run.</summary>
        public static void Pump(int ms = 200)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>The control of that name on this form itself, before those of forms hosted in it.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            var all = parent.Controls.Find(name, true);
            foreach (var c in all) if (!(parent is Form) || c.FindForm() == parent) return (T)c;
            return (T)all[0];
        }
    }
}
