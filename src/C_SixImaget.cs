using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_SixImaget : UserControl
    {
        private static C_SixImaget m_instance;
        public C_SixImaget()
        {
            // Each new layout becomes the shared instance, so M_instance returns the one
            // constructed last.
            m_instance = this;

            InitializeComponent();
        }
        public static C_SixImaget M_instance
        {
            get
            {
                if (m_instance == null)
                    m_instance = new C_SixImaget();
                return m_instance;
            }
        }

    }
}
