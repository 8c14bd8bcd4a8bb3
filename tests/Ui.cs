using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZenviNo;

namespace Tests
{
    /// <summary>
    /// Answers the modal dialogs the program opens: a WinForms timer runs inside the dialog's own
    /// message loop and hands the next shown form of type T to the answer. With no such form
    /// within 10 s the timer stops, so it can't answer a later test's dialog.
    /// </summary>
    internal static class Ui
    {
        public static void Answer<T>(Action<T> answer, Func<T, bool> which = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            DateTime end = DateTime.Now.AddSeconds(10);
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && (which == null || which(f)));
                if (form == null && DateTime.Now < end)
                    return;
                timer.Stop();
                timer.Dispose();
                if (form != null)
                    answer(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next file dialog (Mono draws it as a form of its own): picks the filter
        /// entry (from 1) and accepts the file of the folder. With seen, the dialog first goes to
        /// the folder (open dialogs only) and hands seen the files it lists under that entry.
        /// </summary>
        public static void AnswerFile(string folder, int filterIndex, string fileName, Action<string[]> seen = null)
        {
            Answer<Form>(f =>
            {
                Control[] all = Controls(f);
                // The filter box, then the name box; the folder box is a ComboBox subclass.
                ComboBox[] boxes = all.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ToArray();
                Button accept = all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open");
                if (seen != null)
                {
                    boxes[1].Text = folder;
                    accept.PerformClick();
                }
                boxes[0].SelectedIndex = filterIndex - 1;
                Pump();
                seen?.Invoke(all.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                boxes[1].Text = System.IO.Path.Combine(folder, fileName);
                accept.PerformClick();
            }, f => f.GetType().Name == "DialogForm");
        }

        private static Control[] Controls(Control control)
        {
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(Controls)).ToArray();
        }

        /// <summary>Forgets the project, so the next Project.Instance reads the files again.</summary>
        public static void ForgetProject()
        {
            typeof(Project).GetField("m_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>The text of the output panel, with the lines that job threads gave it.</summary>
        public static string Output()
        {
            RichTextBox box = UI_Out.M_instance.Controls.OfType<RichTextBox>().Single();
            IntPtr handle = box.Handle; // lines from other threads wait for the box's handle
            Pump(100);
            return box.Text;
        }

        /// <summary>Runs the message loop for a while so shown forms lay out and paint.</summary>
        public static void Pump(int milliseconds = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
