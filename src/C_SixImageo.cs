using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_SixImageo : UserControl
    {
        private static C_SixImageo m_instance;
        public static C_SixImageo M_instance { get { if (m_instance == null) m_instance = new C_SixImageo(); return m_instance; } }
        public TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
    }
}
