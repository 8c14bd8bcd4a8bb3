/*
 * Edits Project.Instance.L_globalVariable one type at a time. The type is cbx_variableType's
 * selected index, compared with each variable's type field. LoadVariable fills lv_variable and the
 * parallel shown list in the same order, so a selected row index picks out the matching
 * GlobalVariable object. Add, modify and delete then change the project list directly. Names are
 * trimmed, must not be empty and must be unique across all types, not only the listed one. Each
 * change reloads the rows of the selected type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// The project's global variables, listed by type (cbx_variableType); add, change, remove.
    /// They are kept in Project.Instance.L_globalVariable and saved with the project.
    /// </summary>
    public partial class UI_GlobalVariable : UI_Base
    {
        private static UI_GlobalVariable m_instance;

        public static UI_GlobalVariable Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed one is replaced by a new form
                // on the next access.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new UI_GlobalVariable();
                return m_instance;
            }
        }

        /// <summary>
        /// The variables shown, in the order of the list's rows.
        /// </summary>
        private readonly List<GlobalVariable> shown = new List<GlobalVariable>();

        public UI_GlobalVariable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the variables whose type is the index into cbx_variableType's types.
        /// </summary>
        public void LoadVariable(int type)
        {
            // Both collections are cleared together and appended together below, which keeps
            // shown[i] paired with row i.
            shown.Clear();
            lv_variable.Items.Clear();
            foreach (GlobalVariable variable in Project.Instance.L_globalVariable)
            {
                // An exact int match. With the designer's items, index 1 ("double") lists only
                // variables whose type is 1. With no selection (-1), only variables of type -1
                // would be listed.
                if (variable.type != type)
                    continue;
                shown.Add(variable);
                lv_variable.Items.Add(new ListViewItem(new string[] { variable.name, variable.value }));
            }
        }

        /// <summary>
        /// The variable of the selected row, or null.
        /// </summary>
        private GlobalVariable SelectedVariable()
        {
            if (lv_variable.SelectedIndices.Count == 0)
                return null;
            // Row indices map into shown, not into L_globalVariable, because the rows are filtered
            // by type.
            return shown[lv_variable.SelectedIndices[0]];
        }

        private void Tip(string zh, string en)
        {
            // A line break is put before the message in either language.
            UI_MessageBox.Instance.MessageBoxShow("\r\n" + (Machine.language == Language.En ? en : zh), TipType.OK);
        }

        private void UI_GlobalVariable_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            // Only the captions are set here. Rows are loaded when the type selection changes, not
            // when the form is shown.
            bool en = Machine.language == Language.En;
            lbl_title.Text = en ? "Global Variables" : "全局变量";
            lbl_type.Text = en ? "Type:" : "类型：";
            lbl_name.Text = en ? "Name:" : "名称：";
            lbl_value.Text = en ? "Value:" : "值：";
            col_name.Text = en ? "Name" : "名称";
            col_value.Text = en ? "Value" : "值";
            btn_add.Text = en ? "Add" : "添加";
            btn_modify.Text = en ? "Modify" : "修改";
            btn_delete.Text = en ? "Delete" : "删除";
        }

        private void cbx_variableType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadVariable(cbx_variableType.SelectedIndex);
        }

        private void lv_variable_SelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalVariable variable = SelectedVariable();
            // With no row selected, the text boxes keep their contents.
            if (variable == null)
                return;
            txt_name.Text = variable.name;
            txt_value.Text = variable.value;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            string name = txt_name.Text.Trim();
            // Trimmed, so a name of only spaces counts as empty. The value is stored as typed,
            // untrimmed.
            if (name == string.Empty)
            {
                Tip("请输入变量名称", "Please enter the variable name");
                return;
            }
            // Checked against every variable of every type with case-sensitive string equality, so
            // "a" and "A" may both exist.
            if (Project.Instance.L_globalVariable.Exists(v => v.name == name))
            {
                Tip("已经存在此名称的变量，名称不可重复！", "A variable with this name already exists！");
                return;
            }
            // The new variable takes the selected type (-1 when none is selected), and that type's
            // rows are reloaded below.
            int type = cbx_variableType.SelectedIndex;
            Project.Instance.L_globalVariable.Add(new GlobalVariable { type = type, name = name, value = txt_value.Text });
            LoadVariable(type);
        }

        /// <summary>
        /// Gives the selected variable the name and value of the text boxes.
        /// </summary>
        private void btn_modify_Click(object sender, EventArgs e)
        {
            GlobalVariable variable = SelectedVariable();
            if (variable == null)
                return;
            string name = txt_name.Text.Trim();
            if (name == string.Empty)
            {
                Tip("请输入变量名称", "Please enter the variable name");
                return;
            }
            // The variable itself is excluded, so saving it under its unchanged name passes the
            // check.
            if (Project.Instance.L_globalVariable.Exists(v => v != variable && v.name == name))
            {
                Tip("已经存在此名称的变量，名称不可重复！", "A variable with this name already exists！");
                return;
            }
            // This is the object held in L_globalVariable, so the edit changes the project's
            // variable directly. Its type stays as it was.
            variable.name = name;
            variable.value = txt_value.Text;
            LoadVariable(cbx_variableType.SelectedIndex);
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            GlobalVariable variable = SelectedVariable();
            if (variable == null)
                return;
            // Removed by reference: the same object as the selected row. The reload then rebuilds
            // the rows and shown.
            Project.Instance.L_globalVariable.Remove(variable);
            LoadVariable(cbx_variableType.SelectedIndex);
        }
    }
}
