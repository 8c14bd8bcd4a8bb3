/*
 * Hosts two HWindow_Final views side by side, shared through the static M_instance.
 */
using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_TwoImage : UserControl
    {
        private static C_TwoImage m_instance;
        public C_TwoImage()
        {
            m_instance = this;

            InitializeComponent();
        }
        public static C_TwoImage M_instance
        {
            get
            {
                // A control is built here only when none has been constructed yet.
                if (m_instance == null)
                    m_instance = new C_TwoImage();
                return m_instance;
            }
        }

    }
}
