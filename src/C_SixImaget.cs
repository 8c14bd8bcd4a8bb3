using System.Windows.Forms;

namespace ZenviNo
{
    public partial class C_SixImaget : UserControl
    {
        private static C_SixImaget m_instance;
        public static C_SixImaget M_instance { get { if (m_instance == null) m_instance = new C_SixImaget(); return m_instance; } }
        public TableLayoutPanel tableLayoutPanel2 = new TableLayoutPanel();
        public TableLayoutPanel tableLayoutPanel3 = new TableLayoutPanel();
        public TableLayoutPanel tableLayoutPanel4 = new TableLayoutPanel();
    }
}
