using System.Windows.Forms;

namespace ZenviNo.Controls
{
    public class CNumericUpDown : UserControl
    {
        public event DValueChanged ValueChanged;
        public int DecimalPlaces { get; set; }
        public decimal Incremeent { get; set; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public double Value { get; set; }
    }
}
