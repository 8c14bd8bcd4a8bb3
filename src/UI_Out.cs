using System;
using System.Collections.Generic;
using System.Drawing;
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

        /// <summary>
        /// Every line written so far ("HH:mm:ss text"), oldest first. Lock it to read it while jobs
        /// run.
        /// </summary>
        public readonly List<string> Lines = new List<string>();

        public UI_Out()
        {
            InitializeComponent();
            if (Machine.language == Language.En)
                Text = "Output";
        }

        /// <summary>
        /// Adds a timed line in the colour. Safe to call from any thread.
        /// </summary>
        public void Output(string text, Color color)
        {
            string line = DateTime.Now.ToString("HH:mm:ss") + " " + text;
            lock (Lines)
                Lines.Add(line);
            if (rtb_output.InvokeRequired && rtb_output.IsHandleCreated)
                rtb_output.BeginInvoke(new Action(() => AppendLine(line, color)));
            else
                AppendLine(line, color);
        }

        /// <summary>
        /// Same as Output.
        /// </summary>
        public void OutputMsg(string text, Color color)
        {
            Output(text, color);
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
