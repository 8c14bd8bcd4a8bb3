using System;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the modal dialogs the program opens: a WinForms timer runs inside the dialog's own
    /// message loop and hands the next shown form of type T to the answer. With no such form
    /// within 10 s the timer stops, so it can't answer a later test's dialog.
    /// </summary>
    internal static class Ui
    {
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            DateTime end = DateTime.Now.AddSeconds(10);
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null && DateTime.Now < end)
                    return;
                timer.Stop();
                timer.Dispose();
                if (form != null)
                    answer(form);
            };
            timer.Start();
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
