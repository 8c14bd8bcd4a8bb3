using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// Output variable settings. Only a handler no control is wired to opens it.
    /// </summary>
    public partial class UI_OutPutVarfig : Form
    {
        private static UI_OutPutVarfig m_instance;

        public static UI_OutPutVarfig Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new UI_OutPutVarfig();
                return m_instance;
            }
        }

        public UI_OutPutVarfig()
        {
            InitializeComponent();
        }
    }
}
