/*
 * Hosts twelve HWindow_Final views in three columns and four rows, shared through the static
 * M_instance.
 */
using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_TwelveImage : UserControl
    {
        private static C_TwelveImage m_instance;
        public C_TwelveImage()
        {
            // Each construction overwrites the shared instance, so M_instance returns the latest
            // one.
            m_instance = this;

            InitializeComponent();
        }
        public static C_TwelveImage M_instance
        {
            get
            {
                if (m_instance == null)
                    m_instance = new C_TwelveImage();
                return m_instance;
            }
        }

    }
}
