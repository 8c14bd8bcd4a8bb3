using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_SixImageo : UserControl
    {
        private static C_SixImageo m_instance;
        public C_SixImageo()
        {
            // Each new layout becomes the shared instance, so M_instance returns the one
            // constructed last.
            m_instance = this;

            InitializeComponent();
        }
        public static C_SixImageo M_instance
        {
            get
            {
                if (m_instance == null)
                    m_instance = new C_SixImageo();
                return m_instance;
            }
        }

    }
}
