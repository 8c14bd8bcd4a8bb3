using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using WeifenLuo.WinFormsUI.Docking;

namespace ZenviNo
{
    /// <summary>
    /// The output panel: a log of timed lines, each in its own colour.
    /// </summary>
    public partial class UI_Out : DockContent
    {
        private static UI_Out m_instance;

        public static UI_Out M_instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new UI_Out();
                return m_instance;
            }
        }

        /// <summary>Lines not yet in the text box (locked).</summary>
        private readonly List<KeyValuePair<string, Color>> pending = new List<KeyValuePair<string, Color>>();
        /// <summary>The thread that made the panel; only it touches the text box.</summary>
        private readonly Thread uiThread = Thread.CurrentThread;

        public UI_Out()
        {
            InitializeComponent();
            if (Machine.language == Language.En)
                Text = "Output";
            rtb_output.HandleCreated += (s, e) => rtb_output.BeginInvoke(new Action(AppendPending));
        }

        /// <summary>
        /// Adds a timed line in the colour. Safe to call from any thread: from another thread
        /// the line is passed to the UI thread, or, while the text box has no handle, kept until
        /// it has one or the next line comes on the UI thread.
        /// </summary>
        public void Output(string text, Color color)
        {
            string line = DateTime.Now.ToString("HH:mm:ss") + " " + text;
            lock (pending)
                pending.Add(new KeyValuePair<string, Color>(line, color));
            if (Thread.CurrentThread == uiThread)
                AppendPending();
            else if (rtb_output.IsHandleCreated)
                rtb_output.BeginInvoke(new Action(AppendPending));
        }

        /// <summary>
        /// Same as Output.
        /// </summary>
        public void OutputMsg(string text, Color color)
        {
            Output(text, color);
        }

        private void AppendPending()
        {
            KeyValuePair<string, Color>[] lines;
            lock (pending)
            {
                lines = pending.ToArray();
                pending.Clear();
            }
            foreach (KeyValuePair<string, Color> line in lines)
                AppendLine(line.Key, line.Value);
        }

        private void AppendLine(string line, Color color)
        {
            if (rtb_output.IsDisposed)
                return;
            rtb_output.SelectionStart = rtb_output.TextLength;
            rtb_output.SelectionLength = 0;
            rtb_output.SelectionColor = color;
            rtb_output.AppendText(line + Environment.NewLine);
            rtb_output.SelectionColor = rtb_output.ForeColor;
            rtb_output.ScrollToCaret();
        }
    }
}
