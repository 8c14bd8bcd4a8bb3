/*
 * Manages the camera devices in CamerProject.Instance.AcqDeviceList through one reusable dialog.
 * Each time the form becomes visible it sets its captions for the current language and rebuilds
 * the list view from the device list, keeping rows in list order. Adding asks for a folder, then a
 * name, and builds, connects, appends and saves a VirtualCamera. Deleting disconnects the selected
 * device, removes it and saves. Exceptions from either button are logged, not shown.
 */
using System;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// The camera devices: list with name and kind, add a virtual camera (an image folder),
    /// remove.
    /// </summary>
    public partial class UI_CamerList : UI_Base
    {
        private static UI_CamerList m_instance;

        public static UI_CamerList Instance
        {
            get
            {
                // A closed (disposed) form is replaced by a fresh one, so Instance never returns a
                // dead dialog.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new UI_CamerList();
                return m_instance;
            }
        }

        public UI_CamerList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the captions in English when Machine.language is En, else in Chinese.
        /// </summary>
        public void ChangeEn()
        {
            bool en = Machine.language == Language.En;
            lbl_title.Text = en ? "Camera Devices" : "相机设备";
            col_name.Text = en ? "Name" : "名称";
            col_type.Text = en ? "Type" : "类型";
            btn_add.Text = en ? "Add" : "添加";
            btn_delete.Text = en ? "Delete" : "删除";
        }

        private void RefreshList()
        {
            lv_camera.Items.Clear();
            // Rows follow the device list's order, so a row index is also the device index that
            // btn_delete_Click removes.
            foreach (CamerBase camera in CamerProject.Instance.AcqDeviceList)
                lv_camera.Items.Add(new ListViewItem(new string[] { camera.m_CamName, camera.TypeName }));
        }

        /// <summary>
        /// Adds a virtual camera taking the images of the folder, connects it and saves the list.
        /// </summary>
        internal void AddCamera(string name, string folder)
        {
            VirtualCamera camera = new VirtualCamera(name, folder);
            // If Connect throws, nothing is added or saved; the exception reaches the caller,
            // which logs it.
            camera.Connect();
            CamerProject.Instance.AcqDeviceList.Add(camera);
            CamerProject.Instance.Save();
            RefreshList();
        }

        private void UI_CamerList_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            ChangeEn();
            RefreshList();
        }

        /// <summary>
        /// Asks the image folder, then the name (default 相机N), and adds the camera.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            try
            {
                bool en = Machine.language == Language.En;
                FolderBrowserDialog folderDialog = new FolderBrowserDialog();
                folderDialog.Description = en ? "Please select the image folder" : "请选择图像文件夹";
                if (folderDialog.ShowDialog() != DialogResult.OK)
                    return;
                string name = UI_IntputMessage.Ask(en ? "Please enter the camera name" : "请输入相机名称",
                    string.Empty, (en ? "Camera" : "相机") + (CamerProject.Instance.AcqDeviceList.Count + 1));
                // An empty answer, from a cancel or a confirmed blank text, adds nothing.
                if (name == string.Empty)
                    return;
                AddCamera(name, folderDialog.SelectedPath);
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (lv_camera.SelectedIndices.Count == 0)
                    return;
                // Only the first selected row is removed.
                int index = lv_camera.SelectedIndices[0];
                // If DisConnect throws, the device stays in the list and nothing is saved.
                CamerProject.Instance.AcqDeviceList[index].DisConnect();
                CamerProject.Instance.AcqDeviceList.RemoveAt(index);
                CamerProject.Instance.Save();
                RefreshList();
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }
    }
}
