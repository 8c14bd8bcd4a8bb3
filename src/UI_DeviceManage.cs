/*
 * Lists the acquisition devices of CamerProject.Instance in lv_device, each with its connection
 * state, and connects or disconnects the selected one. RefreshList rebuilds the rows in
 * AcqDeviceList order, so SelectedDevice can use a row index as an index into that list. Each time
 * the form becomes visible, it sets its captions for Machine.language and rebuilds the list.
 * Connect and disconnect log any exception, then rebuild the list whatever the outcome.
 */
using System;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// Communication settings: each device with its state; connect, disconnect, refresh.
    /// </summary>
    public partial class UI_DeviceManage : UI_Base
    {
        private static UI_DeviceManage m_instance;

        public static UI_DeviceManage Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed one is replaced by a new form
                // on the next access.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new UI_DeviceManage();
                return m_instance;
            }
        }

        public UI_DeviceManage()
        {
            InitializeComponent();
        }

        private void RefreshList()
        {
            bool en = Machine.language == Language.En;
            // The rows are rebuilt from scratch, so row i matches AcqDeviceList[i] as of this
            // call.
            lv_device.Items.Clear();
            foreach (CamerBase camera in CamerProject.Instance.AcqDeviceList)
            {
                string state = camera.m_bConnected ? (en ? "Connected" : "已连接") : (en ? "Disconnected" : "未连接");
                lv_device.Items.Add(new ListViewItem(new string[] { camera.m_CamName, state }));
            }
        }

        /// <summary>
        /// The selected device, or null.
        /// </summary>
        private CamerBase SelectedDevice()
        {
            if (lv_device.SelectedIndices.Count == 0)
                return null;
            // Only the first selected index is used, and it indexes AcqDeviceList directly, so it
            // depends on the row order RefreshList built.
            return CamerProject.Instance.AcqDeviceList[lv_device.SelectedIndices[0]];
        }

        private void UI_DeviceManage_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            bool en = Machine.language == Language.En;
            lbl_title.Text = en ? "Communication Settings" : "通讯设置";
            col_name.Text = en ? "Device" : "设备";
            col_state.Text = en ? "State" : "状态";
            btn_connect.Text = en ? "Connect" : "连接";
            btn_disconnect.Text = en ? "Disconnect" : "断开";
            btn_refresh.Text = en ? "Refresh" : "刷新";
            RefreshList();
        }

        private void btn_connect_Click(object sender, EventArgs e)
        {
            CamerBase camera = SelectedDevice();
            if (camera == null)
                return;
            try
            {
                camera.Connect();
            }
            catch (Exception ex)
            {
                // A failed call is only logged: no message is shown, and the list is still rebuilt
                // below.
                Log.SaveError(ex);
            }
            // Rebuilt after either outcome, so the state column shows the camera's m_bConnected
            // after the attempt.
            RefreshList();
        }

        private void btn_disconnect_Click(object sender, EventArgs e)
        {
            CamerBase camera = SelectedDevice();
            if (camera == null)
                return;
            try
            {
                camera.DisConnect();
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
            RefreshList();
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            RefreshList();
        }
    }
}
