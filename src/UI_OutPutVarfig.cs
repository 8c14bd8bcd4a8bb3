using System.Windows.Forms;

namespace ZenviNo
{
    public class UI_OutPutVarfig : Form
    {
        public static UI_OutPutVarfig Instance { get { return null; } }
    }
}
