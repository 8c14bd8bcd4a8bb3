using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_OneImage : UserControl
    {
        private static C_OneImage m_instance;
        public C_OneImage()
        {
            // Each new layout becomes the shared instance, so M_instance returns the one
            // constructed last.
            m_instance = this;

            InitializeComponent();
        }
        public static C_OneImage M_instance
        {
            get
            {
                if (m_instance == null)
                    m_instance = new C_OneImage();
                return m_instance;
            }
        }

    }
}
