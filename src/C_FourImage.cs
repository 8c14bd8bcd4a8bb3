using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_FourImage : UserControl
    {
        private static C_FourImage m_instance;
        public static C_FourImage M_instance { get { if (m_instance == null) m_instance = new C_FourImage(); return m_instance; } }
        public TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
    }
}
