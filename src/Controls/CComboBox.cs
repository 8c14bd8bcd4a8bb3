using System;
using System.Linq;
using System.Windows.Forms;

namespace ZenviNo.Controls
{
    /// <summary>
    /// A combo box of strings. SelectedIndexChanged is raised whenever the selected index changes,
    /// by the user or by code.
    /// </summary>
    public partial class CComboBox : UserControl
    {
        public event DSelectedIndexChanged SelectedIndexChanged;

        public CComboBox()
        {
            InitializeComponent();
        }

        public string[] Items
        {
            get { return comboBox1.Items.Cast<object>().Select(o => o.ToString()).ToArray(); }
            set
            {
                comboBox1.Items.Clear();
                if (value != null)
                    comboBox1.Items.AddRange(value);
            }
        }

        public int SelectedIndex
        {
            get { return comboBox1.SelectedIndex; }
            set { comboBox1.SelectedIndex = value; }
        }

        public string TextStr
        {
            get { return comboBox1.Text; }
            set { comboBox1.Text = value; }
        }

        /// <summary>
        /// True lets the user type any text; false only allows the items (DropDownList).
        /// </summary>
        public bool CanEdit
        {
            get { return comboBox1.DropDownStyle != ComboBoxStyle.DropDownList; }
            set { comboBox1.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        public void Add(string item)
        {
            comboBox1.Items.Add(item);
        }

        /// <summary>
        /// Removes every item; the selected index becomes -1.
        /// </summary>
        public void Clear()
        {
            comboBox1.Items.Clear();
            comboBox1.SelectedIndex = -1;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke();
        }
    }
}
