/*
 * Lets the user view and edit the processing steps held in the vision object's step list. The load
 * handler fills a tree with one "Index-Name" node per step and translates the labels. A click on a
 * tree node finds the step by name, stores it in visionOperate and copies its values into the
 * editors. Each editor's change handler then writes straight back to that step, returning early
 * while no step is selected. Gain and exposure changes also go to the bound camera and can capture
 * a fresh image. Delete, clear-all, Close and form closing all save the step list through
 * cloneobject.SaveOperate.
 */
using HalconDotNet;
using Ookii.Dialogs.WinForms;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZenviNo
{
    public partial class UI_Operateset : UI_Base
    {
        /// <summary>
        /// Source of the step list (cloneobject.visionOperates), the program slot (pronum), the
        /// display mode and the image display used throughout this form.
        /// </summary>
        C_KTvision C_KTvision;
        /// <summary>
        /// Step currently being edited; null until a tree node is clicked, and every guarded
        /// handler returns early while it is null.
        /// </summary>
        VisionOperate visionOperate;
        /// <summary>
        /// Camera last looked up by the gain or exposure handler, indexed by the selected step's
        /// CamerID in CamerProject.Instance.AcqDeviceList.
        /// </summary>
        CamerBase m_AcqDevice;
        /// <summary>
        /// The vision object passed in must already hold its cloneobject step list, because the
        /// Load handler reads that list to build the tree.
        /// </summary>
        public UI_Operateset(C_KTvision c_KTvision)
        {
            InitializeComponent();
            this.C_KTvision = c_KTvision;
        }

        internal DataTable table = new DataTable();

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // With no step selected there is nothing to write back, so the form just closes.
                if (visionOperate == null)
                {
                    Close();
                    return;
                }
                int index = this.C_KTvision.cloneobject.visionOperates.IndexOf(visionOperate);
                // The job ID is only accepted if some job in the current engine's job list has a
                // ProjectID equal to the entered value. For example, with jobs 1 and 2, entering 3
                // leaves the step's JobID unchanged.
                checkonce = false;
                foreach (Cthread item in Project.Instance.curEngine.L_jobList)
                {
                    if (item.ProjectInfo.ProjectID == Convert.ToInt32(cNumericUpDown5.Value))
                    {
                        checkonce = true;
                    }
                }
                if (checkonce == true)
                {
                    visionOperate.JobID = Convert.ToInt32(cNumericUpDown5.Value);
                }
                else
                {
                }

                // Camera and window numbers are copied again here, even though their own change
                // handlers have already set them.
                visionOperate.CamerID = Convert.ToInt32(cNumericUpDown7.Value);
                visionOperate.OperateImnum = Convert.ToInt32(cNumericUpDown8.Value);
                // The program title is stored in one of six configuration slots: 程序1 maps to
                // ProgramTitle0 through 程序6 to ProgramTitle5. Any other value falls back to
                // ProgramTitle0, the same mapping the selection handler uses to read it.
                switch (C_KTvision.pronum)
                {
                    case programnum.程序1:
                        Project.Instance.configuration.ProgramTitle0 = programtitle.TextStr;
                        break;
                    case programnum.程序2:
                        Project.Instance.configuration.ProgramTitle1 = programtitle.TextStr;
                        break;
                    case programnum.程序3:
                        Project.Instance.configuration.ProgramTitle2 = programtitle.TextStr;
                        break;
                    case programnum.程序4:
                        Project.Instance.configuration.ProgramTitle3 = programtitle.TextStr;
                        break;
                    case programnum.程序5:
                        Project.Instance.configuration.ProgramTitle4 = programtitle.TextStr;
                        break;
                    case programnum.程序6:
                        Project.Instance.configuration.ProgramTitle5 = programtitle.TextStr;
                        break;
                    default:
                        Project.Instance.configuration.ProgramTitle0 = programtitle.TextStr;
                        break;
                }
                // Closing raises FormClosing, which saves the parameters and the step list.
                Close();
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }
        private void button4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Full text of the clicked tree node, in the "Index-Name" form built by the load and
        /// delete handlers.
        /// </summary>
        private string m_selenode = null;
        /// <summary>
        /// Part of the node text after the first dash; used to look up the step by name.
        /// </summary>
        private string m_selename = null;
        /// <summary>
        /// Numeric prefix of the node text; it is parsed and stored but not used for the step
        /// lookup.
        /// </summary>
        private int m_selectnum = 0;
        private void UI_Operateset_Load(object sender, EventArgs e)
        {
            try
            {
                string projectname = string.Empty;
                string cambtype = string.Empty;
                // Settings come from Moudel.json under the "Operator" section. Any failure to read
                // them is ignored, which leaves both strings empty so the project-specific block
                // below is skipped.
                try
                {
                    MoudelJson moudelJson = new MoudelJson("Moudel.json");
                    string jsname = "Operator";
                    projectname = moudelJson.GetText(jsname, "projectname");
                    cambtype = moudelJson.GetText(jsname, "camtype");
                }
                catch { }

                // Only for this one project name: the source combo is locked when the configured
                // camera type is camera capture, and the scale editor is disabled for
                // non-administrators. The scale editor can be unlocked again through the
                // credential dialog.
                if (projectname == "fenbezo")
                {
                    if (cambtype == "相机采集")
                        cComboBox1.Enabled = false;
                    if (Machine._User != User.管理员)
                    {
                        cNumericUpDown1.Enabled = false;
                    }
                }

                // The editor panel and the two origin buttons stay hidden until a step node is
                // clicked.
                panel4.Visible = false;
                cButton2.Visible = false;
                cButton1.Visible = false;
                TreeNode root = new TreeNode();
                foreach (VisionOperate op in this.C_KTvision.cloneobject.visionOperates)
                {


                    // Children go under the root node that the designer loads from resources, all
                    // using image 0. The "Index-Name" text is what treeView1_MouseDown splits at
                    // the first dash.
                    treeView1.Nodes[0].Nodes.Add("", op.Index.ToString() + "-" + op.Operatename, 0, 0);

                }
                // Only English overrides the texts; Chinese keeps the designer resource strings.
                // The root is renamed "Operation Classes", the second root name that
                // treeView1_MouseDown checks for.
                switch (Machine.language)
                {
                    case Language.English:
                        lbl_title.Text = "Operation Class Setting";
                        label1.Text = "Op Name:";
                        label2.Text = "Pixel S:";
                        label3.Text = "Description: Pixel scale: actual size/pixel.";
                        label4.Text = "X Origin:";
                        label5.Text = "Operation Class Information";
                        label6.Text = "Y Origin:";
                        label7.Text = "Step ID:";
                        label8.Text = "Origin Dis:";
                        label9.Text = "Cam ID:";
                        label10.Text = "Form ID:";
                        label11.Text = "Im Bit:";
                        label12.Text = "Cam Name:";
                        label13.Text = "Gain:";
                        label14.Text = "Exposure:";
                        label15.Text = "Name Dis:";
                        label16.Text = "Center Size:";
                        label17.Text = "Im Source:";
                        label18.Text = "Pro Name:";
                        treeView1.Nodes[0].Text = "Operation Classes";
                        折叠ToolStripMenuItem.Text = "Fold";
                        展开ToolStripMenuItem.Text = "Expand";
                        删除ToolStripMenuItem.Text = "Delete";
                        清理操作类ToolStripMenuItem.Text = "Delete All";
                        button3.Text = "Close";
                        //切换语言
                        cComboBox1.Clear();
                        cComboBox1.Add("Camare");
                        cComboBox1.Add("File");
                        cComboBox1.Add("Folder");
                        cComboBox1.Add("Resources");
                        break;
                    case Language.Chinese:


                        break;
                }
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }


        private void DGV_UnitList_CellClick()
        {
            try
            {
                cButton2.Visible = true;
                cButton1.Visible = true;


                // The step is looked up by name, so when two steps share a name the first one
                // wins. If no step matches, the result is null, the next call throws, and the
                // catch below logs the error.
                visionOperate = this.C_KTvision.cloneobject.visionOperates.FirstOrDefault(c => c.Operatename == m_selename);

                // visionOperate is assigned before any editor is filled, so any change handler
                // raised while filling acts on the newly selected step and not the previous one.
                visionOperate.UIoperateload();
                this.cTextBox2.TextStr = visionOperate.Operatename;
                // The editor shows a diameter while the step stores a radius; for example,
                // Circlesize 2.5 is shown as 5.00.
                this.cNumericUpDown2.Value = visionOperate.Circlesize * 2;
                this.cNumericUpDown1.Value = visionOperate.Scale;
                this.cNumericUpDown3.Value = visionOperate.OringinY;
                this.cNumericUpDown4.Value = visionOperate.OringinX;
                this.cNumericUpDown5.Value = visionOperate.JobID;
                this.cNumericUpDown7.Value = visionOperate.CamerID;
                this.cNumericUpDown8.Value = visionOperate.OperateImnum;
                cTextBox3.TextStr = visionOperate.m_camerwh;
                cTextBox1.TextStr = visionOperate.m_Camertype;
                cNumericUpDown10.Value = visionOperate.m_Gain;
                cNumericUpDown11.Value = visionOperate.m_ExposeTime;
                cCheckBox2.Checked = visionOperate.Showorigin;
                cCheckBox1.Checked = visionOperate.Showname;
                // The combo index follows the ImageSourceMode order 相机采集, 单张照片, 照片文件夹, 资源照片. Any
                // other mode leaves the combo's current selection unchanged.
                switch (visionOperate.Camerselect)
                {
                    case ImageSourceMode.相机采集:
                        cComboBox1.SelectedIndex = 0;

                        break;
                    case ImageSourceMode.单张照片:
                        cComboBox1.SelectedIndex = 1;

                        break;
                    case ImageSourceMode.照片文件夹:
                        cComboBox1.SelectedIndex = 2;

                        break;
                    case ImageSourceMode.资源照片:
                        cComboBox1.SelectedIndex = 3;

                        break;

                }
                switch (this.C_KTvision.pronum)
                {
                    case programnum.程序1:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle0;
                        break;
                    case programnum.程序2:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle1;
                        break;
                    case programnum.程序3:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle2;
                        break;
                    case programnum.程序4:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle3;
                        break;
                    case programnum.程序5:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle4;
                        break;
                    case programnum.程序6:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle5;
                        break;
                    default:
                        programtitle.TextStr = Project.Instance.configuration.ProgramTitle0;
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }

        }
        /// <summary>
        /// Wired to cButton1 ("Set Origin Y"). It sets the Y origin to half the step's image
        /// height; for example, a height of 1024 gives 512.
        /// </summary>
        private void cButton3_Clicked()
        {
            try
            {
                int indexop = this.C_KTvision.cloneobject.visionOperates.IndexOf(visionOperate);
                // Writes to the list entry found for the selected step; if the step is no longer
                // in the list, IndexOf returns -1, the indexer throws, and the catch logs the
                // error.
                this.C_KTvision.cloneobject.visionOperates[indexop].OringinY = Convert.ToInt32(this.C_KTvision.cloneobject.visionOperates[indexop].m_Height / 2);

                visionOperate.GetoriginY(indexop, Convert.ToInt32(this.C_KTvision.cloneobject.visionOperates[indexop].m_Height / 2));
                // Shows the new value in the editor. If that raises cNumericUpDown3_ValueChanged,
                // the handler finds the value equal to OringinY and does nothing.
                cNumericUpDown3.Value = visionOperate.OringinY;
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }

        /// <summary>
        /// Wired to cButton2 ("Set Origin X"). It sets the X origin to half the step's image width;
        /// for example, a width of 1280 gives 640.
        /// </summary>
        private void cButton2_Clicked()
        {
            try
            {
                int indexop = this.C_KTvision.cloneobject.visionOperates.IndexOf(visionOperate);
                this.C_KTvision.cloneobject.visionOperates[indexop].OringinX = Convert.ToInt32(this.C_KTvision.cloneobject.visionOperates[indexop].m_Width / 2);

                visionOperate.GetoriginX(indexop, Convert.ToInt32(this.C_KTvision.cloneobject.visionOperates[indexop].m_Width / 2));
                // If this update raises cNumericUpDown4_ValueChanged, the equality check there
                // prevents a second log entry and a second GetoriginX call.
                cNumericUpDown4.Value = visionOperate.OringinX;

            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                TreeNode theNode = treeView1.GetNodeAt(e.X, e.Y);
                if (theNode != null)
                {
                    panel4.Visible = true;
                    // The root node is recognised by its Chinese or English text; clicking it
                    // hides the editor instead of selecting a step.
                    if (theNode.Text == "操作类集合" || theNode.Text == "Operation Classes")
                    {
                        panel4.Visible = false;
                        cButton2.Visible = false;
                        cButton1.Visible = false;

                        return;
                    }

                    treeView1.SelectedNode = theNode;
                    m_selenode = treeView1.SelectedNode.Text;
                    // The text is split at the first dash. For example, "3-Locate" gives Index 1,
                    // name "Locate" and number 3, and "2-A-B" gives name "A-B". Text with no dash
                    // gives -1, and Substring(0, -1) then throws into the catch.
                    int Index = m_selenode.IndexOf("-", 0);
                    m_selename = m_selenode.Substring(Index + 1);
                    m_selectnum = Convert.ToInt32(m_selenode.Substring(0, Index));
                    // The name is parsed first because the loader looks the step up by m_selename.
                    DGV_UnitList_CellClick();
                }
                else
                {
                    panel4.Visible = false;
                    cButton2.Visible = false;
                    cButton1.Visible = false;


                }
            }
            catch (Exception ex)
            {


                Log.SaveError(ex);
            }

        }
        /// <summary>
        /// Collapses every node, including the root, so step nodes are hidden until expanded again.
        /// </summary>
        private void 折叠ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeView1.CollapseAll();

        }

        private void 展开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                treeView1.ExpandAll();
                // Selects the first step node; with no steps, Nodes[0] throws and the error is
                // logged.
                treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0];

                treeView1.AutoScrollOffset = new Point(0, 0);
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes whichever step was last selected; the editor is hidden afterwards so
                // visionOperate no longer appears editable.
                int indexop = this.C_KTvision.cloneobject.visionOperates.IndexOf(visionOperate);
                this.C_KTvision.Delectopera(indexop);

                panel4.Visible = false;
                cButton2.Visible = false;
                cButton1.Visible = false;


                // The tree is rebuilt from the remaining list, so the node text reflects whatever
                // Index values remain after the deletion.
                treeView1.Nodes[0].Nodes.Clear();
                foreach (VisionOperate op in this.C_KTvision.cloneobject.visionOperates)
                {
                    treeView1.Nodes[0].Nodes.Add("", op.Index.ToString() + "-" + op.Operatename, 0, 0);
                }
                // Saves immediately, so the deletion persists even if the form is not closed
                // normally.
                this.C_KTvision.cloneobject.SaveOperate(this.C_KTvision);
            }
            catch (Exception ex)
            {

                Log.SaveError(ex);
            }
        }

        /// <summary>
        /// Gain changes only reach a camera when the source is camera capture (index 0) and the
        /// step's CamerID is a valid position in the device list. Otherwise the value is not stored
        /// on the step at all.
        /// </summary>
        private void cNumericUpDown10_ValueChanged(double value)
        {
            // Excecttime is set before any check, so it is true even when no camera is reached.
            this.C_KTvision.Excecttime = true;
            if (cComboBox1.SelectedIndex == 0)
            {
                if (CamerProject.Instance.AcqDeviceList.Count > visionOperate.CamerID)
                {
                    // The device list is indexed by the step's CamerID; for example, CamerID 1
                    // needs at least two entries in the list.
                    m_AcqDevice = CamerProject.Instance.AcqDeviceList[visionOperate.CamerID];
                    if (m_AcqDevice == null)
                    {
                        UI_Out.M_instance.OutputMsg("未连接相机", Color.Red);
                        return;
                    }

                    if (m_AcqDevice.m_bConnected == false)
                    {
                        UI_Out.M_instance.OutputMsg("未连接相机", Color.Red);
                        return;
                    }
                    // The old and new gain are logged before being applied, so the log records the
                    // change even if the camera call fails afterwards.
                    Log.SaveLog(m_AcqDevice.m_CamName + "相机增益", m_AcqDevice.m_Gain.ToString(), value.ToString());
                    m_AcqDevice.SetGain(value);
                    visionOperate.m_Gain = value;

                    // The gain is always sent to the camera and stored on the step, so the new
                    // value is saved with the step. A new image is taken only when
                    // displayImageMode is false.
                    if (C_KTvision.displayImageMode == false)
                    {

                        // The pause before the trigger and the 100 ms wait after it give the
                        // camera time to apply the setting and fill m_Image before it is read.
                        System.Threading.Thread.Sleep(10);


                        if (m_AcqDevice.CaptureImage(true) == false)
                        {
                            UI_Out.M_instance.OutputMsg("触发失败", Color.Red);
                            return;
                        }
                        System.Threading.Thread.Sleep(100);


                        // The step image is replaced only when the camera holds an initialised
                        // image. The window label is the step Index plus one, so Index 0 is shown
                        // as "1".
                        if (m_AcqDevice.m_Image != null && m_AcqDevice.m_Image.IsInitialized())
                        {
                            visionOperate.Updataimage(visionOperate.Index, m_AcqDevice.m_Image, m_AcqDevice.m_CamName);
                            this.C_KTvision.Showimage((visionOperate.Index + 1).ToString(), "调整增益", visionOperate.himage, VisionOperate.Camermodel.runcthread);
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Follows the same camera lookup rules as the gain handler, with the exposure stored on
        /// the step as a float.
        /// </summary>
        private void cNumericUpDown11_ValueChanged(double value)
        {
            this.C_KTvision.Excecttime = true;
            if (cComboBox1.SelectedIndex == 0)
            {
                if (CamerProject.Instance.AcqDeviceList.Count > visionOperate.CamerID)
                {
                    m_AcqDevice = CamerProject.Instance.AcqDeviceList[visionOperate.CamerID];
                    if (m_AcqDevice == null)
                    {
                        UI_Out.M_instance.OutputMsg("未连接相机", Color.Red);
                        return;
                    }

                    if (m_AcqDevice.m_bConnected == false)
                    {
                        UI_Out.M_instance.OutputMsg("未连接相机", Color.Red);
                        return;
                    }

                    Log.SaveLog(m_AcqDevice.m_CamName + "相机曝光", m_AcqDevice.m_ExposeTime.ToString(), value.ToString());

                    m_AcqDevice.SetExposureTime(value);
                    visionOperate.m_ExposeTime = (float)value;
                    // When displayImageMode is true, a new image is captured only for non-virtual
                    // cameras; when it is false, an image is captured for any camera type.
                    if (C_KTvision.displayImageMode == true)
                    {
                        if (m_AcqDevice.m_DeviceType != CamerBase.CameraType._虚拟相机)
                        {
                            System.Threading.Thread.Sleep(10);
                            if (m_AcqDevice.CaptureImage(true) == false)
                            {
                                UI_Out.M_instance.OutputMsg("触发失败", Color.Red);
                                return;
                            }
                            System.Threading.Thread.Sleep(100);
                            if (m_AcqDevice.m_Image != null && m_AcqDevice.m_Image.IsInitialized())
                            {
                                visionOperate.Updataimage(visionOperate.Index, m_AcqDevice.m_Image, m_AcqDevice.m_CamName);

                                this.C_KTvision.Showimage((visionOperate.Index + 1).ToString(), "调整曝光", visionOperate.himage, VisionOperate.Camermodel.runcthread);
                            }
                        }
                    }
                    else
                    {
                        // Same 10 ms and 100 ms timing around the trigger as the branch above.
                        System.Threading.Thread.Sleep(10);
                        if (m_AcqDevice.CaptureImage(true) == false)
                        {
                            UI_Out.M_instance.OutputMsg("触发失败", Color.Red);
                            return;
                        }
                        System.Threading.Thread.Sleep(100);
                        if (m_AcqDevice.m_Image != null && m_AcqDevice.m_Image.IsInitialized())
                        {
                            visionOperate.Updataimage(visionOperate.Index, m_AcqDevice.m_Image, m_AcqDevice.m_CamName);

                            this.C_KTvision.Showimage((visionOperate.Index + 1).ToString(), "调整曝光", visionOperate.himage, VisionOperate.Camermodel.runcthread);
                        }
                    }
                }
            }
        }

        private void 清理操作类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes every step through the vision object, then clears the tree and the
                // Operaterun item list so none of them show stale steps.
                this.C_KTvision.ClearAllopera();
                panel4.Visible = false;
                cButton2.Visible = false;
                cButton1.Visible = false;

                treeView1.Nodes[0].Nodes.Clear();

                if (this.C_KTvision.Operaterun.Items.Count > 0)
                    this.C_KTvision.Operaterun.Items.Clear();
                // Saves the now empty step list right away.
                this.C_KTvision.cloneobject.SaveOperate(this.C_KTvision);
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }

        private void Schemname_SelectedIndexChanged()
        {

        }

        /// <summary>
        /// The value is compared with the stored origin so that an unchanged value, such as one
        /// written back by cButton2_Clicked or a step selection, is neither logged nor passed to
        /// GetoriginX again.
        /// </summary>
        private void cNumericUpDown4_ValueChanged(double value)
        {
            if (visionOperate == null)
                return;
            int index = this.C_KTvision.cloneobject.visionOperates.IndexOf(visionOperate);
            if (visionOperate.OringinX != Convert.ToInt32(cNumericUpDown4.Value))
            {
                Log.SaveLog("X原点坐标", visionOperate.OringinX.ToString(), value.ToString());
                visionOperate.OringinX = Convert.ToInt32(cNumericUpDown4.Value);
                // The stored origin is set first, and then GetoriginX receives the step's list
                // position and the new value.
                visionOperate.GetoriginX(index, visionOperate.OringinX);
            }
        }

        /// <summary>
        /// Mirrors the X origin handler for Y, calling GetoriginY with the step's list position.
        /// </summary>
        private void cNumericUpDown3_ValueChanged(double value)
        {
            if (visionOperate == null)
                return;
            int index = this.C_KTvision.cloneobject.visionOperates.IndexOf(visionOperate);
            if (visionOperate.OringinY != Convert.ToInt32(cNumericUpDown3.Value))
            {
                Log.SaveLog("Y原点坐标", visionOperate.OringinY.ToString(), value.ToString());
                visionOperate.OringinY = Convert.ToInt32(cNumericUpDown3.Value);
                visionOperate.GetoriginY(index, visionOperate.OringinY);
            }
        }

        /// <summary>
        /// Rebinds the step to a camera number without checking the device list; the gain and
        /// exposure handlers perform that check later.
        /// </summary>
        private void cNumericUpDown7_ValueChanged(double value)
        {
            if (visionOperate == null)
                return;
            Log.SaveLog("操作类" + visionOperate.Operatename + "绑定相机", visionOperate.CamerID.ToString(), value.ToString());

            // Unlike the origin handlers, there is no equality check, so every raised change is
            // logged even when the value is the same.
            visionOperate.CamerID = Convert.ToInt32(cNumericUpDown7.Value);

        }

        /// <summary>
        /// Stores the display window number, limited by the editor to between 1 and 16.
        /// </summary>
        private void cNumericUpDown8_ValueChanged(double value)
        {
            if (visionOperate == null)
                return;
            Log.SaveLog("操作类" + visionOperate.Operatename + "绑定窗体", visionOperate.OperateImnum.ToString(), value.ToString());
            visionOperate.OperateImnum = Convert.ToInt32(cNumericUpDown8.Value);
        }

        /// <summary>
        /// Scale is the actual size per pixel, shown with three decimals; it is applied through
        /// Getscale only when it differs from the stored value.
        /// </summary>
        private void cNumericUpDown1_ValueChanged(double value)
        {
            if (visionOperate == null)
                return;
            int index = this.C_KTvision.cloneobject.visionOperates.IndexOf(visionOperate);
            if (visionOperate.Scale != cNumericUpDown1.Value)
            {
                Log.SaveLog("操作类" + visionOperate.Operatename + "比例系数", visionOperate.Scale.ToString(), value.ToString());
                visionOperate.Scale = cNumericUpDown1.Value;
                visionOperate.Getscale(index, visionOperate.Scale);
            }
        }

        /// <summary>
        /// Indices 0 to 3 map to the four ImageSourceMode values in combo order; index -1 (no
        /// selection) leaves the mode unchanged.
        /// </summary>
        private void cComboBox1_SelectedIndexChanged()
        {
            if (visionOperate == null)
                return;
            switch (cComboBox1.SelectedIndex)
            {
                case 0:
                    Log.SaveLog("照片来源", visionOperate.Camerselect.ToString(), ImageSourceMode.相机采集.ToString());
                    visionOperate.Camerselect = ImageSourceMode.相机采集;
                    break;
                case 1:
                    Log.SaveLog("照片来源", visionOperate.Camerselect.ToString(), ImageSourceMode.单张照片.ToString());
                    visionOperate.Camerselect = ImageSourceMode.单张照片;
                    break;
                case 2:
                    Log.SaveLog("照片来源", visionOperate.Camerselect.ToString(), ImageSourceMode.照片文件夹.ToString());
                    visionOperate.Camerselect = ImageSourceMode.照片文件夹;
                    break;
                case 3:
                    Log.SaveLog("照片来源", visionOperate.Camerselect.ToString(), ImageSourceMode.资源照片.ToString());
                    visionOperate.Camerselect = ImageSourceMode.资源照片;
                    break;
            }
        }

        /// <summary>
        /// Logs the handler's argument but stores the check box's own Checked property.
        /// </summary>
        private void cCheckBox2_CheckChanged(bool Checked)
        {
            if (visionOperate == null)
                return;
            Log.SaveLog("原点显示", visionOperate.Showorigin.ToString(), Checked.ToString());
            visionOperate.Showorigin = cCheckBox2.Checked;
        }

        /// <summary>
        /// Saves both the project parameters and the step list; any save error is rethrown to the
        /// caller of Close.
        /// </summary>
        private void UI_Operateset_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Project.SaveParam();
                this.C_KTvision.cloneobject.SaveOperate(this.C_KTvision);
            }
            catch (System.Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// The editor holds a diameter, stored as half; for example, entering 7 gives Circlesize
        /// 3.5. An unchanged value is skipped, so filling the editor during step selection logs
        /// nothing.
        /// </summary>
        private void cNumericUpDown2_ValueChanged(double value)
        {
            if (visionOperate == null)
                return;
            int index = this.C_KTvision.cloneobject.visionOperates.IndexOf(visionOperate);
            if (visionOperate.Circlesize * 2 != cNumericUpDown2.Value)
            {
                Log.SaveLog("操作类" + visionOperate.Operatename + "圆心直径", (visionOperate.Circlesize * 2).ToString(), value.ToString());
                visionOperate.Circlesize = cNumericUpDown2.Value / 2;
            }
        }

        /// <summary>
        /// Unlike the origin display box, this handler stores the argument it receives rather than
        /// reading the control.
        /// </summary>
        private void cCheckBox1_CheckChanged(bool Checked)
        {
            if (visionOperate == null)
                return;
            Log.SaveLog("操作类名显示", visionOperate.Showname.ToString(), Checked.ToString());
            visionOperate.Showname = Checked;
        }
        /// <summary>
        /// Set by button3_Click while it scans the engine's job list; true when a job matching the
        /// entered job ID was found.
        /// </summary>
        bool checkonce = false;

        /// <summary>
        /// Whenever either field changes, both are checked against two fixed user name and password
        /// pairs. A match re-enables the scale editor; a non-match never disables it again.
        /// </summary>
        private void credentialDialog1_PasswordChanged(object sender, EventArgs e)
        {
            if ((credentialDialog1.UserName == "zalbeto" && credentialDialog1.Password == "<admin-password>")
                || (credentialDialog1.UserName == "operator" && credentialDialog1.Password == "<operator-password>"))
            {
                cNumericUpDown1.Enabled = true;
            }
        }

        /// <summary>
        /// Performs the same check as the password handler, so the scale editor unlocks no matter
        /// which field is typed last.
        /// </summary>
        private void credentialDialog1_UserNameChanged(object sender, EventArgs e)
        {
            if ((credentialDialog1.UserName == "zalbeto" && credentialDialog1.Password == "<admin-password>")
                || (credentialDialog1.UserName == "operator" && credentialDialog1.Password == "<operator-password>"))
            {

                cNumericUpDown1.Enabled = true;
            }
        }

        /// <summary>
        /// Double-clicking the scale editor or its label (label2) opens the credential dialog used
        /// to unlock it.
        /// </summary>
        private void cNumericUpDown1_DoubleClick(object sender, EventArgs e)
        {
            credentialDialog1.ShowDialog();
        }

        /// <summary>
        /// Second way to open the credential dialog, through the scale label.
        /// </summary>
        private void label2_DoubleClick(object sender, EventArgs e)
        {
            credentialDialog1.ShowDialog();
        }
    }
}
