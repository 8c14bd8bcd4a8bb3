using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using HalconDotNet;

namespace ZenviNo
{
    /// <summary>
    /// The vision screen: the image layout of Project.Instance.FromType in panel1 (or the single
    /// window hWindow_Final1 when unbound), the list of operation classes, a message line and the
    /// buttons that open the engineering window, the operation-class settings and the text
    /// settings.
    /// </summary>
    public partial class C_KTvision : UserControl
    {
        public MainUIOperate mainUIOperate;
        /// <summary>The operation store, read from Config\Project\Operate.json at start.</summary>
        public CloneObject cloneobject;
        /// <summary>True: images go to hWindow_Final1 whatever the layout.</summary>
        public bool UNbinding;
        public programnum pronum = programnum.程序1;
        public bool Excecttime;
        public bool displayImageMode;

        public C_KTvision()
        {
            InitializeComponent();
            mainUIOperate = new MainUIOperate(this);
            cloneobject = CloneObject.Load();
            if (Machine.language == Language.En)
            {
                btn_engineering.Text = "Engineering";
                btn_operateset.Text = "Operation Classes";
                btn_fontset.Text = "Text Settings";
            }
            RefreshOperaterun();
            mainUIOperate.SelecImagewin();
        }

        /// <summary>Shows text on the message line in the colour.</summary>
        public void OutputMsg(string text, Color color)
        {
            if (lbl_message.InvokeRequired && lbl_message.IsHandleCreated)
            {
                lbl_message.BeginInvoke(new Action(() => OutputMsg(text, color)));
                return;
            }
            lbl_message.ForeColor = color;
            lbl_message.Text = DateTime.Now.ToString("HH:mm:ss") + " " + text;
        }

        /// <summary>
        /// Shows image in the pane whose Tag is windowName of the current layout, cleared first;
        /// when unbound (UNbinding, UN, OneT) in hWindow_Final1. what tells what the image is for.
        /// </summary>
        public void Showimage(string windowName, string what, HImage image, VisionOperate.Camermodel camermodel)
        {
            try
            {
                FromType layout = UNbinding ? FromType.UN : Project.Instance.FromType;
                if (layout == FromType.UN || layout == FromType.OneT)
                {
                    hWindow_Final1.ClearWindow();
                    hWindow_Final1.HobjectToHimage(image);
                }
                else if (layout == FromType.Twelve)
                {
                    mainUIOperate.SelectHWshowImage(panel1, image, windowName);
                }
                else
                {
                    mainUIOperate.ClearSelectWindow(panel1, image, windowName);
                }
            }
            catch (Exception ex)
            {
                OutputMsg((what ?? string.Empty) + (Machine.language == Language.En ? " display failed" : "显示异常！"), Color.Red);
                Log.SaveError(ex);
            }
        }

        /// <summary>Removes operation class index, numbers the rest again from 0 and lists them.</summary>
        public void Delectopera(int index)
        {
            cloneobject.visionOperates.RemoveAt(index);
            for (int i = 0; i < cloneobject.visionOperates.Count; i++)
                cloneobject.visionOperates[i].Index = i;
            RefreshOperaterun();
        }

        /// <summary>Removes every operation class.</summary>
        public void ClearAllopera()
        {
            cloneobject.visionOperates.Clear();
            RefreshOperaterun();
        }

        /// <summary>Lists the operation classes in Operaterun as "Index-Name".</summary>
        internal void RefreshOperaterun()
        {
            Operaterun.Items.Clear();
            foreach (VisionOperate op in cloneobject.visionOperates)
                Operaterun.Items.Add(op.Index + "-" + op.Operatename);
        }

        /// <summary>
        /// Opens the engineering window (F_Main). The first time its dock panel gets the theme and
        /// its panels are docked.
        /// </summary>
        internal void OpenEngineering()
        {
            Solution.starfrom = true;
            F_Main f = F_Main.M_instance;
            if (!(f.dockPanel1.Theme is DockTheme))
            {
                f.dockPanel1.Theme = new DockTheme(f.dockPanel1);
                f.F_Mainload();
                // Mono doesn't clip the dock panel's auto-hide strip, which would cover the docked
                // panels: it goes behind them.
                foreach (Control c in f.dockPanel1.Controls)
                    if (c is AutoHideStripBase)
                        c.SendToBack();
            }
            f.Show();
            f.BringToFront();
            f.Activate();
        }

        /// <summary>Opens the operation-class settings of this screen (modal).</summary>
        internal void OpenOperateset()
        {
            using (UI_Operateset form = new UI_Operateset(this))
                form.ShowDialog();
        }

        /// <summary>Opens the text settings of this screen (modal).</summary>
        internal void OpenFontset()
        {
            using (UI_Fontset form = new UI_Fontset(this))
                form.ShowDialog();
        }

        private void btn_engineering_Click(object sender, EventArgs e)
        {
            Run(OpenEngineering);
        }

        private void btn_operateset_Click(object sender, EventArgs e)
        {
            Run(OpenOperateset);
        }

        private void btn_fontset_Click(object sender, EventArgs e)
        {
            Run(OpenFontset);
        }

        /// <summary>Runs a button's action; a failure is logged and told on the message line.</summary>
        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                OutputMsg(ex.Message, Color.Red);
            }
        }
    }
}
