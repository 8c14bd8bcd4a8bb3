/*
 * Main window of a HALCON-based vision program. It is a fixed-border form with no control box that
 * supplies its own minimize, maximize and close buttons, edge resizing and drag-to-move, and its
 * menus, toolbar buttons and docking panel pass user actions on to static singletons such as
 * Project, Cthread, Solution and the UI_* forms. The constructor wires the Project.Show callback
 * and the layout resolver. F_Mainload restores the docked panels from a layout stored in the
 * resources, and F_Main_Load runs again each time the form becomes visible to localize texts and
 * fill the status labels. Many actions first pass Project.CheckLimit, log through Log.SaveLog,
 * pick English or Chinese text from Machine.language and report through UI_Out. Closing only hides
 * the form, so the instance behind M_instance stays alive, and a ten-second timer adds up run time
 * and saves parameters each time a half-hour mark is crossed.
 */
using HalconDotNet;
using Garretor.ZalveTor;
using Garretor.ZalveTor.Properties;
using ZenviNo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZenviNo
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// Resolver that F_Mainload hands to DockPanel.LoadFromXml; for each persisted content
        /// string it calls GetContentFromPersistString to get back the matching panel singleton.
        /// </summary>
        internal DeserializeDockContent deserializeDockContent;
        /// <summary>
        /// Backing field of M_instance; it stays null until that property is first read.
        /// </summary>
        private static F_Main m_instance;
        /// <summary>
        /// Target of every window dump in SaveWindowImage; the same HImage is reused, so each save
        /// replaces what the previous one left here.
        /// </summary>
        private HImage image = new HImage();
        /// <summary>
        /// Folder the image-save dialogs open in. It starts at the desktop, and because it is
        /// static, 保存图片ToolStripMenuItem_Click's change to the folder of the last chosen file
        /// carries over to every later dialog.
        /// </summary>
        private static string imageSavePath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

        /// <summary>
        /// Builds the single main window. The Project.Show callback and the layout resolver are
        /// assigned before the controls are built. Any exception while building the controls is
        /// logged and shown in a message box, and then the process is killed.
        /// </summary>
        public F_Main()
        {
            // From here on, Project.Show calls Show(string) below, so project code can update the
            // scheme label through a delegate.
            Project.Show = new Action<string>(Show);
            deserializeDockContent = new DeserializeDockContent(GetContentFromPersistString);
            try
            {
                // Builds the menus, toolbars, panels, dock panel and timer set out in the designer
                // file; the timer starts enabled here.
                InitializeComponent();
                // Size given to any panel that is floated out of the dock panel: 180 pixels wide
                // and 500 high.
                dockPanel1.DefaultFloatWindowSize = new Size(180, 500);
                // Turns off the WinForms check that throws when a control is touched from a thread
                // other than the one that created it. The switch is static, so it covers every
                // control in the process, not only this form.
                Control.CheckForIllegalCrossThreadCalls = false;
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                // The message says start-up failed and gives an expired HALCON licence or a wrong
                // system platform as the cause; the current process is then killed at once.
                UI_MessageBox.Instance.MessageBoxShow("启动失败，Halcon已过期或者系统平台不正确", TipType.OK);
                Process.GetCurrentProcess().Kill();
                throw;
            }
        }

        /// <summary>
        /// Returns the one main window and creates it on the first read; later reads get the same
        /// object, which OnClosing keeps alive by hiding the form instead of closing it.
        /// </summary>
        public static F_Main M_instance
        {
            get
            {
                if (m_instance == null)
                    m_instance = new F_Main();
                return m_instance;
            }
        }
        #region 窗体拖动边框
        /// <summary>
        /// Adds edge resizing to the window. After the default handling, the result of each
        /// WM_NCHITTEST message is replaced depending on whether the cursor lies in a 5-pixel band
        /// along an edge or corner of the client area. Any exception is swallowed so that message
        /// processing goes on.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            try
            {
                // The default handler runs first for every message; the switch below changes only
                // the result of hit-test messages.
                base.WndProc(ref m);

                switch (m.Msg)
                {
                    // LParam carries the cursor in screen coordinates, X in the low 16 bits and Y
                    // in the high 16 bits, each signed (negative left of or above the primary
                    // screen); PointToClient then converts it to form coordinates before the edge
                    // tests.
                    case WM_NCHITTEST:
                        //得到Form的坐标
                        vPoint = new Point((short)((int)m.LParam & 0xFFFF), (short)((int)m.LParam >> 16 & 0xFFFF));
                        //转为Form空间的坐标，前面的坐标是桌面的
                        vPoint = PointToClient(vPoint);
                        // Worked example with a 1000×600 client area: a cursor at (998, 3) fails X
                        // <= 5 but passes X >= 995 and then Y <= 5, so the result is HTTOPRIGHT
                        // and Windows treats that spot as the top-right resize corner.
                        if (vPoint.X <= 5)
                            //如果X正好是那几个值的话，说明鼠标正放在边框上，返回一个特定的值。如果是内部，会返回标题栏或者客户区的值，我们不需要的地方就返回默认值，需要的地方返回我们想要的值，这样窗体就可以动态改变大小了
                            if (vPoint.Y <= 5)
                                m.Result = (IntPtr)HTTOPLEFT;
                            else if (vPoint.Y >= ClientSize.Height - 5)
                                m.Result = (IntPtr)HTBOTTOMLEFT;
                            else m.Result = (IntPtr)HTLEFT;
                        else if (vPoint.X >= ClientSize.Width - 5)
                            if (vPoint.Y <= 5)
                                m.Result = (IntPtr)HTTOPRIGHT;
                            else if (vPoint.Y >= ClientSize.Height - 5)
                                m.Result = (IntPtr)HTBOTTOMRIGHT;
                            else m.Result = (IntPtr)HTRIGHT;
                        else if (vPoint.Y <= 5)
                            m.Result = (IntPtr)HTTOP;
                        else if (vPoint.Y >= ClientSize.Height - 5)
                            m.Result = (IntPtr)HTBOTTOM;
                        else
                        {
                            // Points outside every edge band get the default answer first. The
                            // result is then forced to 2, which is Win32's HTCAPTION, so pressing
                            // on an uncovered part of the form drags it as if it were a title bar.
                            base.WndProc(ref m);
                            var mpoint = new Point((int)m.LParam);
                            m.Result = (IntPtr)2;
                        }
                        break;
                }
            }
            catch
            {
            }
        }
        #endregion
        #region//窗体拖动相关
        /// <summary>
        /// Cursor position from the latest hit-test message, held in client coordinates after the
        /// conversion in WndProc.
        /// </summary>
        private Point vPoint = Point.Empty;
        /// <summary>
        /// Standard Win32 message and hit-test codes used by WndProc; the HT values tell Windows
        /// which edge or corner of the window the cursor is over.
        /// </summary>
        private const int WM_NCHITTEST = 0x0084;
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;
        /// <summary>
        /// Cursor position at the moment a drag starts, relative to the control that was pressed;
        /// reset to zero when the drag ends.
        /// </summary>
        private int enterX;
        private int enterY;
        /// <summary>
        /// Drag flag shared by the setForm_* and toolStrip1_* handlers. A mouse-down sets it, and a
        /// mouse-up or mouse-leave clears it.
        /// </summary>
        private static bool IsDrag = false;
        #endregion

        #region//窗体拖动-鼠标
        /// <summary>
        /// Starts a drag from the title panels, the menu bar or the lower toolbar. The point is in
        /// the coordinates of whichever of these controls was pressed.
        /// </summary>
        private void setForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IsDrag = true;
            enterX = e.Location.X;
            enterY = e.Location.Y;
        }
        /// <summary>
        /// Ends the drag and clears the stored press point.
        /// </summary>
        private void setForm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IsDrag = false;
            enterX = 0;
            enterY = 0;
        }

        /// <summary>
        /// Leaving the control also ends the drag, so a quick move that runs off the control stops
        /// the window from moving instead of leaving the flag set.
        /// </summary>
        private void setForm_MouseLeave(object sender, EventArgs e)
        {
            IsDrag = false;
            enterX = 0;
            enterY = 0;
        }
        /// <summary>
        /// Moves the form by how far the cursor is from the press point. For example, a press at
        /// (100, 10) followed by a move event at (130, 5) adds 30 to Left and takes 5 from Top. The
        /// pressed control moves with the form, so the cursor ends up near (100, 10) relative to it
        /// again, and each event applies only the new offset.
        /// </summary>
        private void setForm_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (IsDrag)
            {
                this.Left = this.Left + (e.Location.X - enterX);
                this.Top = this.Top + (e.Location.Y - enterY);
            }
        }
        #endregion

        /// <summary>
        /// Minimize button of the custom title bar.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Switches between normal and maximized. MaximizedBounds is set first to the primary
        /// screen's working area, which leaves out the taskbar, so the maximized window does not
        /// cover it. A minimized window is left as it is.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if(this.WindowState==FormWindowState.Normal)
            {
                MaximizedBounds = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
                this.WindowState = FormWindowState.Maximized;
            }
            else if(this.WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }


        }
        /// <summary>
        /// Shuts the main window down without closing it. It saves project parameters, stops every
        /// job of the current engine, forces a garbage collection and hides the form, which
        /// M_instance can show again later.
        /// </summary>
        internal void Mainclose()
        {            
            // Solution.starfrom is cleared before anything else, so it is false even if the save
            // or the stop steps below throw.
            Solution.starfrom = false;
            try
            {
                // Lets pending window messages run before the engine and job checks.
                Application.DoEvents();
                // With no engine or no job, the method logs a message and skips the save and the
                // stop; the window is hidden all the same.
                if (Project.Instance.L_engineList.Count == 0)
                {
                    UI_Out.M_instance.Output("当前项目中未添加任何方案，请先新建方案",Color.Black);
                }
                else if (Project.Instance.curEngine.L_jobList.Count == 0)
                {
                    UI_Out.M_instance.OutputMsg("当前方案中未添加任何流程，请先新建流程", Color.Black);
                }
                else
                {
                    // Parameters are saved before any job is stopped.
                    Project.SaveParam();
                    foreach (Cthread mJob in Project.Instance.curEngine.L_jobList)
                    {
                        // Each job gets RunMode.Stop first, then its Stop call.
                        mJob.RunMode = RunMode.Stop;
                        mJob.Stop();
                    }
                }
                // Two collections around WaitForPendingFinalizers: the second one frees objects
                // whose finalizers ran after the first.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
            catch
            {
            }
            // Hide sits outside the try, so the window goes away even when saving or stopping
            // threw.
            this.Hide();
        }
        /// <summary>
        /// Close button of the custom title bar; it goes through Mainclose, so the form is hidden,
        /// not closed.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Mainclose();
        }
        // 窗口布局加载事件
        private IDockContent GetContentFromPersistString(string persistString)
        {
            // Maps a content string from the saved layout XML to a live panel. The job, tool and
            // output panels must match their full type names exactly. Image windows match on the
            // text before the first comma, so a string whose first part equals
            // typeof(UI_ImageWin).ToString() returns UI_ImageWin.M_instance. Anything else, and
            // any exception, gives null.
            try
            {
                if (persistString == typeof(UI_Job).ToString())
                    return UI_Job.M_instance;
                if (persistString == typeof(UI_Tool).ToString())
                    return UI_Tool.M_instance;
                if (persistString == typeof(UI_Out).ToString())
                    return UI_Out.M_instance;
                // Splits on commas; a string with no comma gives a one-element array holding the
                // whole string.
                string[] parsedStrings = persistString.Split(new char[] { ',' });
                if (parsedStrings[0] != typeof(UI_ImageWin).ToString())
                    return null;
                // Every image-window entry resolves to the same singleton instance.
                return UI_ImageWin.M_instance;
                
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                return null;
            }
        }
        /// <summary>
        /// the default main window layout
        /// </summary>
        public  void F_Mainload()
        {
            // Builds the default layout. The layout XML held in the resources is turned into bytes
            // and passed to DockPanel.LoadFromXml, and deserializeDockContent resolves each panel
            // it names.
            string dockpanel = Resources.DockPanel;
            // Encoding.Unicode is UTF-16 little-endian, so the stream holds two bytes for each
            // character of the resource string.
            byte[] content_bytes = Encoding.Unicode.GetBytes(dockpanel);
            MemoryStream stream2 = new MemoryStream(content_bytes);
            try
            {
                // An empty resource string gives a zero-length stream and falls back to a fixed
                // arrangement: image window as the document, output at the bottom, tools on the
                // left and jobs on the right.
                if (stream2.Length > 0)
                    this.dockPanel1.LoadFromXml(stream2, this.deserializeDockContent);
                else
                {
                    UI_ImageWin.M_instance.Show(this.dockPanel1, DockState.Document);
                    UI_Out.M_instance.Show(this.dockPanel1, DockState.DockBottom);
                    UI_Tool.M_instance.Show(this.dockPanel1, DockState.DockLeft);
                    UI_Job.M_instance.Show(this.dockPanel1, DockState.DockRight);
                }
            }
            catch
            {
                // Any failure while loading the XML gives the same fixed arrangement as an empty
                // resource.
                UI_ImageWin.M_instance.Show(this.dockPanel1, DockState.Document);
                UI_Out.M_instance.Show(this.dockPanel1, DockState.DockBottom);
                UI_Tool.M_instance.Show(this.dockPanel1, DockState.DockLeft);
                UI_Job.M_instance.Show(this.dockPanel1, DockState.DockRight);
            }

        }              
            /// <summary>
            /// Runs on Load, and again from F_Main_VisibleChanged each time the form is shown. It
            /// refreshes the localized texts and the scheme, version and company labels. For a
            /// language other than En or Zh nothing changes.
            /// </summary>
            internal void F_Main_Load(object sender, EventArgs e)
        {
            string file_map;
            switch (Machine.language)
            {
                case Language.En:
                    {
                        // ChangeEn runs first because in English it writes placeholder texts into
                        // the scheme and version labels; the lines below then replace them with
                        // real values.
                        ChangeEn();
                        toolStripLabel2.Text = "Current Scenario：" + Project.Instance.curEngine.schemeName;
                        // The version text is the last write time of the DLL named here in the
                        // startup folder; if that file is missing, the label is blanked.
                        file_map = System.Windows.Forms.Application.StartupPath + "\\Garretor.ZalveTor.dll";
                        if (System.IO.File.Exists(file_map))
                        {
                            System.IO.FileInfo fileinfo = new System.IO.FileInfo(file_map);
                            this.toolStripLabel3.Text = "The Current Version：" + fileinfo.LastWriteTime.ToString();
                        }
                        else
                            toolStripLabel3.Text = "";
                        // A null or empty company name is replaced by a built-in default, and that
                        // default is written back into Machine.Company, not only shown.
                        if ((Machine.Company == "" || Machine.Company == null) || Machine.Company == string.Empty)
                            Machine.Company = "Sample Optics Works";
                        // When the stored name is the Chinese default, the English form is shown
                        // in the English UI; any other name is shown as stored.
                        if (Machine.Company == "样例光学工坊")
                            comname.Text = "Sample Optics Works";
                        else
                            comname.Text = Machine.Company;
                    }
                    break;
                case Language.Zh:
                    {
                        // In Chinese, ChangeEn sets only the button and menu captions; the labels
                        // are filled in below.
                        ChangeEn();
                        toolStripLabel2.Text = "当前方案：" + Project.Instance.curEngine.schemeName;
                        file_map = System.Windows.Forms.Application.StartupPath + "\\Garretor.ZalveTor.dll";
                        if (System.IO.File.Exists(file_map))
                        {
                            System.IO.FileInfo fileinfo = new System.IO.FileInfo(file_map);
                            this.toolStripLabel3.Text = "当前版本：" + fileinfo.LastWriteTime.ToString();
                        }
                        else
                            toolStripLabel3.Text = "";

                        if ((Machine.Company == "" || Machine.Company == null) || Machine.Company == string.Empty)
                            Machine.Company = "样例光学工坊";
                        // Shows the stored name, or the default filled in just above.
                        comname.Text = Machine.Company;
                    }
                    break;
                default:
                    break;
            }
        }       
        /// <summary>
        /// Sets button and menu captions for Machine.language. Only the English branch also resets
        /// the run-time, scheme and version labels to placeholders, which F_Main_Load overwrites
        /// right afterwards. Any other language leaves every text unchanged.
        /// </summary>
        void ChangeEn()
        {
            switch (Machine.language)
            {
                case Language.En:
                    {
                        this.toolStripButton1.Text = "Communication Settings";
                        toolStripButton10.Text = "Global variable";
                        this.toolStripButton3.Text = "Export Project";
                        this.toolStripButton4.Text = "Import Project";
                        this.toolStripButton5.Text = "Save Project";
                        this.toolStripButton6.Text = "Camera Device";
                        this.toolStripLabel1.Text = "Running time: 0H";
                        toolStripLabel2.Text = "Current Project: Not Project";
                        this.toolStripLabel3.Text = "Current Version:";
                        this.保存窗体ToolStripMenuItem.Text = "Save Form";
                        this.编辑ToolStripMenuItem.Text = "Edit";
                        this.参数重置ToolStripMenuItem.Text = "Parameter Reset";
                        this.打开图像ToolStripMenuItem.Text = "Import Image";
                        this.导出流程ToolStripMenuItem.Text = "Export Job";
                        this.导出项目ToolStripMenuItem.Text = "Export Project";
                        this.导入流程ToolStripMenuItem.Text = "Import Job";
                        this.导入项目ToolStripMenuItem.Text = "Import Project";
                        this.调试ToolStripMenuItem.Text = "Debug";
                        this.界面截屏ToolStripMenuItem.Text = "Screenshot";
                        this.克隆流程ToolStripMenuItem.Text = "Clone Job";
                        this.删除流程ToolStripMenuItem.Text = "Delete Job";
                        this.文件ToolStripMenuItem.Text = "File";
                        this.系统ToolStripMenuItem.Text = "Sys";
                        this.系统设置ToolStripMenuItem.Text = "System Settings";
                        this.项目保存ToolStripMenuItem.Text = "Save Project";
                        this.项目管理ToolStripMenuItem.Text = "Management Process";
                        this.新建ToolStripMenuItem.Text = "Create Shape Job";
                        this.新建定位流程ToolStripMenuItem.Text = "Create Loacation";
                        this.新建空白流程ToolStripMenuItem.Text = "Create None Job";
                        this.新建流程ToolStripMenuItem.Text = "Create Job";
                        this.新建银胶AOIToolStripMenuItem.Text = "Create Ag AOI";
                        this.新建找圆流程ToolStripMenuItem.Text = "Create FindCircle";
                    }
                    break;
                case Language.Zh:
                    {
                        this.toolStripButton1.Text = "通讯设置";
                        toolStripButton10.Text = "全局变量";
                        this.toolStripButton3.Text = "导出项目";
                        this.toolStripButton4.Text = "导入项目";
                        this.toolStripButton5.Text = "保存项目";
                        this.toolStripButton6.Text = "相机设备";
                        this.保存窗体ToolStripMenuItem.Text = "保存窗体";
                        this.编辑ToolStripMenuItem.Text = "编辑";
                        this.参数重置ToolStripMenuItem.Text = "参数重置";
                        this.打开图像ToolStripMenuItem.Text = "导入图像";
                        this.导出流程ToolStripMenuItem.Text = "导出流程";
                        this.导出项目ToolStripMenuItem.Text = "导出项目";
                        this.导入流程ToolStripMenuItem.Text = "导入流程";
                        this.导入项目ToolStripMenuItem.Text = "导入项目";
                        this.调试ToolStripMenuItem.Text = "调试";
                        this.界面截屏ToolStripMenuItem.Text = "界面截屏";
                        this.克隆流程ToolStripMenuItem.Text = "克隆流程";
                        this.删除流程ToolStripMenuItem.Text = "删除流程";
                        this.文件ToolStripMenuItem.Text = "文件";
                        this.系统ToolStripMenuItem.Text = "系统";
                        this.系统设置ToolStripMenuItem.Text = "系统设置";
                        this.项目保存ToolStripMenuItem.Text = "项目保存";
                        this.项目管理ToolStripMenuItem.Text = "项目管理";
                        this.新建ToolStripMenuItem.Text = "新建模板流程";
                        this.新建定位流程ToolStripMenuItem.Text = "新建定位流程";
                        this.新建空白流程ToolStripMenuItem.Text = "新建空白流程";
                        this.新建流程ToolStripMenuItem.Text = "新建流程";
                        this.新建银胶AOIToolStripMenuItem.Text = "新建银胶AOI";
                        this.新建找圆流程ToolStripMenuItem.Text = "新建找圆流程";
                    }
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Target of the Project.Show callback set in the constructor. It writes the given scheme
        /// name into the status-bar label with a prefix in the current language; for any other
        /// language the label stays as it was.
        /// </summary>
        public void Show(string solutionname)
        {
            switch (Machine.language)
            {
                case Language.En:
                    {
                        this.toolStripLabel2.Text = "Current Scenario：" + solutionname;
                    }
                    break;
                case Language.Zh:
                    {
                        this.toolStripLabel2.Text = "当前方案：" + solutionname;
                    }
                    break;
            }
        }
        #region MyRegion
        /// <summary>
        /// new imagewindow
        /// </summary>
        ///<remarks> </remarks>
        private void 添加图像显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Adds an image window and then rewrites the saved layout so that it includes the new
            // window. The layout is saved even when the name dialog was cancelled and no window
            // was added.
            try
            {
                this.CreateNewImageWindow();
                // save layout file
                if (File.Exists(Project.Instance.configuration.layoutFilePath))
                {
                    // An existing layout file is deleted before SaveAsXml writes a new one at the
                    // same path.
                    File.Delete(Project.Instance.configuration.layoutFilePath);
                }
                else
                {
                    // With no existing file, the layout path is set to a file next to the
                    // executable, and the configuration keeps that new path.
                    Project.Instance.configuration.layoutFilePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\常规布局.config";
                }
                this.dockPanel1.SaveAsXml(Project.Instance.configuration.layoutFilePath);
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }

        private void 添加工具列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tool panel is shown only if it is hidden or was never docked.
            if ((UI_Tool.M_instance.DockState == DockState.Hidden) || (UI_Tool.M_instance.DockState == DockState.Unknown))
                UI_Tool.M_instance.Show(this.dockPanel1, DockState.DockLeft);
        }

        private void 添加流程列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The job list is shown only when it is hidden or was never docked, so a visible list
            // stays where it is.
            if ((UI_Job.M_instance.DockState == DockState.Hidden) || (UI_Job.M_instance.DockState == DockState.Unknown))
                UI_Job.M_instance.Show(this.dockPanel1, DockState.DockRight);
        }

        private void 添加日志输出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same rule for the output panel, docked at the bottom.
            if ((UI_Out.M_instance.DockState == DockState.Hidden) || (UI_Out.M_instance.DockState == DockState.Unknown))
                UI_Out.M_instance.Show(this.dockPanel1, DockState.DockBottom);
        }
        /// <summary>
        /// Creates a new scheme after a licence check and a confirmation, because the new scheme
        /// replaces the current one.
        /// </summary>
        private void 打开项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;//检查授权
            //如果当前流程不为空；则弹出询问是否清除当前解决方案
            UI_ConfirmBox.Instance.lbl_info.Text = "\r\n创建新的解决方案，会覆盖掉当前的解决方案，确认继续？";
            // The shared confirmation box is modal, and its Result is read once it closes;
            // anything other than OK cancels.
            UI_ConfirmBox.Instance.ShowDialog();
            if (UI_ConfirmBox.Instance.Result != ConfirmBoxResult.OK)
            {
                return;
            }
            Solution.CreateScheme();
        }
        /// <summary>
        /// 新建流程
        /// </summary>
        private void 新建流程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the licence check fails, nothing else happens; the job is created from the blank
            // template.
            if (!Project.CheckLimit()) return;//检查授权
            Cthread.CreateJob(Ctheadmodel.空白);
        }
        /// <summary>
        /// 打开图片
        /// </summary>
        private void 打开图像ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The licence check guards the menu entry; ImportImage itself is internal and can be
            // called without it.
            if (!Project.CheckLimit()) return;//检查授权
            ImportImage();
        }

        /// <summary>
        /// Import image, behind the licence check: asks for an image file and shows it in the image
        /// window.
        /// </summary>
        internal void ImportImage()
        {
            // Asks for an image file and shows it. Only a file that HALCON's ReadImage accepts
            // reaches the display; a read error prints a message in the current language and
            // returns without touching any window.
            try
            {
                Log.SaveLog("主界面", "导入图像");
                OpenFileDialog openFileDialog = new OpenFileDialog();
                // An empty FileName makes the dialog open with no file preselected.
                openFileDialog.FileName = string.Empty;
                // For a language other than En or Zh, the dialog keeps its default title, folder
                // and filter.
                switch (Machine.language)
                {
                    case Language.En:
                        openFileDialog.Title = "Please select the image file";
                        openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                        openFileDialog.Filter = "Image(*.jpg)|*.jpg|Image(*.tif)|*.tif|Image(*.png)|*.png|Image(*.bmp)|*.bmp|Image(*.*)|*.*";
                        break;
                    case Language.Zh:
                        openFileDialog.Title = "请选择图像文件";
                        openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                        openFileDialog.Filter = "图像文件(*.jpg)|*.jpg|图像文件(*.tif)|*.tif|图像文件(*.png)|*.png|图像文件(*.bmp)|*.bmp|图像文件(*.*)|*.*";
                        break;
                    default:
                        break;
                }


                // Only an OK from the dialog goes on; a cancel leaves everything as it was.
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    HObject image = null;
                    try
                    {
                        HOperatorSet.ReadImage(out image, openFileDialog.FileName);
                       
                    }
                    catch
                    {
                        switch (Machine.language)
                        {
                            case Language.En:
                                UI_Out .M_instance .OutputMsg ("The image file is abnormal and can not be read", Color.Red);
                                break;
                            case Language.Zh:
                                UI_Out.M_instance.OutputMsg("图像文件异常，无法读取", Color.Red);
                                break;
                            default:
                                break;
                        }
                       
                        return;
                    }
                    IDockContent dockContent = this.dockPanel1.ActiveContent;
                    UI_ImageWin imagewin = dockContent as UI_ImageWin;
                    // The image goes to the image-window singleton, whatever dock content is
                    // active.
                    UI_ImageWin.M_instance.hwc_imageWindow.HobjectToHimage(image);
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_Out.M_instance.OutputMsg("Read Image Successd", Color.Green);

                            break;
                        case Language.Zh:
                            UI_Out.M_instance.OutputMsg("读取图像成功", Color.Green);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }
        //打开项目
        private void 打开项目ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // openpro is set to the open-project value before Solution.OpenScheme runs.
            if (!Project.CheckLimit()) return;//检查授权
            Project.openpro = openProject.打开项目;
            Solution.OpenScheme();
        }
        /// <summary>
        /// 导出项目
        /// </summary>
        private void 导出项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the licence check, the action is logged and the whole project is exported
            // through Project.ExportProject.
            if (!Project.CheckLimit()) return;//检查授权
            Log.SaveLog("主界面", "导出项目");
            Project.ExportProject();
        }

        /// <summary>
        /// Imports a project after a licence check and a confirmation in the current language,
        /// because the import replaces the current solution.
        /// </summary>
        private void 导入项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;//检查授权
            Log.SaveLog("主界面", "导入项目");
            switch (Machine.language)
            {
                case Language.En:
                    UI_ConfirmBox.Instance.lbl_info.Text = "\r\nImporting a new solution overwrites the current solution.\r\n Are you sure you want to continue?";

                    break;
                case Language.Zh:
                    UI_ConfirmBox.Instance.lbl_info.Text = "\r\n导入新的解决方案，会覆盖掉当前的解决方案，确认继续？";
                    break;
            }

            UI_ConfirmBox.Instance.ShowDialog();
            // Only OK imports. Falue returns, and any other result also leaves the handler with
            // nothing done.
            if (UI_ConfirmBox.Instance.Result == ConfirmBoxResult.OK)
            {
                Project.InportProject();
            }
            else if (UI_ConfirmBox.Instance.Result == ConfirmBoxResult.Falue)
            {
                return;
            }
        }

        #endregion
        /// <summary>
        /// Exports the selected job after a licence check; any exception is reported in the current
        /// language and logged.
        /// </summary>
        private void 导出流程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;//检查授权
            try
            {
                Log.SaveLog("主界面", "导出流程");
                Cthread.ExportJob();
            }
            catch (Exception ex)
            { 
                switch (Machine.language)
                {
                    case Language.En:
                        UI_Out.M_instance.Output("Export Job Fail！", System.Drawing.Color.Red);
                        break;
                    case Language.Zh:
                        UI_Out.M_instance.Output("导出流程失败！", System.Drawing.Color.Red);
                        
                        break;
                    default:
                        break;
                }
                Log.SaveError(ex);

            }
        }
        /// <summary>
        /// Loads a job file (*.job) into the current engine and then selects the last node in the
        /// tool panel's job tree.
        /// </summary>
        private void 导入流程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;//检查授权
            try
            {
                // With no engine there is nowhere to put the job, so the user is told, and the
                // engine manager is opened instead.
                if (Project.Instance.L_engineList.Count == 0)
                {
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_MessageBox.Instance.MessageBoxShow("\r\nThe schema is not created. Create the schema first", TipType.OK);
                            break;
                        case Language.Zh:
                            UI_MessageBox.Instance.MessageBoxShow("\r\n未创建方案，请先创建方案", TipType.OK);
                            break;
                        default:
                            break;
                    }
                    UI_EnginManager.Instance.Show();
                    return;
                }
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.FileName = "";
                switch (Machine.language)
                {
                    case Language.En:
                        openFileDialog.Title = "Please Select Job";
                        openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                        openFileDialog.Filter = "Job File(*.job)|*.job";
                        break;
                    case Language.Zh:
                        openFileDialog.Title = "请选择流程文件";
                        openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                        openFileDialog.Filter = "流程文件(*.job)|*.job";
                        break;
                    default:
                        break;
                }

                // The dialog result is not read; a cancelled dialog leaves FileName empty, and the
                // check below returns.
                openFileDialog.ShowDialog();
                if (openFileDialog.FileName == string.Empty)
                {
                    return;
                }
                try
                {
                    // A load failure is reported and logged here, and the handler goes on to the
                    // selection step below.
                    Cthread mJob_new = Cthread.LoadJob(openFileDialog.FileName);
                }
                catch (System.Exception ex)
                {
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_Out.M_instance.Output("Import Job Fail！", System.Drawing.Color.Red);
                            break;
                        case Language.Zh:
                            UI_Out.M_instance.Output("加载流程失败！", System.Drawing.Color.Red);
                            break;
                        default:
                            break;
                    }
                    Log.SaveError(ex);
                }
                // Selects the last node of the job tree. If the tree is empty, the index is -1,
                // the access throws, and the outer catch reports that the import failed.
                UI_Tool.M_instance.jobView.SelectedNode = UI_Tool.M_instance.jobView.Nodes[UI_Tool.M_instance.jobView.Nodes.Count - 1];

            }
            catch (Exception ex)
            {
                switch (Machine.language)
                {
                    case Language.En:
                        UI_Out.M_instance.Output("Import Job Fail！", System.Drawing.Color.Red);
                        break;
                    case Language.Zh:
                         UI_Out.M_instance.Output("流程导入失败！", System.Drawing.Color.Red);
                        break;
                }
                Log.SaveError(ex);
            }
        }
        /// <summary>
        /// create a new imagewindow
        /// </summary>
        /// <remarks> </remarks>
        internal void CreateNewImageWindow()
        {
            // Asks for a window name until the user gives one that no open image window uses, or
            // an empty name, which cancels. The new window is stored in UI_ImageWin.D_imageWindow,
            // the configuration gets the current list of names, any job with the same name is
            // bound to it, and the window is then shown.
            try
            {
                if (!Project.CheckLimit()) return;//检查授权
                UI_ImageWin imageWin = new UI_ImageWin();
                while (true)
                {
                    // A new input form is used for each round. The static input is cleared first,
                    // so closing the form without entering anything reads as empty and ends the
                    // method.
                    UI_IntputMessage inputmessage = new UI_IntputMessage();
                    UI_IntputMessage.input = string.Empty;
                    switch (Machine.language)
                    {
                        case Language.En:
                            inputmessage.txt_input.DefaultText = "Please Import New Job Name";
                            // The text box starts with the selected job's name, or a default label
                            // when nothing is selected, so accepting it names the window after
                            // that job.
                            inputmessage.txt_input.TextStr = UI_Tool.M_instance.jobView.SelectedNode == null ? "Image" : UI_Tool.M_instance.jobView.SelectedNode.Text; ;
                            inputmessage.lbl_title.Text = "Please Import Image Windowname";
                            inputmessage.btn_confirm.Text = "Comfirm";
                            break;
                        case Language.Zh:
                            inputmessage.txt_input.DefaultText = "请输入新流程名";
                            inputmessage.txt_input.TextStr = UI_Tool.M_instance.jobView.SelectedNode == null ? "图像" : UI_Tool.M_instance.jobView.SelectedNode.Text;
                            inputmessage.lbl_title.Text = "请输入图像窗体名称";
                            inputmessage.btn_confirm.Text = "确定";
                            break;
                        default:
                            break;
                    }
                    inputmessage.TopMost = true;
                    inputmessage.ShowDialog();
                    if (UI_IntputMessage.input == string.Empty)
                    {
                        return;
                    }
                    // The name is checked against the open windows through FindImageWindow; on a
                    // clash a message is shown and the loop asks again.
                    if (FindImageWindow(UI_IntputMessage.input) == null)
                    {
                        break;
                    }
                    UI_MessageBox messageBox = new UI_MessageBox();
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_MessageBox.Instance.MessageBoxShow("\r\nAn image form with this name already exists. The name is not repeatable. Please re-enter it！", TipType.OK);
                            break;
                        case Language.Zh:
                            UI_MessageBox.Instance.MessageBoxShow("\r\n已经存在此名称的图像窗体，名称不可重复，请重新输入！", TipType.OK);
                            break;
                        default:
                            break;
                    }

                }
                // The window's Text is what FindImageWindow compares in SystemMdi style.
                imageWin.Text = UI_IntputMessage.input;
                // Dictionary.Add throws if the key is already present; that exception lands in the
                // catch below and is logged.
                UI_ImageWin.D_imageWindow.Add(UI_IntputMessage.input, imageWin);
                // The configuration's name list is replaced by a new list of all dictionary keys.
                Project.Instance.configuration.imageWindowName = UI_ImageWin.D_imageWindow.Keys.ToList();

                // When a job has the same name as the new window, that job gets the window as
                // its debug window, and the binding is announced.
                for (int i = 0; i < Project.Instance.curEngine.L_jobList.Count; i++)
                {
                    if (Project.Instance.curEngine.L_jobList[i].jobName == UI_IntputMessage.input)
                    {
                        Project.Instance.curEngine.L_jobList[i].debugImageWindow = UI_IntputMessage.input;
                        switch (Machine.language)
                        {
                            case Language.En:
                                UI_Out.M_instance.OutputMsg($"Image Window [{UI_IntputMessage.input}] has been added，And has been automatically bound to the process [{UI_IntputMessage.input}] ", Color.Black);
                                break;
                            case Language.Zh:
                                UI_Out.M_instance.OutputMsg($"图像窗口 [{UI_IntputMessage.input}] 已添加，并已自动和流程 [{UI_IntputMessage.input}] 进行绑定", Color.Black);

                                break;
                            default:
                                break;
                        }
                    }
                }

                // In SystemMdi style the window becomes an MDI child of this form, which
                // IsMdiContainer allows; otherwise it is docked as a document of dockPanel1.
                if (this.dockPanel1.DocumentStyle == DocumentStyle.SystemMdi)
                {
                    imageWin.MdiParent = this;
                    imageWin.Show();
                }
                else
                {
                    imageWin.Show(this.dockPanel1);
                }

            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }
        /// <summary>
        /// Find the image window by specified text
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private IDockContent FindImageWindow(string text)
        {
            // Looks up an open image window by name: MDI children by Text in SystemMdi style, dock
            // documents by TabText otherwise. It returns the first match, or null when nothing
            // matches or the search throws.
            try
            {
                if (this.dockPanel1.DocumentStyle == DocumentStyle.SystemMdi)
                {
                    foreach (Form form in this.MdiChildren)
                        if (form.Text == text)
                            return form as IDockContent;

                    return null;
                }
                else
                {
                    foreach (IDockContent content in this.dockPanel1.Documents)
                        if (content.DockHandler.TabText == text)
                            return content;
                }
                return null;
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                return null;
            }
        }

        /// <summary>
        /// Writes the raw current image of the active image window to a file chosen by the user and
        /// starts the next such dialog in the folder chosen this time.
        /// </summary>
        private void 保存图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // imageSavePath may name a folder removed since the last save; it is created again
                // so the dialog can open there.
                if (!Directory.Exists(imageSavePath))
                {
                    Directory.CreateDirectory(imageSavePath);
                }
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // Finds the first free default name. If <date>_1.bmp and <date>_2.bmp exist in the
                // folder, count stops at 3. Only .bmp names are checked, and if 1 to 99 all exist
                // the loop ends with count at 100.
                int count = 1;
                for (; count < 100; count++)
                {
                    if (!File.Exists(imageSavePath + "\\" + DateTime.Now.ToString("yyyy_MM_dd") + "_" + count.ToString() + ".bmp"))
                    {
                        break;
                    }
                }
                switch (Machine.language)
                {
                    case Language.En:
                        saveFileDialog.FileName = DateTime.Now.ToString("yyyy_MM_dd") + "_" + count.ToString();
                        saveFileDialog.Title = "Please Select Image Path";
                        saveFileDialog.Filter = "Image(*.bmp)|*.bmp|Image(*.jpg)|*.jpg|Image File|*.tif|Image File(*.png)|*.png|Image File(*.*)|*.*";
                        break;
                    case Language.Zh:
                        saveFileDialog.FileName = DateTime.Now.ToString("yyyy_MM_dd") + "_" + count.ToString();
                        saveFileDialog.Title = "请选择图像保存路径";
                        saveFileDialog.Filter = "图像文件(*.bmp)|*.bmp|图像文件(*.jpg)|*.jpg|Image File|*.tif|Image File(*.png)|*.png|Image File(*.*)|*.*";
                        break;
                    default:
                        break;
                }
                saveFileDialog.InitialDirectory = imageSavePath;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = saveFileDialog.FileName;
                    // The chosen folder becomes the starting folder of later save dialogs.
                    imageSavePath = Path.GetDirectoryName(saveFileDialog.FileName);
                    IDockContent dockContent = this.dockPanel1.ActiveContent;
                    UI_ImageWin imageWin = dockContent as UI_ImageWin;
                    // Only an active UI_ImageWin can be saved; any other active content gets a
                    // prompt to select an image window.
                    if (imageWin != null)
                    {
                        // The current image of the active window is written in the format of the
                        // chosen filter entry (FilterIndex counts from 1); "*.*" writes JPEG.
                        string[] formats = { "bmp", "jpg", "tiff", "png", "jpg" };
                        HOperatorSet.WriteImage(imageWin.currentImage, formats[saveFileDialog.FilterIndex - 1], 0, saveFileDialog.FileName);
                        UI_Out .M_instance.OutputMsg ("Image saved successfully", System.Drawing.Color.Green);
                    }
                    else
                    {
                        UI_Out .M_instance.OutputMsg ("请先选中图像窗口", System.Drawing.Color.Red);
                    }
                }

            }
            catch (System.Exception ex)
            {
                switch (Machine.language)
                {
                    case Language.En:
                        UI_Out.M_instance.Output("Save Image Fail！", System.Drawing.Color.Red);

                        break;
                    case Language.Zh:
                        UI_Out.M_instance.Output("图片保存失败！", System.Drawing.Color.Red);
                        break;
                    default:
                        break;
                }
                Log.SaveError(ex);
            }
        }

        /// <summary>
        /// The licence check guards the menu entry; SaveWindowImage does the work.
        /// </summary>
        private void 保存窗体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;//检查授权
            SaveWindowImage();
        }

        /// <summary>
        /// Save window image, behind the licence check: writes what the active image window shows.
        /// </summary>
        internal void SaveWindowImage()
        {
            // Saves the rendered view of the active image document, not the raw image. The HALCON
            // window is dumped into the shared image field, and that field is written to the
            // chosen file. Unlike the raw-image save, the starting folder is read here but not
            // updated.
            try
            {
                Log.SaveLog("主界面", "保存窗口照片");
                if (!Directory.Exists(imageSavePath))
                {
                    Directory.CreateDirectory(imageSavePath);
                }
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                int count = 1;
              // Same free-name search as the raw-image save: the first <date>_n.bmp that does not
              // exist, with n from 1 to 99, or 100 if all exist.
              for (; count < 100; count++)
                {
                    if (!File.Exists(imageSavePath + "\\" + DateTime.Now.ToString("yyyy_MM_dd") + "_" + count.ToString() + ".bmp"))
                    {
                        break;
                    }
                }
                switch (Machine.language)
                {
                    case Language.En:
                        saveFileDialog.FileName = DateTime.Now.ToString("yyyy_MM_dd") + "_" + count.ToString();
                        saveFileDialog.Title = "Please Select Image Path";
                        saveFileDialog.Filter = "Image(*.bmp)|*.bmp|Image(*.jpg)|*.jpg|Image File|*.tif|Image File(*.png)|*.png|Image File(*.*)|*.*";
                        break;
                    case Language.Zh:
                        saveFileDialog.FileName = DateTime.Now.ToString("yyyy_MM_dd") + "_" + count.ToString();
                        saveFileDialog.Title = "请选择图像保存路径";
                        saveFileDialog.Filter = "图像文件(*.bmp)|*.bmp|图像文件(*.jpg)|*.jpg|Image File|*.tif|Image File(*.png)|*.png|Image File(*.*)|*.*";
                        break;
                    default:
                        break;
                }
                // This filter is set after the language switch, so the dialog shows this list in
                // every language; its five entries line up with the formats array below.
                saveFileDialog.Filter = "Image File(*.bmp)|*.bmp|图像文件(*.jpg)|*.jpg|Image File|*.tif|Image File(*.png)|*.png|Image File(*.*)|*.*";
                saveFileDialog.InitialDirectory = imageSavePath;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = saveFileDialog.FileName;
                    // ActiveDocument is read, so the image window still counts while another
                    // docked pane has focus.
                    IDockContent dockContent = this.dockPanel1.ActiveDocument;
                    UI_ImageWin imageWin = dockContent as UI_ImageWin;
                    if (imageWin != null)
                    {
                        // DumpWindowImage captures what the HALCON window shows, overlays
                        // included, and writes it in the format of the chosen filter entry;
                        // "*.*" writes BMP.
                        string[] formats = { "bmp", "jpg", "tiff", "png", "bmp" };
                        image.DumpWindowImage(imageWin.hwc_imageWindow.getHWindowControl().HalconWindow);
                        image.WriteImage(formats[saveFileDialog.FilterIndex - 1], 0, saveFileDialog.FileName);
                        UI_Out .M_instance.OutputMsg ("Image saved successfully", System.Drawing.Color.Black);
                    }
                    else
                    {
                        switch (Machine.language)
                        {
                            case Language.En:
                                UI_Out.M_instance.Output("Please Select Window", System.Drawing.Color.Red);

                                break;
                            case Language.Zh:
                                UI_Out.M_instance.OutputMsg("请先选中图像窗口", System.Drawing.Color.Red);
                                break;
                            default:
                                break;
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                switch (Machine.language)
                {
                    case Language.En:
                        UI_Out.M_instance.Output("The WindowImage Save Fail！", System.Drawing.Color.Red);
                        break;
                    case Language.Zh:
                        UI_Out.M_instance.Output("窗口图片保存失败！", System.Drawing.Color.Red);
                        break;
                }
                Log.SaveError(ex);
            }
        }
        /// <summary>
        /// Process handle of the on-screen keyboard started by the handler below; each start
        /// replaces the reference kept here.
        /// </summary>
        internal Process processKeyBoard;
        private void 虚拟键盘ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts osk.exe, the Windows on-screen keyboard, found through the system search
            // path.
            processKeyBoard = Process.Start("osk.exe");
        }
        /// <summary>
        /// Returns the image window a job is bound to through its debugImageWindow name. The window
        /// is shown unless the machine runs in Real mode. With no match it falls back to the
        /// UI_ImageWin singleton; on any exception it reports, logs and returns null.
        /// </summary>
        internal UI_ImageWin GetImageWindowControl(string jobName)
        {
            try
            {
                foreach (KeyValuePair<string, UI_ImageWin> imagewindow in UI_ImageWin.D_imageWindow)
                {
                    // The job is looked up again for each dictionary entry. With an empty
                    // dictionary the loop never runs and no lookup happens, so even an unknown job
                    // name returns the singleton.
                    if (imagewindow.Key == Cthread.FindJobByName(jobName).debugImageWindow)
                    {
                        if (Machine.machineRunStatu != MachineRunStatu.Real)
                        { imagewindow.Value.Show(); }
                        return imagewindow.Value;
                    }
                }
                return UI_ImageWin.M_instance;
            }
            catch (System.Exception ex)
            {
                switch (Machine.language)
                {
                    case Language.En:
                        UI_Out.M_instance.Output("Failed to get the form！", System.Drawing.Color.Red);
                        break;
                    case Language.Zh:
                        UI_Out.M_instance.Output("获取窗体失败！", System.Drawing.Color.Red);
                        break;
                }
                Log.SaveError(ex);
                return null;
            }
        }

        /// <summary>
        /// The licence check guards the menu entry; Screenshot does the work.
        /// </summary>
        private void 界面截屏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;
            Screenshot();
        }

        /// <summary>
        /// Screenshot, behind the licence check: writes the primary screen to the file chosen.
        /// </summary>
        internal void Screenshot()
        {
            // Takes the whole primary screen before the save dialog is shown, so the dialog does
            // not appear in the picture.
            try
            {
                Log.SaveLog("主界面", "界面截图");

                // The primary screen's bounds start at (0, 0), so copying from the origin with its
                // width and height takes exactly that screen.
                int Width = Screen.PrimaryScreen.Bounds.Width;
                int Height = Screen.PrimaryScreen.Bounds.Height;
                Image img = new Bitmap(Width, Height);
                using (Graphics g = Graphics.FromImage(img))
                    g.CopyFromScreen(new Point(0, 0), new Point(0, 0), new Size(Width, Height));//整个输出区域复制为大小
                string path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                switch (Machine.language)
                {
                    case Language.En:
                        saveFileDialog.Title = "Please Select Image File";
                        saveFileDialog.Filter = "Image File(*.jpg)|*.jpg|Image File|*.tif|Image File(*.png)|*.png|Image File(*.bmp)|*.bmp";
                        break;
                    case Language.Zh:
                        saveFileDialog.Title = "请选择图像保存路径";
                        saveFileDialog.Filter = "图像文件(*.jpg)|*.jpg|Image File|*.tif|Image File(*.png)|*.png|Image File(*.bmp)|*.bmp";
                        break;
                }
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                // The default name is the current date in yyyy_MM_dd form with no number added, so
                // a second screenshot on the same day is offered the same name.
                saveFileDialog.FileName = DateTime.Now.ToString("yyyy_MM_dd");
                // The image is written in the format of the chosen filter entry (FilterIndex counts
                // from 1): jpg, tif, png or bmp.
                ImageFormat[] formats = { ImageFormat.Jpeg, ImageFormat.Tiff, ImageFormat.Png, ImageFormat.Bmp };
                if (saveFileDialog.ShowDialog() == DialogResult.OK) img.Save(saveFileDialog.FileName, formats[saveFileDialog.FilterIndex - 1]);
                // The bitmap is disposed whether or not the user saved it.
                img.Dispose();
            }
            catch (System.Exception ex)
            {
                switch (Machine.language)
                {
                    case Language.En:
                        UI_Out.M_instance.Output("The screenshot failed！", System.Drawing.Color.Red);
                        break;
                    case Language.Zh:
                        UI_Out.M_instance.Output("截屏失败！", System.Drawing.Color.Red);
                        break;
                }
                Log.SaveError(ex);
            }


        }
        /// <summary>
        /// Result of the last job scan in 项目管理ToolStripMenuItem_Click; set back to Stop at the
        /// start of each scan.
        /// </summary>
        JobRunStates jobRunStates = JobRunStates.Stop;
        /// <summary>
        /// Opens the engine manager, but only when no job of the current engine is running.
        /// </summary>
        private void 项目管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;
            Log.SaveLog("主界面", "项目管理");

            // A single job in Run state blocks the dialog; if any job runs, nothing is shown and
            // no message is given.
            jobRunStates = JobRunStates.Stop;
            for (int i = 0; i < Project.Instance.curEngine.L_jobList.Count; i++)
            {
                if (Project.Instance.curEngine.L_jobList[i].jobRunStates == JobRunStates.Run)
                    jobRunStates = JobRunStates.Run;
            }
            if (jobRunStates == JobRunStates.Stop)
            {
                // Texts are localized before the modal dialog opens; WindowState is set back to
                // Normal after it closes.
                UI_EnginManager.Instance.ChangeEn();
                UI_EnginManager.Instance.ShowDialog();
                UI_EnginManager.Instance.WindowState = FormWindowState.Normal;
            }
        }

        private void 系统设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the licence check, the action is logged and the system settings dialog is
            // shown modally.
            if (!Project.CheckLimit()) return;
            Log.SaveLog("主界面", "系统设置");
            UI_Set.Instance.ShowDialog();
        }

        private void 相机设备ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the camera list modally, with no licence check or engine check, unlike
            // toolStripButton6_Click.
            UI_CamerList.Instance.ShowDialog();
        }

        /// <summary>
        /// 参数重置程序处理
        /// </summary>
        private void 参数重置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The licence check guards the menu entry; ResetParameters does the work.
            if (!Project.CheckLimit()) return;
            ResetParameters();
        }

        /// <summary>
        /// Parameter reset, behind the licence check: after a confirmation, deletes the project,
        /// backup and last-state folders and the configuration file, then ends the program.
        /// </summary>
        internal void ResetParameters()
        {
            try
            {
                // Nothing is deleted until the user confirms with OK in the shared confirmation
                // box.
                Log.SaveLog("主界面", "参数重置");

                switch (Machine.language)
                {
                    case Language.En:
                        UI_ConfirmBox.Instance.lbl_info.Text = "  Are you sure you want to restore the program to its original \r\n state? This will clear all configuration and process  \r\n R N files, returning the program to its original state after \r\n installation！";
                        break;
                    case Language.Zh:
                        UI_ConfirmBox.Instance.lbl_info.Text = "  确定要将程序恢复到初始状态吗？这将清除所有配置及流程\r\n文件，使程序恢复到安装完毕时的初始状态！";
                        break;
                    default:
                        break;
                }
                UI_ConfirmBox.Instance.ShowDialog();
                if (UI_ConfirmBox.Instance.Result != ConfirmBoxResult.OK)
                {
                    return;
                }
                // The three folders under Systempath\Config are deleted with everything in them,
                // then the configuration file; any that are missing are skipped.
                if (Directory.Exists(Configuration.Systempath + "\\Config\\Project"))
                    Directory.Delete(Configuration.Systempath + "\\Config\\Project", true);
                if (Directory.Exists(Configuration.Systempath + "\\Config\\Backup"))
                    Directory.Delete(Configuration.Systempath + "\\Config\\Backup", true);

                if (Directory.Exists(Configuration.Systempath + "\\Config\\Last"))
                    Directory.Delete(Configuration.Systempath + "\\Config\\Last", true);

                if (File.Exists(Configuration.Systempath + "\\Config\\Configuration.ini"))
                    File.Delete(Configuration.Systempath + "\\Config\\Configuration.ini");
                switch (Machine.language)
                {
                    case Language.En:
                        UI_MessageBox.Instance.MessageBoxShow("\r\nReset! Effective after reboot, the program will close automatically after determination", TipType.OK);

                        break;
                    case Language.Zh:
                        UI_MessageBox.Instance.MessageBoxShow("\r\n重置成功!（重启后生效，确定后程序将自动关闭）", TipType.OK);
                        break;
                }
                Project.Instance.configuration.Startup = true;
                // The program ends as closing its vision screen does; with Startup set, nothing is
                // written back into Config\.
                c_KTvisionTwo.c_KTvision1?.FindForm()?.Close();
            }
            catch (Exception ex)
            {
                // The failure text here is only in Chinese, whatever the language.
                UI_Out.M_instance.Output("参数重置失败！", System.Drawing.Color.Red);
                Log.SaveError(ex);
            }
        }

        /// <summary>
        /// Deletes the selected job after a licence check, unless that job runs in Loop mode.
        /// </summary>
        private void 删除流程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Project.CheckLimit()) return;
                Log.SaveLog("主界面", "删除流程");
                // The job is found by the text of the tree's selected node. With no selection the
                // access throws and the failure message below is shown. Only Loop mode blocks the
                // delete; jobs in Once or Stop mode can be deleted.
                if (Cthread.FindJobByName(UI_Tool.M_instance.jobView.SelectedNode.Text).RunMode == RunMode.Loop)
                {
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_MessageBox.Instance.MessageBoxShow("The job is running,please stop it", TipType.Stop);
                            break;
                        case Language.Zh:
                            UI_MessageBox.Instance.MessageBoxShow("当前流程正在运行，请先停止运行", TipType.Stop);
                            break;
                    }
                    return;
                }
                Cthread.DeleteJob();
            }
            catch (Exception ex)
            {
                switch (Machine.language)
                {
                    case Language.En:
                        UI_Out.M_instance.Output("Fail to delete job！", System.Drawing.Color.Red);
                        break;
                    case Language.Zh:
                        UI_Out.M_instance.Output("流程删除失败！", System.Drawing.Color.Red);
                        break;
                }


                Log.SaveError(ex);
            }
        }

        private void 变量设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The variables are loaded with argument 1, and index 1 is chosen in the type box
            // before the window is shown. Here it opens modeless, while toolStripButton10_Click
            // opens it with ShowDialog.
            UI_GlobalVariable.Instance.LoadVariable(1);
            UI_GlobalVariable.Instance.cbx_variableType.SelectedIndex = 1;
            UI_GlobalVariable.Instance.Show();
        }

        private void 克隆流程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clone is made first, and the log entry is written after it.
            Cthread.CloneJob();
            Log.SaveLog("主界面", "克隆流程");
        }

        private void 输出设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Project.CheckLimit()) return;
                // The dialog is set back to normal size before it opens; the TopMost toggle runs
                // only after the modal dialog has closed.
                UI_OutPutVarfig.Instance.WindowState = FormWindowState.Normal;
                UI_OutPutVarfig.Instance.ShowDialog();
                UI_OutPutVarfig.Instance.TopMost = true;
                UI_OutPutVarfig.Instance.TopMost = false;
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }

        /// <summary>
        /// Saves the project from the menu. It matches toolStripButton5_Click except for the log
        /// text.
        /// </summary>
        private void 项目保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Log.SaveLog("主界面", "项目保存");

                // Project parameters are saved first, then the configuration file; an exception in
                // either skips the success message.
                Project.SaveParam();

                Project.Instance.configuration.Save();
                switch (Machine.language)
                {
                    case Language.En:
                        UI_Out.M_instance.OutputMsg("Save Project Success", System.Drawing.Color.Black);
                        break;
                    case Language.Zh:
                        UI_Out.M_instance.OutputMsg("保存项目成功", System.Drawing.Color.Black);

                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                switch (Machine.language)
                {
                    case Language.En:
                        UI_Out.M_instance.OutputMsg("Save Project Fail", System.Drawing.Color.Red);
                        break;
                    case Language.Zh:
                        UI_Out.M_instance.Output("项目保存失败！", System.Drawing.Color.Red);
                        break;
                }
                Log.SaveError(ex);
            }
        }
        /// <summary>
        /// Stops every job of the current engine and then enables the run-once and run-loop buttons
        /// of the job panel again. An empty project or engine prints a notice and returns; an
        /// exception prints a failure message in the current language.
        /// </summary>
        private void 检测急停ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();
                if (Project.Instance.L_engineList.Count == 0)
                {
                    UI_Out.M_instance.Output("当前项目中未添加任何方案，请先新建方案",Color.Black);
                    return;
                }
                if (Project.Instance.curEngine.L_jobList.Count == 0)
                {
                    UI_Out.M_instance.OutputMsg("当前方案中未添加任何流程，请先新建流程", Color.Black);
                    return;
                }
                foreach (Cthread mJob in Project.Instance.curEngine.L_jobList)
                {
                    mJob.RunMode = RunMode.Stop;
                    mJob.Stop();
                }
                UI_Job.M_instance.btn_runOnce.Enabled = true;
                UI_Job.M_instance.btn_runLoop.Enabled = true;
            }
            catch
            {
                switch (Machine.language)
                {
                    case Language.En:
                        UI_Out.M_instance.Output("Emergency stop failed！", System.Drawing.Color.Red);
                        break;
                    case Language.Zh:
                        UI_Out.M_instance.Output("紧急停止失败！", System.Drawing.Color.Red);
                        break;
                }

            }
        }

        /// <summary>
        /// Starts every job of the current engine in Loop mode. An empty project or engine prints a
        /// notice; exceptions are swallowed without a message.
        /// </summary>
        private void 检测启动ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();
                if (Project.Instance.L_engineList.Count == 0)
                {
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_Out.M_instance.Output("No schema has been added to the current project. Create a new schema first", System.Drawing.Color.Red);
                            break;
                        case Language.Zh:
                            UI_Out.M_instance.Output("当前项目中未添加任何方案，请先新建方案", System.Drawing.Color.Red);
                            break;
                        default:
                            break;
                    }
                    return;
                }
                if (Project.Instance.curEngine.L_jobList.Count == 0)
                {
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_Out.M_instance.OutputMsg("No process has been added to the current scenario. Create a new process first", System.Drawing.Color.Black);

                            break;
                        case Language.Zh:
                            UI_Out.M_instance.OutputMsg("当前方案中未添加任何流程，请先新建流程", System.Drawing.Color.Black);

                            break;
                        default:
                            break;
                    }
                    return;
                }
                foreach (Cthread mJob in Project.Instance.curEngine.L_jobList)
                {
                    // RunMode is set before Start on each job.
                    mJob.RunMode = RunMode.Loop;
                    mJob.Start();
                }
            }
            catch
            {

            }


        }

        /// <summary>
        /// Opens the engine manager modally; WindowState is set back to Normal after it closes.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            UI_EnginManager.Instance.ShowDialog();
            UI_EnginManager.Instance.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Creates a new scheme only after the user confirms with OK in the shared confirmation
        /// box.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            switch (Machine.language)
            {
                case Language.En:
                    UI_ConfirmBox.Instance.lbl_info.Text = "\r\nCreating a new solution overwrites the current solution and confirms continuation？";

                    break;
                case Language.Zh:
                    UI_ConfirmBox.Instance.lbl_info.Text = "\r\n创建新的解决方案，会覆盖掉当前的解决方案，确认继续？";
                    break;
            }

            UI_ConfirmBox.Instance.ShowDialog();
            if (UI_ConfirmBox.Instance.Result != ConfirmBoxResult.OK)
            {
                return;
            }

            Solution.CreateScheme();

        }

        /// <summary>
        /// Export button on the toolbar; it calls Project.ExportProject directly.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Project.ExportProject();
        }

        /// <summary>
        /// Import button on the toolbar. Like the menu entry, only OK in the confirmation box
        /// imports, and every other result does nothing.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            switch (Machine.language)
            {
                case Language.En:
                    UI_ConfirmBox.Instance.lbl_info.Text = "\r\nImporting a new solution overwrites the current solution and confirms continuation？";

                    break;
                case Language.Zh:
                    UI_ConfirmBox.Instance.lbl_info.Text = "\r\n导入新的解决方案，会覆盖掉当前的解决方案，确认继续？";
                    break;
            }

            UI_ConfirmBox.Instance.ShowDialog();
            if (UI_ConfirmBox.Instance.Result == ConfirmBoxResult.OK)
            {
                Project.InportProject();
            }
            else if (UI_ConfirmBox.Instance.Result == ConfirmBoxResult.Falue)
            {
                return;
            }
        }

        /// <summary>
        /// Save button. It saves parameters, then the configuration, and reports success; the log
        /// entry is written before the save is tried.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                Log.SaveLog("主界面", "保存项目成功");
                Project.SaveParam();
                Project.Instance.configuration.Save();
                switch (Machine.language)
                {
                    case Language.En:
                        UI_Out.M_instance.OutputMsg("Save the project success", System.Drawing.Color.Black);
                        break;
                    case Language.Zh:
                        UI_Out.M_instance.OutputMsg("保存项目成功", System.Drawing.Color.Black);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                switch (Machine.language)
                {
                    case Language.En:
                        UI_Out.M_instance.Output("Save the project fail！", System.Drawing.Color.Red);
                        break;
                    case Language.Zh:
                        UI_Out.M_instance.Output("项目保存失败！", System.Drawing.Color.Red);
                        break;
                }
                Log.SaveError(ex);
            }
        }

        /// <summary>
        /// Opens the camera list after a licence check. With no engine yet, the user is told, and
        /// scheme creation starts in place of the camera list.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;//添加授权检查
            try
            {
                Log.SaveLog("主界面", "相机配置");
                if (Project.Instance.L_engineList.Count == 0)
                {
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_MessageBox.Instance.MessageBoxShow("\r\nNo schema is created for the current project. Create the schema first", TipType.OK);
                            break;
                        case Language.Zh:
                            UI_MessageBox.Instance.MessageBoxShow("\r\n当前项目未创建任何方案，请先创建方案", TipType.OK);
                            break;
                        default:
                            break;
                    }
                    Solution.CreateScheme();
                    return;
                }
                // Texts are localized before the modal dialog opens.
                UI_CamerList.Instance.ChangeEn();
                UI_CamerList.Instance.ShowDialog();
            }
            catch
            {
                switch (Machine.language)
                {
                    case Language.En:
                        UI_Out.M_instance.Output("Create Project Fail！", System.Drawing.Color.Red);
                        break;
                    case Language.Zh:
                        UI_Out.M_instance.Output("项目创建失败！", System.Drawing.Color.Red);
                        break;
                }

            }
        }

        /// <summary>
        /// Starts every job in Loop mode, the same as 检测启动ToolStripMenuItem_Click, but its
        /// empty-project notice is printed in black.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();
                if (Project.Instance.L_engineList.Count == 0)
                {
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_Out.M_instance.Output("No schema has been added to the current project. Create a new schema first", System.Drawing.Color.Black);
                            break;
                        case Language.Zh:
                            UI_Out.M_instance.Output("当前项目中未添加任何方案，请先新建方案", System.Drawing.Color.Black);

                            break;
                        default:
                            break;
                    }
                    return;
                }
                if (Project.Instance.curEngine.L_jobList.Count == 0)
                {
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_Out.M_instance.OutputMsg("No process has been added to the current scenario. Create a new process first", System.Drawing.Color.Black);
                            break;
                        case Language.Zh:
                            UI_Out.M_instance.OutputMsg("当前方案中未添加任何流程，请先新建流程", System.Drawing.Color.Black);

                            break;
                    }
                    return;
                }
                foreach (Cthread mJob in Project.Instance.curEngine.L_jobList)
                {
                    mJob.RunMode = RunMode.Loop;
                    mJob.Start();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Stops every job and enables the run buttons again, like the emergency-stop menu entry;
        /// exceptions are swallowed without a message.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();
                if (Project.Instance.L_engineList.Count == 0)
                {
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_Out.M_instance.Output("No schema has been added to the current project. Create a new schema first", System.Drawing.Color.Black);
                            break;
                        case Language.Zh:
                            UI_Out.M_instance.Output("当前项目中未添加任何方案，请先新建方案", System.Drawing.Color.Black);

                            break;
                        default:
                            break;
                    }
                    return;
                }
                if (Project.Instance.curEngine.L_jobList.Count == 0)
                {
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_Out.M_instance.OutputMsg("No process has been added to the current scenario. Create a new process first", System.Drawing.Color.Black);
                            break;
                        case Language.Zh:
                            UI_Out.M_instance.OutputMsg("当前方案中未添加任何流程，请先新建流程", System.Drawing.Color.Black);

                            break;
                    }
                    return;
                }
                foreach (Cthread mJob in Project.Instance.curEngine.L_jobList)
                {
                    mJob.RunMode = RunMode.Stop;
                    mJob.Stop();
                }
                UI_Job.M_instance.btn_runOnce.Enabled = true;
                UI_Job.M_instance.btn_runLoop.Enabled = true;
            }
            catch
            {

            }


        }
        /// <summary>
        /// Starts every job of the current engine once. It uses the same empty-project and
        /// empty-engine checks as the loop start, and exceptions are swallowed.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();
                if (Project.Instance.L_engineList.Count == 0)
                {
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_Out.M_instance.Output("No schema has been added to the current project. Create a new schema first", System.Drawing.Color.Black);
                            break;
                        case Language.Zh:
                            UI_Out.M_instance.Output("当前项目中未添加任何方案，请先新建方案", System.Drawing.Color.Black);

                            break;
                        default:
                            break;
                    }
                    return;
                }
                if (Project.Instance.curEngine.L_jobList.Count == 0)
                {
                    switch (Machine.language)
                    {
                        case Language.En:
                            UI_Out.M_instance.OutputMsg("No process has been added to the current scenario. Create a new process first", System.Drawing.Color.Black);
                            break;
                        case Language.Zh:
                            UI_Out.M_instance.OutputMsg("当前方案中未添加任何流程，请先新建流程", System.Drawing.Color.Black);

                            break;
                        default:
                            break;
                    }
                    return;
                }
                foreach (Cthread mJob in Project.Instance.curEngine.L_jobList)
                {
                    // Each job is switched to RunMode.Once before Start is called.
                    mJob.RunMode = RunMode.Once;
                    mJob.Start();
                }
            }
            catch
            {

            }


        }

        /// <summary>
        /// Opens the global variable window modally, after a licence check and a log entry, with
        /// the same argument and type index as the menu entry.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;
            Log.SaveLog("主界面", "变量设置");
            UI_GlobalVariable.Instance.LoadVariable(1);
            UI_GlobalVariable.Instance.cbx_variableType.SelectedIndex = 1;
            UI_GlobalVariable.Instance.ShowDialog();
        }

        /// <summary>
        /// Fires every 10 seconds, the interval set in the designer file. While the form is
        /// visible, it adds the wall-clock time since Machine.lastTime to Machine.runTime and shows
        /// the total in hours.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Nothing runs once the program is marked for exit.
            if (Machine.willExit)
                return;
            // lastTime moves on only during visible ticks, so the first tick after the form is
            // shown again adds the whole time since the last visible tick.
            if (this.Visible)
            {
                TimeSpan previous = Machine.runTime;
                Machine.runTime = Machine.runTime + (DateTime.Now - Machine.lastTime);
                Machine.lastTime = DateTime.Now;
                switch (Machine.language)
                {
                    case Language.En:
                        // Hours are rounded to two decimal places: 5400 seconds give 1.5, shown as
                        // "1.5H".
                        toolStripLabel1.Text = string.Format("Run Time：{0}H", Math.Round(Machine.runTime.TotalHours, 2).ToString());
                        break;
                    case Language.Zh:
                        toolStripLabel1.Text = string.Format("运行时长：{0}H", Math.Round(Machine.runTime.TotalHours, 2).ToString());
                        break;
                    default:
                        break;
                }
                // Parameters are saved on the tick where the run time crosses a half-hour mark.
                if ((int)(Machine.runTime.TotalHours * 2) > (int)(previous.TotalHours * 2))
                {
                    // Example: previous 0.49 h and new 0.51 h give 0 and 1 once doubled and
                    // truncated, so this tick saves. A tick from 0.51 h to 0.53 h gives 1 and 1
                    // and does not save.
                    Project.SaveParam();
                }
            }
        }

        //在menustrip上修正下拉菜单中字体的颜色
        private void 编辑ToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The header text stays black after an item is clicked; the DropDownClosed handler
            // sets it back to white.
            this.编辑ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;

        }
        private void 编辑ToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Delete is enabled only when the current engine has jobs; if reading the list
                // throws, the item keeps its previous state.
                if (Project.Instance.curEngine.L_jobList.Count == 0)
                {
                    this.删除流程ToolStripMenuItem.Enabled = false;
                }
                else
                {
                    this.删除流程ToolStripMenuItem.Enabled = true;
                }
            }
            catch
            {
            }
            // The colour change sits outside the try, so it happens even when the job check fails.
            this.编辑ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
        }

        private void 编辑ToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            // Opening a drop-down turns its header text black, and closing it turns the text white
            // again against the dark menu bar colour set in the designer file.
            this.编辑ToolStripMenuItem.ForeColor = System.Drawing.Color.White;

        }

        private void 文件ToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Same black-on-open rule for the File menu.
            this.文件ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
        }

        private void 文件ToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            // Back to white when the File menu closes.
            this.文件ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
        }

        private void 系统ToolStripMenuItem_DropDownOpening_1(object sender, EventArgs e)
        {
            // Same black-on-open rule for the System menu.
            this.系统ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
        }

        private void 系统ToolStripMenuItem_DropDownClosed_1(object sender, EventArgs e)
        {
            // Back to white when the System menu closes.
            this.系统ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
        }

        private void 视图ToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void 调试ToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            // Back to white when the Debug menu closes.
            this.调试ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
        }

        private void 调试ToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Same black-on-open rule for the Debug menu.
            this.调试ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
        }

        private void 视图ToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // Shows the device manager modally; the designer file wires toolStripButton1 to
            // toolStripButton1_Click_2.
            UI_DeviceManage.Instance.ShowDialog();           
        }

        private void F_Main_VisibleChanged(object sender, EventArgs e)
        {
            // Runs the load logic again each time the form becomes visible, so the labels follow a
            // scheme or language change made while the form was hidden.
            if (this.Visible) { F_Main_Load(sender, e); }
        }

        private void 新建空白流程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;//检查授权
            Log.SaveLog("主界面", "新建空白流程");
            // The job is created from the blank template.
            Cthread.CreateJob(Ctheadmodel.空白);
        }

        private void 新建定位流程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;//检查授权
            Log.SaveLog("主界面", "新建定位流程");
            // The job is created from the location template.
            Cthread.CreateJob(Ctheadmodel.定位);
        }

        private void 新建找圆流程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;//检查授权
            Log.SaveLog("主界面", "新建找圆流程");
            // The job is created from the circle-finding template.
            Cthread.CreateJob(Ctheadmodel.找圆);
        }

        /// <summary>
        /// Same drag start as setForm_MouseDown, wired to the top status toolbar; it shares the
        /// static flag and press point.
        /// </summary>
        private void toolStrip1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IsDrag = true;
            enterX = e.Location.X;
            enterY = e.Location.Y;
        }
        /// <summary>
        /// Leaving the status toolbar ends the drag, as on the other controls.
        /// </summary>
        private void toolStrip1_MouseLeave(object sender, EventArgs e)
        {
            IsDrag = false;
            enterX = 0;
            enterY = 0;
        }

        /// <summary>
        /// Same offset move as setForm_MouseMove, measured in the status toolbar's coordinates.
        /// </summary>
        private void toolStrip1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (IsDrag)
            {
                this.Left = this.Left + (e.Location.X - enterX);
                this.Top = this.Top + (e.Location.Y - enterY);
            }
        }

        /// <summary>
        /// Releasing the button ends the drag and clears the press point.
        /// </summary>
        private void toolStrip1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IsDrag = false;
            enterX = 0;
            enterY = 0;
        }

        private void F_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Every close request is cancelled after the form is hidden, so the form and the instance
        /// held by M_instance survive.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            this.Hide();
            e.Cancel = true;
        }

        private void 新建ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;//检查授权
            Log.SaveLog("主界面", "新建模板流程");
            // The job is created from the shape-template model.
            Cthread.CreateJob(Ctheadmodel.Template);
        }

        private void 新建流程ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

        }

        private void 新建银胶AOIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Project.CheckLimit()) return;//检查授权
            Log.SaveLog("主界面", "新建银胶AOI流程");
            // The AOI job is created through a separate Cthread method instead of CreateJob with a
            // template value.
            Cthread.CreateAOIJob();
        }

        private void toolStripButton1_Click_2(object sender, EventArgs e)
        {
            try
            {
                // Shows the device manager modally; this is the handler the designer file wires to
                // toolStripButton1.
                UI_DeviceManage.Instance.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void 切换语言ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}
