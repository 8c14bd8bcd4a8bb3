using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_NineImage : UserControl
    {
        private static C_NineImage m_instance;
        public C_NineImage()
        {
            // Each new layout becomes the shared instance, so M_instance returns the one
            // constructed last.
            m_instance = this;

            InitializeComponent();
        }
        public static C_NineImage M_instance
        {
            get
            {
                if (m_instance == null)
                    m_instance = new C_NineImage();
                return m_instance;
            }
        }

    }
}
