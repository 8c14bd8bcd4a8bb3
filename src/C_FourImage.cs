using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_FourImage : UserControl
    {
        private static C_FourImage m_instance;
        public C_FourImage()
        {
            // Each new layout becomes the shared instance, so M_instance returns the one
            // constructed last.
            m_instance = this;

            InitializeComponent();
        }
        public static C_FourImage M_instance
        {
            get
            {
                if (m_instance == null)
                    m_instance = new C_FourImage();
                return m_instance;
            }
        }

    }
}
