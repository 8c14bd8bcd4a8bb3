using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_OneImage : UserControl
    {
        private static C_OneImage m_instance;
        public static C_OneImage M_instance { get { if (m_instance == null) m_instance = new C_OneImage(); return m_instance; } }
        public TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
    }
}
