using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_ThreeImage : UserControl
    {
        private static C_ThreeImage m_instance;
        public static C_ThreeImage M_instance { get { if (m_instance == null) m_instance = new C_ThreeImage(); return m_instance; } }
        public TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
        public TableLayoutPanel tableLayoutPanel2 = new TableLayoutPanel();
    }
}
