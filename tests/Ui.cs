using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DT_9880;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DT9880.Tests
{
    /// <summary>
    /// Drives the program as a user would: Form3 shown, its menu items clicked, and the dialogs
    /// they open answered from a timer that ticks inside the dialog's own loop.
    /// </summary>
    static class Ui
    {
        static Ui()
        {
            // The settings are written below this folder, not into the user's own.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", TempDir());
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dt9880-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static Form3 Start()
        {
            Form3 form = new Form3();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Starts the program with per-reading files open, from Files.T0 on.
        /// </summary>
        public static Form3 StartWithReadings(int count, int minutesApart)
        {
            string dir = TempDir();
            Form3 form = Start();
            Open(form, Enumerable.Range(0, count).Select(i => Files.Reading(dir, Files.T0.AddMinutes(minutesApart * i),
                new[] { 1000 + i, 500, 200, 100, 50, 10 }, new short[] { 235, 456, 112, 160 }, 63)).ToArray());
            return form;
        }

        /// <summary>
        /// Leaves without the exit prompt.
        /// </summary>
        public static void Stop(Form3 form)
        {
            OnDialog(dialog => Press(dialog, "OK"));
            form.Close();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static _9880FileAnaly.UserControl1 View(Form3 form)
        {
            return Field<_9880FileAnaly.UserControl1>(form, "userControl11");
        }

        public static _9880FileAnaly.binlistControl Data(Form3 form)
        {
            return Field<_9880FileAnaly.binlistControl>(View(form), "binlistControl1");
        }

        public static ListView Table(Form3 form)
        {
            return Field<ListView>(Data(form), "printableListView1");
        }

        public static ZedGraph.GraphPane Pane(Form3 form)
        {
            return Field<ZedGraph.ZedGraphControl>(Data(form), "zedGraphControl1").GraphPane;
        }

        public static List<string[]> Rows(Form3 form)
        {
            return Table(form).Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray()).ToList();
        }

        public static void Click(Form3 form, string item)
        {
            Field<ToolStripMenuItem>(form, item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Opens data files as Form3's open handler does: sorted by the time in their names.
        /// </summary>
        public static void Open(Form3 form, params string[] files)
        {
            Array.Sort(files, new Form3.CustomComparer());
            View(form).setFilePath(files);
            Application.DoEvents();
        }

        static Timer hook;

        /// <summary>
        /// Runs the action on the next modal dialog that opens; returns a list that records its title.
        /// </summary>
        public static List<string> OnDialog(Action<Form> action)
        {
            List<string> seen = new List<string>();
            Timer timer = hook = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Dispose();
                    seen.Add(dialog.Text);
                    action(dialog);
                }
            };
            timer.Start();
            return seen;
        }

        /// <summary>
        /// Runs the action and returns the titles of the dialogs it opened, cancelled.
        /// </summary>
        public static List<string> Dialogs(Action action)
        {
            List<string> seen = OnDialog(dialog => Press(dialog, "Cancel"));
            action();
            hook.Dispose();
            return seen;
        }

        public static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control child in parent.Controls)
            {
                Control found = match(child) ? child : Find(child, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)Find(parent, c => c.Name == name);
        }

        public static void Press(Form dialog, params string[] texts)
        {
            ((Button)Find(dialog, c => c is Button && texts.Contains(c.Text.Replace("&", "")))).PerformClick();
        }

        /// <summary>
        /// Presses and releases the left mouse button over the control, as the window system tells
        /// it: move, button down, button up.
        /// </summary>
        public static void MousePress(Control control)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int msg in new[] { 0x200, 0x201, 0x202 })
                wndProc.Invoke(control, new object[] { Message.Create(control.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)((5 << 16) | 5)) });
        }

        /// <summary>
        /// Types the path into a file dialog's name box and presses Save or Open.
        /// </summary>
        public static void Accept(Form dialog, string path)
        {
            dialog.ActiveControl.Text = path;
            Press(dialog, "Save", "Open");
        }
    }
}
