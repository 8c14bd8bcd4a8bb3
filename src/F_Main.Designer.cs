using Garretor.ZalveTor.Properties;
using ZenviNo;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZenviNo
{
    partial class F_Main
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenviNo.F_Main));
            this.panel3 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.项目保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.项目管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建流程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建空白流程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建定位流程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建找圆流程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建银胶AOIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出流程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入流程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除流程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.克隆流程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.调试ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开图像ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存窗体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.界面截屏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.参数重置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.comname = new System.Windows.Forms.ToolStripLabel();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.button4);
            this.panel3.Name = "panel3";
            this.panel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.setForm_MouseDown);
            this.panel3.MouseLeave += new System.EventHandler(this.setForm_MouseLeave);
            this.panel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.setForm_MouseMove);
            this.panel3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.setForm_MouseUp);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Name = "button3";
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Name = "button2";
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Name = "button4";
            this.button4.TabStop = false;
            this.button4.UseVisualStyleBackColor = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.编辑ToolStripMenuItem,
            this.调试ToolStripMenuItem,
            this.系统ToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.setForm_MouseDown);
            this.menuStrip1.MouseLeave += new System.EventHandler(this.setForm_MouseLeave);
            this.menuStrip1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.setForm_MouseMove);
            this.menuStrip1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.setForm_MouseUp);
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出项目ToolStripMenuItem,
            this.导入项目ToolStripMenuItem,
            this.项目保存ToolStripMenuItem,
            this.项目管理ToolStripMenuItem});
            resources.ApplyResources(this.文件ToolStripMenuItem, "文件ToolStripMenuItem");
            this.文件ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.DropDownClosed += new System.EventHandler(this.文件ToolStripMenuItem_DropDownClosed);
            this.文件ToolStripMenuItem.DropDownOpening += new System.EventHandler(this.文件ToolStripMenuItem_DropDownOpening);
            // 
            // 导出项目ToolStripMenuItem
            // 
            this.导出项目ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.导出项目ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.导出项目ToolStripMenuItem.Name = "导出项目ToolStripMenuItem";
            resources.ApplyResources(this.导出项目ToolStripMenuItem, "导出项目ToolStripMenuItem");
            this.导出项目ToolStripMenuItem.Click += new System.EventHandler(this.导出项目ToolStripMenuItem_Click);
            // 
            // 导入项目ToolStripMenuItem
            // 
            this.导入项目ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.导入项目ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.导入项目ToolStripMenuItem.Name = "导入项目ToolStripMenuItem";
            resources.ApplyResources(this.导入项目ToolStripMenuItem, "导入项目ToolStripMenuItem");
            this.导入项目ToolStripMenuItem.Click += new System.EventHandler(this.导入项目ToolStripMenuItem_Click);
            // 
            // 项目保存ToolStripMenuItem
            // 
            this.项目保存ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.项目保存ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.项目保存ToolStripMenuItem.Name = "项目保存ToolStripMenuItem";
            resources.ApplyResources(this.项目保存ToolStripMenuItem, "项目保存ToolStripMenuItem");
            this.项目保存ToolStripMenuItem.Click += new System.EventHandler(this.项目保存ToolStripMenuItem_Click);
            // 
            // 项目管理ToolStripMenuItem
            // 
            this.项目管理ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.项目管理ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.项目管理ToolStripMenuItem.Name = "项目管理ToolStripMenuItem";
            resources.ApplyResources(this.项目管理ToolStripMenuItem, "项目管理ToolStripMenuItem");
            this.项目管理ToolStripMenuItem.Click += new System.EventHandler(this.项目管理ToolStripMenuItem_Click);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.编辑ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建流程ToolStripMenuItem,
            this.导出流程ToolStripMenuItem,
            this.导入流程ToolStripMenuItem,
            this.删除流程ToolStripMenuItem,
            this.克隆流程ToolStripMenuItem});
            this.编辑ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            resources.ApplyResources(this.编辑ToolStripMenuItem, "编辑ToolStripMenuItem");
            this.编辑ToolStripMenuItem.DropDownClosed += new System.EventHandler(this.编辑ToolStripMenuItem_DropDownClosed);
            this.编辑ToolStripMenuItem.DropDownOpening += new System.EventHandler(this.编辑ToolStripMenuItem_DropDownOpening);
            this.编辑ToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.编辑ToolStripMenuItem_DropDownItemClicked);
            // 
            // 新建流程ToolStripMenuItem
            // 
            this.新建流程ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.新建流程ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建空白流程ToolStripMenuItem,
            this.新建定位流程ToolStripMenuItem,
            this.新建找圆流程ToolStripMenuItem,
            this.新建ToolStripMenuItem,
            this.新建银胶AOIToolStripMenuItem});
            this.新建流程ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.新建流程ToolStripMenuItem.Name = "新建流程ToolStripMenuItem";
            resources.ApplyResources(this.新建流程ToolStripMenuItem, "新建流程ToolStripMenuItem");
            this.新建流程ToolStripMenuItem.Click += new System.EventHandler(this.新建流程ToolStripMenuItem_Click_1);
            // 
            // 新建空白流程ToolStripMenuItem
            // 
            this.新建空白流程ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.新建空白流程ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.新建空白流程ToolStripMenuItem.Name = "新建空白流程ToolStripMenuItem";
            resources.ApplyResources(this.新建空白流程ToolStripMenuItem, "新建空白流程ToolStripMenuItem");
            this.新建空白流程ToolStripMenuItem.Click += new System.EventHandler(this.新建空白流程ToolStripMenuItem_Click);
            // 
            // 新建定位流程ToolStripMenuItem
            // 
            this.新建定位流程ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.新建定位流程ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.新建定位流程ToolStripMenuItem.Name = "新建定位流程ToolStripMenuItem";
            resources.ApplyResources(this.新建定位流程ToolStripMenuItem, "新建定位流程ToolStripMenuItem");
            this.新建定位流程ToolStripMenuItem.Click += new System.EventHandler(this.新建定位流程ToolStripMenuItem_Click);
            // 
            // 新建找圆流程ToolStripMenuItem
            // 
            this.新建找圆流程ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.新建找圆流程ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.新建找圆流程ToolStripMenuItem.Name = "新建找圆流程ToolStripMenuItem";
            resources.ApplyResources(this.新建找圆流程ToolStripMenuItem, "新建找圆流程ToolStripMenuItem");
            this.新建找圆流程ToolStripMenuItem.Click += new System.EventHandler(this.新建找圆流程ToolStripMenuItem_Click);
            // 
            // 新建ToolStripMenuItem
            // 
            this.新建ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.新建ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.新建ToolStripMenuItem.Name = "新建ToolStripMenuItem";
            resources.ApplyResources(this.新建ToolStripMenuItem, "新建ToolStripMenuItem");
            this.新建ToolStripMenuItem.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            // 
            // 新建银胶AOIToolStripMenuItem
            // 
            this.新建银胶AOIToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.新建银胶AOIToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.新建银胶AOIToolStripMenuItem.Name = "新建银胶AOIToolStripMenuItem";
            resources.ApplyResources(this.新建银胶AOIToolStripMenuItem, "新建银胶AOIToolStripMenuItem");
            this.新建银胶AOIToolStripMenuItem.Click += new System.EventHandler(this.新建银胶AOIToolStripMenuItem_Click);
            // 
            // 导出流程ToolStripMenuItem
            // 
            this.导出流程ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.导出流程ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.导出流程ToolStripMenuItem.Name = "导出流程ToolStripMenuItem";
            resources.ApplyResources(this.导出流程ToolStripMenuItem, "导出流程ToolStripMenuItem");
            this.导出流程ToolStripMenuItem.Click += new System.EventHandler(this.导出流程ToolStripMenuItem_Click);
            // 
            // 导入流程ToolStripMenuItem
            // 
            this.导入流程ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.导入流程ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.导入流程ToolStripMenuItem.Name = "导入流程ToolStripMenuItem";
            resources.ApplyResources(this.导入流程ToolStripMenuItem, "导入流程ToolStripMenuItem");
            this.导入流程ToolStripMenuItem.Click += new System.EventHandler(this.导入流程ToolStripMenuItem_Click);
            // 
            // 删除流程ToolStripMenuItem
            // 
            this.删除流程ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.删除流程ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.删除流程ToolStripMenuItem.Name = "删除流程ToolStripMenuItem";
            resources.ApplyResources(this.删除流程ToolStripMenuItem, "删除流程ToolStripMenuItem");
            this.删除流程ToolStripMenuItem.Click += new System.EventHandler(this.删除流程ToolStripMenuItem_Click);
            // 
            // 克隆流程ToolStripMenuItem
            // 
            this.克隆流程ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.克隆流程ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.克隆流程ToolStripMenuItem.Name = "克隆流程ToolStripMenuItem";
            resources.ApplyResources(this.克隆流程ToolStripMenuItem, "克隆流程ToolStripMenuItem");
            this.克隆流程ToolStripMenuItem.Click += new System.EventHandler(this.克隆流程ToolStripMenuItem_Click);
            // 
            // 调试ToolStripMenuItem
            // 
            this.调试ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.调试ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开图像ToolStripMenuItem,
            this.保存窗体ToolStripMenuItem,
            this.界面截屏ToolStripMenuItem});
            this.调试ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.调试ToolStripMenuItem.Name = "调试ToolStripMenuItem";
            resources.ApplyResources(this.调试ToolStripMenuItem, "调试ToolStripMenuItem");
            this.调试ToolStripMenuItem.DropDownClosed += new System.EventHandler(this.调试ToolStripMenuItem_DropDownClosed);
            this.调试ToolStripMenuItem.DropDownOpening += new System.EventHandler(this.调试ToolStripMenuItem_DropDownOpening);
            // 
            // 打开图像ToolStripMenuItem
            // 
            this.打开图像ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.打开图像ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.打开图像ToolStripMenuItem.Name = "打开图像ToolStripMenuItem";
            resources.ApplyResources(this.打开图像ToolStripMenuItem, "打开图像ToolStripMenuItem");
            this.打开图像ToolStripMenuItem.Click += new System.EventHandler(this.打开图像ToolStripMenuItem_Click);
            // 
            // 保存窗体ToolStripMenuItem
            // 
            this.保存窗体ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.保存窗体ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.保存窗体ToolStripMenuItem.Name = "保存窗体ToolStripMenuItem";
            resources.ApplyResources(this.保存窗体ToolStripMenuItem, "保存窗体ToolStripMenuItem");
            this.保存窗体ToolStripMenuItem.Click += new System.EventHandler(this.保存窗体ToolStripMenuItem_Click);
            // 
            // 界面截屏ToolStripMenuItem
            // 
            this.界面截屏ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.界面截屏ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.界面截屏ToolStripMenuItem.Name = "界面截屏ToolStripMenuItem";
            resources.ApplyResources(this.界面截屏ToolStripMenuItem, "界面截屏ToolStripMenuItem");
            this.界面截屏ToolStripMenuItem.Click += new System.EventHandler(this.界面截屏ToolStripMenuItem_Click);
            // 
            // 系统ToolStripMenuItem
            // 
            this.系统ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.系统ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统设置ToolStripMenuItem,
            this.参数重置ToolStripMenuItem});
            this.系统ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.系统ToolStripMenuItem.Name = "系统ToolStripMenuItem";
            resources.ApplyResources(this.系统ToolStripMenuItem, "系统ToolStripMenuItem");
            this.系统ToolStripMenuItem.DropDownClosed += new System.EventHandler(this.系统ToolStripMenuItem_DropDownClosed_1);
            this.系统ToolStripMenuItem.DropDownOpening += new System.EventHandler(this.系统ToolStripMenuItem_DropDownOpening_1);
            // 
            // 系统设置ToolStripMenuItem
            // 
            this.系统设置ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.系统设置ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.系统设置ToolStripMenuItem.Name = "系统设置ToolStripMenuItem";
            resources.ApplyResources(this.系统设置ToolStripMenuItem, "系统设置ToolStripMenuItem");
            this.系统设置ToolStripMenuItem.Click += new System.EventHandler(this.系统设置ToolStripMenuItem_Click);
            // 
            // 参数重置ToolStripMenuItem
            // 
            this.参数重置ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.参数重置ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.参数重置ToolStripMenuItem.Name = "参数重置ToolStripMenuItem";
            resources.ApplyResources(this.参数重置ToolStripMenuItem, "参数重置ToolStripMenuItem");
            this.参数重置ToolStripMenuItem.Click += new System.EventHandler(this.参数重置ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(61)))), ((int)(((byte)(81)))));
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.toolStripLabel3,
            this.toolStripSeparator3,
            this.comname});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStrip1_MouseDown);
            this.toolStrip1.MouseLeave += new System.EventHandler(this.toolStrip1_MouseLeave);
            this.toolStrip1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStrip1_MouseMove);
            this.toolStrip1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolStrip1_MouseUp);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ActiveLinkColor = System.Drawing.Color.White;
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel2.Name = "toolStripLabel2";
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel3.Name = "toolStripLabel3";
            resources.ApplyResources(this.toolStripLabel3, "toolStripLabel3");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            //
            // comname
            // 
            this.comname.ForeColor = System.Drawing.Color.White;
            this.comname.Name = "comname";
            resources.ApplyResources(this.comname, "comname");
            // 
            // dockPanel1
            // 
            this.dockPanel1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.Name = "dockPanel1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.panel1.Name = "panel1";
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.setForm_MouseDown);
            this.panel1.MouseLeave += new System.EventHandler(this.setForm_MouseLeave);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.setForm_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.setForm_MouseUp);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.toolStrip2.BackgroundImage = global::Garretor.ZalveTor.Properties.Resources._1637033213_1_;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton10,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton1});
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.setForm_MouseDown);
            this.toolStrip2.MouseLeave += new System.EventHandler(this.setForm_MouseLeave);
            this.toolStrip2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.setForm_MouseMove);
            this.toolStrip2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.setForm_MouseUp);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::Garretor.ZalveTor.Properties.Resources.保存;
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::Garretor.ZalveTor.Properties.Resources.相机__2_3;
            resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
            this.toolStripButton6.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Image = global::Garretor.ZalveTor.Properties.Resources.变量3;
            resources.ApplyResources(this.toolStripButton10, "toolStripButton10");
            this.toolStripButton10.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::Garretor.ZalveTor.Properties.Resources.导出3;
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::Garretor.ZalveTor.Properties.Resources.导入3;
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Garretor.ZalveTor.Properties.Resources.设备;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_2);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // F_Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "F_Main";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Main_FormClosing);
            this.Load += new System.EventHandler(this.F_Main_Load);
            this.VisibleChanged += new System.EventHandler(this.F_Main_VisibleChanged);
            this.panel3.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Panel panel3;
        private Button button3;
        private Button button1;
        private Button button2;
        private Button button4;
        private ToolStripMenuItem 文件ToolStripMenuItem;
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        public MenuStrip menuStrip1;
        public DockPanel dockPanel1;
        private ToolStripMenuItem 导出项目ToolStripMenuItem;
        private ToolStripMenuItem 导入项目ToolStripMenuItem;
        private ToolStripMenuItem 新建流程ToolStripMenuItem;
        private ToolStripMenuItem 导出流程ToolStripMenuItem;
        private ToolStripMenuItem 导入流程ToolStripMenuItem;
        private ToolStripMenuItem 删除流程ToolStripMenuItem;
        private ToolStripMenuItem 调试ToolStripMenuItem;
        private ToolStripMenuItem 打开图像ToolStripMenuItem;
        private ToolStripMenuItem 保存窗体ToolStripMenuItem;
        private ToolStripMenuItem 系统ToolStripMenuItem;
        private ToolStripMenuItem 系统设置ToolStripMenuItem;
        private ToolStripMenuItem 界面截屏ToolStripMenuItem;
        private ToolStripMenuItem 参数重置ToolStripMenuItem;
        private ToolStripMenuItem 克隆流程ToolStripMenuItem;
        private ToolStripMenuItem 项目保存ToolStripMenuItem;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton10;
        private Panel panel1;

        private ToolStripSeparator toolStripSeparator1;
        public ToolStrip toolStrip1;
        public ToolStripLabel toolStripLabel1;
        public ToolStripLabel toolStripLabel2;
        private ToolStripMenuItem 项目管理ToolStripMenuItem;
        private ToolStripLabel toolStripLabel3;
        private ToolStripSeparator toolStripSeparator3;
        private Timer timer1;
        private ToolTip toolTip1;
        private ToolStripMenuItem 新建空白流程ToolStripMenuItem;
        private ToolStripMenuItem 新建定位流程ToolStripMenuItem;
        private ToolStripMenuItem 新建找圆流程ToolStripMenuItem;
        private ToolStripMenuItem 新建ToolStripMenuItem;

        private ToolStripMenuItem 新建银胶AOIToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        public ToolStripLabel comname;

    }
}
