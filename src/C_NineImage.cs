using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_NineImage : UserControl
    {
        private static C_NineImage m_instance;
        public static C_NineImage M_instance { get { if (m_instance == null) m_instance = new C_NineImage(); return m_instance; } }
        public TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
    }
}
