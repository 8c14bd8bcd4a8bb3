using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_ThreeImage : UserControl
    {
        private static C_ThreeImage m_instance;
        public C_ThreeImage()
        {
            // Each new layout becomes the shared instance, so M_instance returns the one
            // constructed last.
            m_instance = this;

            InitializeComponent();
        }
        public static C_ThreeImage M_instance
        {
            get
            {
                if (m_instance == null)
                    m_instance = new C_ThreeImage();
                return m_instance;
            }
        }

    }
}
