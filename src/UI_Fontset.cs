/*
 * Edits one Operastrset entry for each display layout and window. Each entry holds six integer
 * fields, four "#RRGGBB" color strings and one flag, and lives in KTvision.cloneobject.operasetstr
 * under a key such as "3画布-2窗口". On Load, with loadfrom raised, the form selects the layout that
 * matches Project.Instance.FromType and window 1, then copies that entry into the spin boxes,
 * cCheckBox7 and four ComboBoxes used as color swatches. Changing the layout combo switches the
 * vision screen and refills the window combo. Changing the window combo swaps Selectoperafont to
 * that window's entry, shows the window's size in label15 and reloads every control. Swatch clicks
 * and cCheckBox7 write into Selectoperafont immediately, while the six numbers are copied into it
 * only when OK (cButton1) stores it back under the current key.
 */
using ChoiceTech.Halcon.Control;
using ZenviNo.Controls;
using System;
using System.Windows.Forms;

namespace ZenviNo
{
    public partial class UI_Fontset : UI_Base
    {
        /// <summary>
        /// Shared vision context passed to the constructor. Every handler reaches through it.
        /// cloneobject.operasetstr holds the entries being edited, and panel1 holds the layout
        /// control that is currently shown. hWindow_Final1 is the window measured when the layout
        /// is unbound. mainUIOperate.SelecImagewin switches the layout on screen, and UNbinding is
        /// cleared on every layout change.
        /// </summary>
        private C_KTvision KTvision;
        /// <summary>
        /// The entry currently shown in the form. UI_Fontset_Load and
        /// cComboBox2_SelectedIndexChanged replace it with a value read from operasetstr. The four
        /// swatch handlers and cCheckBox7_CheckChanged write into it as soon as the user acts, but
        /// the six spin box values reach it only in cButton1_Clicked. It holds null until Load has
        /// picked an entry.
        /// </summary>
        private Operastrset Selectoperafont;
        /// <summary>
        /// Only stores the context; the combo selections, Selectoperafont and control values are
        /// all filled in later by UI_Fontset_Load.
        /// </summary>
        public UI_Fontset(C_KTvision c_KTvision)
        {
            // Stored before InitializeComponent runs. The designer sets each control's starting
            // values before it attaches that control's handler, so none of this form's handlers
            // fire while the controls are being built.
            this.KTvision = c_KTvision;

            InitializeComponent();
        }
        /// <summary>
        /// OK button. Copies the six spin box values into Selectoperafont, then assigns
        /// Selectoperafont into operasetstr under the key for the layout chosen in cComboBox1 and
        /// the window chosen in cComboBox2. These key strings must match, character for character,
        /// the ones read in UI_Fontset_Load and cComboBox2_SelectedIndexChanged. The form stays
        /// open after saving.
        /// </summary>
        private void cButton1_Clicked()
        {
            // Each spin box value is cast to int, which drops any fraction toward zero, so 12.7
            // would become 12. With DecimalPlaces 0 and a step of 1 the values are whole numbers
            // anyway. The pairing is fixed: cNumericUpDown2 to m_operanameorignex, 1 to
            // m_operanameorigney, 5 to m_operanamefontsize, 4 to m_operaresuleorignex, 3 to
            // m_operaresuleorigney, and 6 to m_operaresulefontsize. Load and
            // cComboBox2_SelectedIndexChanged use the same pairing in reverse.
            Selectoperafont.m_operanameorignex = (int)cNumericUpDown2.Value;
            Selectoperafont.m_operanameorigney = (int)cNumericUpDown1.Value;
            Selectoperafont.m_operanamefontsize = (int)cNumericUpDown5.Value;
            Selectoperafont.m_operaresuleorignex = (int)cNumericUpDown4.Value;
            Selectoperafont.m_operaresuleorigney = (int)cNumericUpDown3.Value;
            Selectoperafont.m_operaresulefontsize = (int)cNumericUpDown6.Value;
            // Layout indexes 0 to 7 follow the order of the cComboBox1 items set in the designer:
            // 1画布, 2画布, 3画布, 4画布, 6画布1, 6画布2, 9画布, 不绑定. When no layout is selected (index -1), the
            // default branch stores nothing.
            switch (cComboBox1.SelectedIndex)
            {
                // Single-window layout: there is only one key, so cComboBox2 is not read.
                case 0:
                    KTvision.cloneobject.operasetstr["1画布"] = Selectoperafont;
                    break;
                case 1:
                    // Window index 0 or 1 maps to window 1 or 2. Any other index, including -1
                    // when the window combo is empty, falls back to the window 1 key, so a
                    // selected layout always gets its entry stored somewhere.
                    switch (cComboBox2.SelectedIndex)
                    {
                        case 0:
                            KTvision.cloneobject.operasetstr["2画布-1窗口"] = Selectoperafont;
                            break;
                        case 1:
                            KTvision.cloneobject.operasetstr["2画布-2窗口"] = Selectoperafont;
                            break;
                        default:
                            KTvision.cloneobject.operasetstr["2画布-1窗口"] = Selectoperafont;
                            break;
                    }
                    break;
                // Three windows: index k stores under "3画布-(k+1)窗口", so index 2 gives "3画布-3窗口".
                // Indexes outside 0 to 2 fall back to window 1.
                case 2:
                    switch (cComboBox2.SelectedIndex)
                    {
                        case 0:
                            KTvision.cloneobject.operasetstr["3画布-1窗口"] = Selectoperafont;
                            break;
                        case 1:
                            KTvision.cloneobject.operasetstr["3画布-2窗口"] = Selectoperafont;
                            break;
                        case 2:
                            KTvision.cloneobject.operasetstr["3画布-3窗口"] = Selectoperafont;
                            break;
                        default:
                            KTvision.cloneobject.operasetstr["3画布-1窗口"] = Selectoperafont;
                            break;
                    }
                    break;
                // Four windows, mapped the same way: index 3 gives "4画布-4窗口", and any other index
                // outside 0 to 3 falls back to "4画布-1窗口".
                case 3:
                    switch (cComboBox2.SelectedIndex)
                    {
                        case 0:
                            KTvision.cloneobject.operasetstr["4画布-1窗口"] = Selectoperafont;
                            break;
                        case 1:
                            KTvision.cloneobject.operasetstr["4画布-2窗口"] = Selectoperafont;
                            break;
                        case 2:
                            KTvision.cloneobject.operasetstr["4画布-3窗口"] = Selectoperafont;
                            break;
                        case 3:
                            KTvision.cloneobject.operasetstr["4画布-4窗口"] = Selectoperafont;
                            break;
                        default:
                            KTvision.cloneobject.operasetstr["4画布-1窗口"] = Selectoperafont;
                            break;
                    }
                    break;
                // Layout index 4 uses the "6画布1" prefix and index 5 uses the "6画布2" prefix. Both
                // layouts have six windows, but their keys differ, so each six-window layout keeps
                // its own set of entries.
                case 4:
                    switch (cComboBox2.SelectedIndex)
                    {
                        case 0:
                            KTvision.cloneobject.operasetstr["6画布1-1窗口"] = Selectoperafont;
                            break;
                        case 1:
                            KTvision.cloneobject.operasetstr["6画布1-2窗口"] = Selectoperafont;
                            break;
                        case 2:
                            KTvision.cloneobject.operasetstr["6画布1-3窗口"] = Selectoperafont;
                            break;
                        case 3:
                            KTvision.cloneobject.operasetstr["6画布1-4窗口"] = Selectoperafont;
                            break;
                        case 4:
                            KTvision.cloneobject.operasetstr["6画布1-5窗口"] = Selectoperafont;
                            break;
                        case 5:
                            KTvision.cloneobject.operasetstr["6画布1-6窗口"] = Selectoperafont;
                            break;
                        default:
                            KTvision.cloneobject.operasetstr["6画布1-1窗口"] = Selectoperafont;
                            break;
                    }
                    break;
                // Same six-window mapping under the "6画布2" prefix: index 0 gives "6画布2-1窗口" and
                // index 5 gives "6画布2-6窗口".
                case 5:
                    switch (cComboBox2.SelectedIndex)
                    {
                        case 0:
                            KTvision.cloneobject.operasetstr["6画布2-1窗口"] = Selectoperafont;
                            break;
                        case 1:
                            KTvision.cloneobject.operasetstr["6画布2-2窗口"] = Selectoperafont;
                            break;
                        case 2:
                            KTvision.cloneobject.operasetstr["6画布2-3窗口"] = Selectoperafont;
                            break;
                        case 3:
                            KTvision.cloneobject.operasetstr["6画布2-4窗口"] = Selectoperafont;
                            break;
                        case 4:
                            KTvision.cloneobject.operasetstr["6画布2-5窗口"] = Selectoperafont;
                            break;
                        case 5:
                            KTvision.cloneobject.operasetstr["6画布2-6窗口"] = Selectoperafont;
                            break;
                        default:
                            KTvision.cloneobject.operasetstr["6画布2-1窗口"] = Selectoperafont;
                            break;
                    }
                    break;
                // Nine windows: indexes 0 to 8 give the keys "9画布-1窗口" to "9画布-9窗口", and anything
                // else falls back to window 1.
                case 6:
                    switch (cComboBox2.SelectedIndex)
                    {
                        case 0:
                            KTvision.cloneobject.operasetstr["9画布-1窗口"] = Selectoperafont;
                            break;
                        case 1:
                            KTvision.cloneobject.operasetstr["9画布-2窗口"] = Selectoperafont;
                            break;
                        case 2:
                            KTvision.cloneobject.operasetstr["9画布-3窗口"] = Selectoperafont;
                            break;
                        case 3:
                            KTvision.cloneobject.operasetstr["9画布-4窗口"] = Selectoperafont;
                            break;
                        case 4:
                            KTvision.cloneobject.operasetstr["9画布-5窗口"] = Selectoperafont;
                            break;
                        case 5:
                            KTvision.cloneobject.operasetstr["9画布-6窗口"] = Selectoperafont;
                            break;
                        case 6:
                            KTvision.cloneobject.operasetstr["9画布-7窗口"] = Selectoperafont;
                            break;
                        case 7:
                            KTvision.cloneobject.operasetstr["9画布-8窗口"] = Selectoperafont;
                            break;
                        case 8:
                            KTvision.cloneobject.operasetstr["9画布-9窗口"] = Selectoperafont;
                            break;
                        default:
                            KTvision.cloneobject.operasetstr["9画布-1窗口"] = Selectoperafont;
                            break;
                    }
                    break;
                // Unbound: a single key with no window part. It matches the one "默认窗口" item that
                // cComboBox1_SelectedIndexChanged places in cComboBox2 for this layout.
                case 7:
                    KTvision.cloneobject.operasetstr["不绑定"] = Selectoperafont;
                    break;
                // Index -1, or any index beyond the eight items: Selectoperafont has already taken
                // the spin box values above but is not assigned to any key.
                default:
                    break;
            }
        }

        /// <summary>
        /// Cancel button: closes the form without copying the spin box values. Color and cCheckBox7
        /// choices were already written into Selectoperafont by their handlers when the user made
        /// them, and nothing here undoes them.
        /// </summary>
        private void cButton2_Clicked()
        {
            Close();
        }
        /// <summary>
        /// Raised for the whole of UI_Fontset_Load. While it is true, the four swatch handlers open
        /// no dialog and the checkbox handlers change nothing, so the values Load assigns to
        /// controls do not feed back into Selectoperafont. cComboBox2_SelectedIndexChanged never
        /// raises it.
        /// </summary>
        private bool loadfrom = false;
        /// <summary>
        /// Swatch for m_operanameokcolor. A click opens a color dialog; on OK the swatch is
        /// repainted and the color is stored as a "#RRGGBB" string, the form that Load and
        /// cComboBox2_SelectedIndexChanged parse back. Cancelling the dialog leaves both the swatch
        /// and the field as they were.
        /// </summary>
        private void comboBox1_Click(object sender, EventArgs e)
        {
            if (!loadfrom)
            {
                // A new dialog is built on every click, so it opens on its own default color
                // rather than the one the swatch currently shows.
                ColorDialog theDialog = new ColorDialog();
                DialogResult result = theDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    System.Drawing.Color color = theDialog.Color;
                    comboBox1.BackColor = color;

                    // ToArgb packs alpha, red, green and blue into one int, and "X02" prints it as
                    // uppercase hex with at least two digits. For an opaque color the alpha byte
                    // is FF, so the int is negative and prints as eight digits: Color.FromArgb(26,
                    // 106, 175) gives "FF1A6AAF".
                    string sColor = color.ToArgb().ToString("X02");
                    // Drops the two alpha digits, so "FF1A6AAF" becomes "1A6AAF". This relies on
                    // the string being eight digits with alpha first, which holds for any opaque
                    // color.
                    sColor = sColor.Substring(2);
                    // Prefixes "#", giving "#1A6AAF": seven characters, which is exactly the
                    // layout that the Substring(1, 2), (3, 2) and (5, 2) reads in Load expect.
                    sColor = sColor.Insert(0, "#");
                    Selectoperafont.m_operanameokcolor = sColor;
                }
            }
        }

        /// <summary>
        /// Runs when the form loads. It selects the layout that matches Project.Instance.FromType,
        /// and window 0 where the layout has several windows. It then picks the matching
        /// operasetstr entry and copies its six numbers, its flag and its four colors into the
        /// controls, all while loadfrom keeps the handlers from writing anything back.
        /// </summary>
        private void UI_Fontset_Load(object sender, EventArgs e)
        {
            // Raised before any control is touched; the matching reset is the last statement of
            // this method. If a statement in between throws, loadfrom stays true and the swatch
            // and checkbox handlers remain inert for the life of the form.
            loadfrom = true;
            // FromType is read before any combo index is set. If setting cComboBox1.SelectedIndex
            // raises cComboBox1_SelectedIndexChanged, that handler sets FromType again and puts
            // the layout on the screen.
            switch (Project.Instance.FromType)
            {
                // Each case sets the layout combo to the index of its item, then reads the window
                // 1 key. Selectoperafont is assigned after the combo indexes, so this assignment
                // is the one left in place even if those index changes raised handlers that set
                // Selectoperafont themselves.
                case FromType.One:
                    cComboBox1.SelectedIndex = 0;
                    Selectoperafont = KTvision.cloneobject.operasetstr["1画布"];
                    break;
                case FromType.Two:
                    // The window index is set only after the layout index. If the layout change
                    // raises cComboBox1_SelectedIndexChanged, that handler clears and refills
                    // cComboBox2, and setting the window first would be wiped out.
                    cComboBox1.SelectedIndex = 1;
                    cComboBox2.SelectedIndex = 0;
                    Selectoperafont = KTvision.cloneobject.operasetstr["2画布-1窗口"];
                    break;
                case FromType.Three:
                    // Three-window layout: item 2 of cComboBox1, window index 0, key "3画布-1窗口".
                    cComboBox1.SelectedIndex = 2;
                    cComboBox2.SelectedIndex = 0;
                    Selectoperafont = KTvision.cloneobject.operasetstr["3画布-1窗口"];
                    break;
                case FromType.Four:
                    cComboBox1.SelectedIndex = 3;
                    cComboBox2.SelectedIndex = 0;
                    Selectoperafont = KTvision.cloneobject.operasetstr["4画布-1窗口"];
                    break;
                // FromType.Sixo pairs with cComboBox1 item 4 and the "6画布1" keys; FromType.Sixt
                // below pairs with item 5 and the "6画布2" keys.
                case FromType.Sixo:
                    cComboBox1.SelectedIndex = 4;
                    cComboBox2.SelectedIndex = 0;
                    Selectoperafont = KTvision.cloneobject.operasetstr["6画布1-1窗口"];
                    break;
                case FromType.Sixt:
                    cComboBox1.SelectedIndex = 5;
                    cComboBox2.SelectedIndex = 0;
                    Selectoperafont = KTvision.cloneobject.operasetstr["6画布2-1窗口"];
                    break;
                // Nine-window layout: item 6, window index 0, key "9画布-1窗口".
                case FromType.Nine:
                    cComboBox1.SelectedIndex = 6;
                    cComboBox2.SelectedIndex = 0;
                    Selectoperafont = KTvision.cloneobject.operasetstr["9画布-1窗口"];
                    break;
                // Unbound has a single window, so only the layout index is set, and the key "不绑定"
                // has no window part.
                case FromType.UN:
                    cComboBox1.SelectedIndex = 7;
                    Selectoperafont = KTvision.cloneobject.operasetstr["不绑定"];
                    break;
            }
            // Copies the entry into the spin boxes, using the pairing that cButton1_Clicked
            // reverses. If FromType matched no case above, Selectoperafont keeps its earlier
            // value, which is null for a newly built form, and these reads then throw
            // NullReferenceException.
            cNumericUpDown2.Value = Selectoperafont.m_operanameorignex;
            cNumericUpDown1.Value = Selectoperafont.m_operanameorigney;
            cNumericUpDown5.Value = Selectoperafont.m_operanamefontsize;
            cNumericUpDown4.Value = Selectoperafont.m_operaresuleorignex;
            cNumericUpDown3.Value = Selectoperafont.m_operaresuleorigney;
            cNumericUpDown6.Value = Selectoperafont.m_operaresulefontsize;
            // The flag goes to cCheckBox7; loadfrom stops cCheckBox7_CheckChanged from writing it
            // straight back.
            cCheckBox7.Checked = Selectoperafont.m_operanamecheck;
            // Reads m_operanameokcolor as "#RRGGBB": characters 1-2 are red, 3-4 green and 5-6
            // blue, each parsed as base 16, so "#1A6AAF" gives r = 26. The first character is
            // skipped without being checked. A string shorter than seven characters makes
            // Substring throw ArgumentOutOfRangeException, and non-hex characters make
            // Convert.ToInt32 throw FormatException.
            string strrrr = Selectoperafont.m_operanameokcolor.Substring(1, 2);    //R部分                   
            int r = Convert.ToInt32(strrrr, 16);//转为显示的R值

            // Continuing with "#1A6AAF": "6A" gives g = 106.
            strrrr = Selectoperafont.m_operanameokcolor.Substring(3, 2);//G部分
            int g = Convert.ToInt32(strrrr, 16);//转为显示的G值

            // Continuing with "#1A6AAF": "AF" gives b = 175.
            strrrr = Selectoperafont.m_operanameokcolor.Substring(5, 2);//B部分
            int b = Convert.ToInt32(strrrr, 16);//转为显示的B值
            // FromArgb with three arguments builds an opaque color. Two hex digits can never
            // exceed FF, so each component is always within 0 to 255 and this call accepts it.
            comboBox1.BackColor = System.Drawing.Color.FromArgb(r, g, b);

            // Same parse for m_operanamengcolor, shown on comboBox2, the swatch whose Click
            // handler writes this field.
            string strrrr1 = Selectoperafont.m_operanamengcolor.Substring(1, 2);    //R部分                   
            int r1 = Convert.ToInt32(strrrr1, 16);//转为显示的R值

            strrrr1 = Selectoperafont.m_operanamengcolor.Substring(3, 2);//G部分
            int g1 = Convert.ToInt32(strrrr1, 16);//转为显示的G值

            strrrr1 = Selectoperafont.m_operanamengcolor.Substring(5, 2);//B部分
            int b1 = Convert.ToInt32(strrrr1, 16);//转为显示的B值
            comboBox2.BackColor = System.Drawing.Color.FromArgb(r1, g1, b1);

            // Same parse for m_operaresuleokcolor, shown on comboBox3, which comboBox3_Click
            // writes.
            string strrrr2 = Selectoperafont.m_operaresuleokcolor.Substring(1, 2);    //R部分                   
            int r2 = Convert.ToInt32(strrrr2, 16);//转为显示的R值

            strrrr2 = Selectoperafont.m_operaresuleokcolor.Substring(3, 2);//G部分
            int g2 = Convert.ToInt32(strrrr2, 16);//转为显示的G值

            strrrr2 = Selectoperafont.m_operaresuleokcolor.Substring(5, 2);//B部分
            int b2 = Convert.ToInt32(strrrr2, 16);//转为显示的B值
            comboBox3.BackColor = System.Drawing.Color.FromArgb(r2, g2, b2);

            // Same parse for m_operaresulengcolor, shown on comboBox4, which comboBox4_Click
            // writes.
            string strrrr3 = Selectoperafont.m_operaresulengcolor.Substring(1, 2);    //R部分                   
            int r3 = Convert.ToInt32(strrrr3, 16);//转为显示的R值

            strrrr3 = Selectoperafont.m_operaresulengcolor.Substring(3, 2);//G部分
            int g3 = Convert.ToInt32(strrrr3, 16);//转为显示的G值

            strrrr3 = Selectoperafont.m_operaresulengcolor.Substring(5, 2);//B部分
            int b3 = Convert.ToInt32(strrrr3, 16);//转为显示的B值
            comboBox4.BackColor = System.Drawing.Color.FromArgb(r3, g3, b3);
            // Lowered only after every control has been set, which re-enables the dialogs and
            // checkbox handlers for what the user does next.
            loadfrom = false;
        }

        /// <summary>
        /// Swatch for m_operanamengcolor. It follows the same dialog and formatting steps as
        /// comboBox1_Click. Only the Click event is attached, and no items are added to this
        /// ComboBox, so it serves purely as a colored button.
        /// </summary>
        private void comboBox2_Click(object sender, EventArgs e)
        {
            if (!loadfrom)
            {
                ColorDialog theDialog = new ColorDialog();
                DialogResult result = theDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    System.Drawing.Color color = theDialog.Color;
                    comboBox2.BackColor = color;

                    // Same formatting: pure red, ARGB FFFF0000, ends up stored as "#FF0000".
                    string sColor = color.ToArgb().ToString("X02");
                    sColor = sColor.Substring(2);
                    sColor = sColor.Insert(0, "#");
                    Selectoperafont.m_operanamengcolor = sColor;
                }
            }
        }

        /// <summary>
        /// Swatch for m_operaresuleokcolor; otherwise the same steps as comboBox1_Click.
        /// </summary>
        private void comboBox3_Click(object sender, EventArgs e)
        {
            if (!loadfrom)
            {
                ColorDialog theDialog = new ColorDialog();
                DialogResult result = theDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    System.Drawing.Color color = theDialog.Color;
                    comboBox3.BackColor = color;

                    // Same formatting: Color.FromArgb(0, 128, 0) prints as "FF008000" and is
                    // stored as "#008000".
                    string sColor = color.ToArgb().ToString("X02");
                    sColor = sColor.Substring(2);
                    sColor = sColor.Insert(0, "#");
                    Selectoperafont.m_operaresuleokcolor = sColor;
                }
            }
        }

        /// <summary>
        /// When checked, and not during Load, puts 2 into cNumericUpDown2. Unchecking leaves the
        /// value alone, and the checkbox state itself is not stored anywhere.
        /// </summary>
        private void cCheckBox1_CheckChanged(bool Checked)
        {
            if (!loadfrom)
            {
                if (Checked)
                {
                    // The value 2 lies within the 0 to 5000 range the designer gives
                    // cNumericUpDown2, and reaches m_operanameorignex only when OK is pressed.
                    cNumericUpDown2.Value = 2;
                }
            }
        }

        /// <summary>
        /// Same as cCheckBox1_CheckChanged but for cNumericUpDown1 (range 0 to 5000), which OK
        /// copies into m_operanameorigney.
        /// </summary>
        private void cCheckBox2_CheckChanged(bool Checked)
        {
            if (!loadfrom)
            {
                if (Checked)
                {
                    cNumericUpDown1.Value = 2;
                }
            }
        }

        /// <summary>
        /// When checked, fills cNumericUpDown5 (copied to m_operanamefontsize on OK) with the width
        /// of the window chosen in the combos, divided by 15. For example, 640 pixels gives 42.
        /// Unchecking does nothing, and the checkbox state is not stored. If no matching window is
        /// found, the spin box keeps its value.
        /// </summary>
        private void cCheckBox3_CheckChanged(bool Checked)
        {
            if (!loadfrom)
            {
                if (Checked)
                {
                    // Branches on the layout index. Each branch scans KTvision.panel1 for a
                    // control whose runtime type name exactly equals the layout class. It then
                    // walks that class's static M_instance table, rather than the control it
                    // found, looking for an HWindow_Final whose Tag text is the wanted number.
                    switch (cComboBox1.SelectedIndex)
                    {
                        case 0:
                            // This outer loop only confirms that a C_OneImage sits on panel1; if
                            // none does, cNumericUpDown5 is left unchanged.
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_OneImage")
                                {
                                    foreach (Control item1 in C_OneImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        // The type test compares full type names as strings, so
                                        // only that exact class matches, not a subclass of it.
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            // Tag is compared as text. The loop has no break, so
                                            // if several windows carry tag "1", the last one in
                                            // Controls order sets the value.
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                // Width is an int, so dividing by 15 truncates: 640
                                                // gives 42 and 1920 gives 128.
                                                cNumericUpDown5.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        // Two-window layout: the width comes from the window tagged "1" in
                        // C_TwoImage's tableLayoutPanel1, whichever window cComboBox2 shows.
                        case 1:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_TwoImage")
                                {
                                    foreach (Control item1 in C_TwoImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown5.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        // Three-window layout: window index 0 measures tag "1" in
                        // tableLayoutPanel1. Every other index, including -1, measures tag "2" in
                        // tableLayoutPanel2.
                        case 2:
                            switch (cComboBox2.SelectedIndex)
                            {
                                case 0:
                                    foreach (Control item in KTvision.panel1.Controls)
                                    {
                                        if (item.GetType().ToString() == "ZenviNo.C_ThreeImage")
                                        {
                                            foreach (Control item1 in C_ThreeImage.M_instance.tableLayoutPanel1.Controls)
                                            {
                                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                                {
                                                    if (item1.Tag.ToString() == "1")
                                                    {
                                                        cNumericUpDown5.Value = (item1.Width / 15);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    foreach (Control item in KTvision.panel1.Controls)
                                    {
                                        if (item.GetType().ToString() == "ZenviNo.C_ThreeImage")
                                        {
                                            foreach (Control item1 in C_ThreeImage.M_instance.tableLayoutPanel2.Controls)
                                            {
                                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                                {
                                                    if (item1.Tag.ToString() == "2")
                                                    {
                                                        cNumericUpDown5.Value = (item1.Width / 15);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }
                            break;
                        // Four-window layout: the width comes from tag "1" in C_FourImage's
                        // tableLayoutPanel1.
                        case 3:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_FourImage")
                                {
                                    foreach (Control item1 in C_FourImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown5.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        // Layout 6画布1: the width comes from tag "1" in C_SixImageo's
                        // tableLayoutPanel1.
                        case 4:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_SixImageo")
                                {
                                    foreach (Control item1 in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown5.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        // Layout 6画布2 spreads its windows over three tables. Index 0 reads tag "1"
                        // in tableLayoutPanel3, indexes 1 and 2 read tag "2" in tableLayoutPanel4,
                        // and indexes 3 to 5 read tag "4" in tableLayoutPanel2. Any other index
                        // matches no case and changes nothing.
                        case 5:
                            switch (cComboBox2.SelectedIndex)
                            {
                                case 0:
                                    foreach (Control item in KTvision.panel1.Controls)
                                    {
                                        if (item.GetType().ToString() == "ZenviNo.C_SixImaget")
                                        {
                                            foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel3.Controls)
                                            {
                                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                                {
                                                    if (item1.Tag.ToString() == "1")
                                                    {
                                                        cNumericUpDown5.Value = (item1.Width / 15);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // These cases read C_SixImaget.M_instance directly, without first
                                // looking on panel1 for a C_SixImaget.
                                case 1:
                                case 2:
                                    foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel4.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "2")
                                            {
                                                cNumericUpDown5.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                    break;
                                case 3:
                                case 4:
                                case 5:
                                    foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel2.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "4")
                                            {
                                                cNumericUpDown5.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                    break;
                            }
                            break;
                        // Nine-window layout: the width comes from tag "1" in C_NineImage's
                        // tableLayoutPanel1.
                        case 6:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_NineImage")
                                {
                                    foreach (Control item1 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown5.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        // Unbound: measures KTvision.hWindow_Final1 directly, so a width of 800
                        // gives 53.
                        case 7:
                            cNumericUpDown5.Value = KTvision.hWindow_Final1.Width / 15;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as cCheckBox3_CheckChanged, branch for branch, but it writes
        /// cNumericUpDown6, which OK copies to m_operaresulefontsize. Both spin boxes allow 1 to
        /// 5000 in steps of 1. Only checking acts; unchecking leaves the value as it is.
        /// </summary>
        private void cCheckBox6_CheckChanged(bool Checked)
        {
            if (!loadfrom)
            {
                if (Checked)
                {
                    // The layout order is that of the cComboBox1 items. Index -1 matches no case,
                    // so nothing is written.
                    switch (cComboBox1.SelectedIndex)
                    {
                        case 0:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_OneImage")
                                {
                                    foreach (Control item1 in C_OneImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 1:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_TwoImage")
                                {
                                    foreach (Control item1 in C_TwoImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        // Three-window layout: index 0 reads tag "1" from tableLayoutPanel1; any
                        // other index reads tag "2" from tableLayoutPanel2.
                        case 2:
                            switch (cComboBox2.SelectedIndex)
                            {
                                case 0:
                                    foreach (Control item in KTvision.panel1.Controls)
                                    {
                                        if (item.GetType().ToString() == "ZenviNo.C_ThreeImage")
                                        {
                                            foreach (Control item1 in C_ThreeImage.M_instance.tableLayoutPanel1.Controls)
                                            {
                                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                                {
                                                    if (item1.Tag.ToString() == "1")
                                                    {
                                                        cNumericUpDown6.Value = (item1.Width / 15);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    foreach (Control item in KTvision.panel1.Controls)
                                    {
                                        if (item.GetType().ToString() == "ZenviNo.C_ThreeImage")
                                        {
                                            foreach (Control item1 in C_ThreeImage.M_instance.tableLayoutPanel2.Controls)
                                            {
                                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                                {
                                                    if (item1.Tag.ToString() == "2")
                                                    {
                                                        cNumericUpDown6.Value = (item1.Width / 15);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }
                            break;
                        case 3:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_FourImage")
                                {
                                    foreach (Control item1 in C_FourImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 4:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_SixImageo")
                                {
                                    foreach (Control item1 in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        // 6画布2: the same three-table split as in cCheckBox3_CheckChanged. Index 0
                        // reads tableLayoutPanel3, indexes 1-2 read tableLayoutPanel4, and indexes
                        // 3-5 read tableLayoutPanel2.
                        case 5:
                            switch (cComboBox2.SelectedIndex)
                            {
                                case 0:
                                    foreach (Control item in KTvision.panel1.Controls)
                                    {
                                        if (item.GetType().ToString() == "ZenviNo.C_SixImaget")
                                        {
                                            foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel3.Controls)
                                            {
                                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                                {
                                                    if (item1.Tag.ToString() == "1")
                                                    {
                                                        cNumericUpDown6.Value = (item1.Width / 15);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // The checks against panel1 are skipped here, so
                                // C_SixImaget.M_instance is read directly.
                                case 1:
                                case 2:
                                    foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel4.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "2")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                    break;
                                case 3:
                                case 4:
                                case 5:
                                    foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel2.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "4")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                    break;
                            }
                            break;
                        case 6:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_NineImage")
                                {
                                    foreach (Control item1 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        // Unbound: KTvision.hWindow_Final1's width divided by 15, so a 1024-pixel
                        // window gives 68.
                        case 7:
                            cNumericUpDown6.Value = KTvision.hWindow_Final1.Width / 15;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Body matches cCheckBox6_CheckChanged branch for branch. It also writes cNumericUpDown6,
        /// from the width of the chosen window divided by 15, and only when checked outside Load.
        /// </summary>
        private void cCheckBox5_CheckChanged(bool Checked)
        {
            if (!loadfrom)
            {
                if (Checked)
                {
                    // Same layout dispatch as the other size checkboxes; index -1 writes nothing.
                    switch (cComboBox1.SelectedIndex)
                    {
                        case 0:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_OneImage")
                                {
                                    foreach (Control item1 in C_OneImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 1:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_TwoImage")
                                {
                                    foreach (Control item1 in C_TwoImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 2:
                            switch (cComboBox2.SelectedIndex)
                            {
                                case 0:
                                    foreach (Control item in KTvision.panel1.Controls)
                                    {
                                        if (item.GetType().ToString() == "ZenviNo.C_ThreeImage")
                                        {
                                            foreach (Control item1 in C_ThreeImage.M_instance.tableLayoutPanel1.Controls)
                                            {
                                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                                {
                                                    if (item1.Tag.ToString() == "1")
                                                    {
                                                        cNumericUpDown6.Value = (item1.Width / 15);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    foreach (Control item in KTvision.panel1.Controls)
                                    {
                                        if (item.GetType().ToString() == "ZenviNo.C_ThreeImage")
                                        {
                                            foreach (Control item1 in C_ThreeImage.M_instance.tableLayoutPanel2.Controls)
                                            {
                                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                                {
                                                    if (item1.Tag.ToString() == "2")
                                                    {
                                                        cNumericUpDown6.Value = (item1.Width / 15);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }
                            break;
                        case 3:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_FourImage")
                                {
                                    foreach (Control item1 in C_FourImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 4:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_SixImageo")
                                {
                                    foreach (Control item1 in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        // 6画布2 again uses tableLayoutPanel3, 4 and 2 for windows 1, 2-3 and 4-6
                        // respectively.
                        case 5:
                            switch (cComboBox2.SelectedIndex)
                            {
                                case 0:
                                    foreach (Control item in KTvision.panel1.Controls)
                                    {
                                        if (item.GetType().ToString() == "ZenviNo.C_SixImaget")
                                        {
                                            foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel3.Controls)
                                            {
                                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                                {
                                                    if (item1.Tag.ToString() == "1")
                                                    {
                                                        cNumericUpDown6.Value = (item1.Width / 15);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                case 1:
                                case 2:
                                    foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel4.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "2")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                    break;
                                case 3:
                                case 4:
                                case 5:
                                    foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel2.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "4")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                    break;
                            }
                            break;
                        case 6:
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_NineImage")
                                {
                                    foreach (Control item1 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                cNumericUpDown6.Value = (item1.Width / 15);
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        // Unbound: the width of hWindow_Final1 divided by 15, truncated.
                        case 7:
                            cNumericUpDown6.Value = KTvision.hWindow_Final1.Width / 15;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// When checked, and not during Load, puts 2 into cNumericUpDown4, which OK copies to
        /// m_operaresuleorignex. Unchecking has no effect.
        /// </summary>
        private void cCheckBox4_CheckChanged(bool Checked)
        {
            if (!loadfrom)
            {
                if (Checked)
                {
                    cNumericUpDown4.Value = 2;
                }
            }
        }

        /// <summary>
        /// Layout change. FromType is set to UN first, then to the chosen layout before
        /// SelecImagewin puts that layout on the vision screen. cComboBox2 is then refilled with one entry
        /// per window: 1, 2, 3, 4, 6, 6 and 9 for the layouts, and one "默认窗口" for unbound. These
        /// counts must match the window cases in cButton1_Clicked and
        /// cComboBox2_SelectedIndexChanged.
        /// </summary>
        private void cComboBox1_SelectedIndexChanged()
        {
            Project.Instance.FromType = FromType.UN;
            // Clearing first means the window combo never mixes items from two layouts. For an
            // index outside 0 to 7 it stays empty.
            cComboBox2.Clear();
            switch (cComboBox1.SelectedIndex)
            {
                case 0:
                    // UNbinding is cleared in every branch, including the unbound one, before the
                    // screen is switched.
                    KTvision.UNbinding = false;
                    Project.Instance.FromType = FromType.One;
                    KTvision.mainUIOperate.SelecImagewin();
                    cComboBox2.Add("1窗口");
                    // Window 0 is selected last. If cComboBox2 raises its change event,
                    // cComboBox2_SelectedIndexChanged then loads the window 1 entry and the window
                    // size for the new layout.
                    cComboBox2.SelectedIndex = 0;
                    break;
                case 1:
                    KTvision.UNbinding = false;
                    Project.Instance.FromType = FromType.Two;
                    KTvision.mainUIOperate.SelecImagewin();
                    cComboBox2.Add("1窗口");
                    cComboBox2.Add("2窗口");
                    cComboBox2.SelectedIndex = 0;
                    break;
                case 2:
                    KTvision.UNbinding = false;
                    Project.Instance.FromType = FromType.Three;
                    KTvision.mainUIOperate.SelecImagewin();
                    cComboBox2.Add("1窗口");
                    cComboBox2.Add("2窗口");
                    cComboBox2.Add("3窗口");
                    cComboBox2.SelectedIndex = 0;
                    break;
                case 3:
                    KTvision.UNbinding = false;
                    Project.Instance.FromType = FromType.Four;
                    KTvision.mainUIOperate.SelecImagewin();
                    cComboBox2.Add("1窗口");
                    cComboBox2.Add("2窗口");
                    cComboBox2.Add("3窗口");
                    cComboBox2.Add("4窗口");
                    cComboBox2.SelectedIndex = 0;
                    break;
                case 4:
                    KTvision.UNbinding = false;
                    // FromType.Sixo and FromType.Sixt below both get six window items; which key
                    // prefix is used later depends only on the cComboBox1 index, 4 or 5.
                    Project.Instance.FromType = FromType.Sixo;
                    KTvision.mainUIOperate.SelecImagewin();
                    cComboBox2.Add("1窗口");
                    cComboBox2.Add("2窗口");
                    cComboBox2.Add("3窗口");
                    cComboBox2.Add("4窗口");
                    cComboBox2.Add("5窗口");
                    cComboBox2.Add("6窗口");
                    cComboBox2.SelectedIndex = 0;
                    break;
                case 5:
                    KTvision.UNbinding = false;
                    Project.Instance.FromType = FromType.Sixt;
                    KTvision.mainUIOperate.SelecImagewin();
                    cComboBox2.Add("1窗口");
                    cComboBox2.Add("2窗口");
                    cComboBox2.Add("3窗口");
                    cComboBox2.Add("4窗口");
                    cComboBox2.Add("5窗口");
                    cComboBox2.Add("6窗口");
                    cComboBox2.SelectedIndex = 0;
                    break;
                case 6:
                    KTvision.UNbinding = false;
                    // Nine window items, "1窗口" to "9窗口"; their indexes 0 to 8 are what
                    // cButton1_Clicked turns into "9画布-1窗口" to "9画布-9窗口".
                    Project.Instance.FromType = FromType.Nine;
                    KTvision.mainUIOperate.SelecImagewin();
                    cComboBox2.Add("1窗口");
                    cComboBox2.Add("2窗口");
                    cComboBox2.Add("3窗口");
                    cComboBox2.Add("4窗口");
                    cComboBox2.Add("5窗口");
                    cComboBox2.Add("6窗口");
                    cComboBox2.Add("7窗口");
                    cComboBox2.Add("8窗口");
                    cComboBox2.Add("9窗口");
                    cComboBox2.SelectedIndex = 0;
                    break;
                // Unbound still calls SelecImagewin, with FromType UN, and offers the single
                // "默认窗口" item, which cButton1_Clicked maps to the key "不绑定".
                case 7:
                    KTvision.UNbinding = false;
                    Project.Instance.FromType = FromType.UN;
                    KTvision.mainUIOperate.SelecImagewin();
                    cComboBox2.Add("默认窗口");
                    cComboBox2.SelectedIndex = 0;
                    break;
                // Any other index leaves FromType at UN, the window combo empty and SelecImagewin
                // uncalled.
                default:
                    break;
            }
        }

        /// <summary>
        /// Loads the entry for the chosen layout and window into Selectoperafont and shows that
        /// window's width*height in label15 when a window is found. It then copies every field into
        /// the controls, as Load does. Unlike Load, it does not raise loadfrom.
        /// </summary>
        private void cComboBox2_SelectedIndexChanged()
        {
            // The keys here are the same strings cButton1_Clicked writes, and the fall-back to
            // window 1 for indexes out of range matches there too.
            switch (cComboBox1.SelectedIndex)
            {
                case 0:
                    // The entry is taken before the window lookup, so Selectoperafont changes even
                    // when no window is found and label15 keeps its old text.
                    Selectoperafont = KTvision.cloneobject.operasetstr["1画布"];
                    foreach (Control item in KTvision.panel1.Controls)
                    {
                        if (item.GetType().ToString() == "ZenviNo.C_OneImage")
                        {
                            foreach (Control item1 in C_OneImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    if (item1.Tag.ToString() == "1")
                                    {
                                        // label15 shows the width, then the height, joined by "*";
                                        // a 640 by 480 window reads "640*480".
                                        label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Two-window layout: indexes 0 and 1 look for tags "1" and "2" in the same
                // tableLayoutPanel1 of C_TwoImage.
                case 1:
                    switch (cComboBox2.SelectedIndex)
                    {
                        case 0:
                            Selectoperafont = KTvision.cloneobject.operasetstr["2画布-1窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_TwoImage")
                                {
                                    foreach (Control item1 in C_TwoImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 1:
                            Selectoperafont = KTvision.cloneobject.operasetstr["2画布-2窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_TwoImage")
                                {
                                    foreach (Control item1 in C_TwoImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "2")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        // This fallback selects the window 1 entry but leaves label15 as it was.
                        default:
                            Selectoperafont = KTvision.cloneobject.operasetstr["2画布-1窗口"];
                            break;
                    }
                    break;
                // Three-window layout: window 1 is in tableLayoutPanel1, while windows 2 and 3 are
                // both in tableLayoutPanel2, under tags "2" and "3".
                case 2:
                    switch (cComboBox2.SelectedIndex)
                    {
                        case 0:
                            Selectoperafont = KTvision.cloneobject.operasetstr["3画布-1窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_ThreeImage")
                                {
                                    foreach (Control item1 in C_ThreeImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 1:
                            Selectoperafont = KTvision.cloneobject.operasetstr["3画布-2窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_ThreeImage")
                                {
                                    foreach (Control item1 in C_ThreeImage.M_instance.tableLayoutPanel2.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "2")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 2:
                            Selectoperafont = KTvision.cloneobject.operasetstr["3画布-3窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_ThreeImage")
                                {
                                    foreach (Control item1 in C_ThreeImage.M_instance.tableLayoutPanel2.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "3")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        default:
                            Selectoperafont = KTvision.cloneobject.operasetstr["3画布-1窗口"];
                            break;
                    }
                    break;
                // Four-window layout: each index selects its own key, but all four show the size
                // of the window tagged "1" in tableLayoutPanel1.
                case 3:
                    switch (cComboBox2.SelectedIndex)
                    {
                        case 0:
                            Selectoperafont = KTvision.cloneobject.operasetstr["4画布-1窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_FourImage")
                                {
                                    foreach (Control item1 in C_FourImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 1:
                            Selectoperafont = KTvision.cloneobject.operasetstr["4画布-2窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_FourImage")
                                {
                                    foreach (Control item1 in C_FourImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 2:
                            Selectoperafont = KTvision.cloneobject.operasetstr["4画布-3窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_FourImage")
                                {
                                    foreach (Control item1 in C_FourImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 3:
                            Selectoperafont = KTvision.cloneobject.operasetstr["4画布-4窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_FourImage")
                                {
                                    foreach (Control item1 in C_FourImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        default:
                            Selectoperafont = KTvision.cloneobject.operasetstr["4画布-1窗口"];
                            break;
                    }
                    break;
                // 6画布1: each index selects its own key and shows the size of the tag "1" window in
                // C_SixImageo's tableLayoutPanel1. Unlike the other layouts, the fallback here
                // also updates label15.
                case 4:
                    switch (cComboBox2.SelectedIndex)
                    {
                        case 0:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布1-1窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_SixImageo")
                                {
                                    foreach (Control item1 in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 1:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布1-2窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_SixImageo")
                                {
                                    foreach (Control item1 in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 2:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布1-3窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_SixImageo")
                                {
                                    foreach (Control item1 in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 3:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布1-4窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_SixImageo")
                                {
                                    foreach (Control item1 in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 4:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布1-5窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_SixImageo")
                                {
                                    foreach (Control item1 in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 5:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布1-6窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_SixImageo")
                                {
                                    foreach (Control item1 in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        default:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布1-1窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_SixImageo")
                                {
                                    foreach (Control item1 in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                    }
                    break;
                // 6画布2: window 1 is looked up in tableLayoutPanel3 after a check on panel1.
                // Windows 2-3 read tag "2" in tableLayoutPanel4, and windows 4-6 read tag "4" in
                // tableLayoutPanel2, both directly from C_SixImaget.M_instance. This matches the
                // split used by the size checkboxes.
                case 5:
                    switch (cComboBox2.SelectedIndex)
                    {
                        case 0:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布2-1窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_SixImaget")
                                {
                                    foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel3.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 1:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布2-2窗口"];
                            foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel4.Controls)
                            {
                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    if (item1.Tag.ToString() == "2")
                                    {
                                        label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                    }
                                }
                            }
                            break;
                        case 2:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布2-3窗口"];
                            foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel4.Controls)
                            {
                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    if (item1.Tag.ToString() == "2")
                                    {
                                        label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                    }
                                }
                            }
                            break;
                        case 3:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布2-4窗口"];
                            foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel2.Controls)
                            {
                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    if (item1.Tag.ToString() == "4")
                                    {
                                        label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                    }
                                }
                            }
                            break;
                        case 4:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布2-5窗口"];
                            foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel2.Controls)
                            {
                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    if (item1.Tag.ToString() == "4")
                                    {
                                        label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                    }
                                }
                            }
                            break;
                        case 5:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布2-6窗口"];
                            foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel2.Controls)
                            {
                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    if (item1.Tag.ToString() == "4")
                                    {
                                        label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                    }
                                }
                            }
                            break;
                        default:
                            Selectoperafont = KTvision.cloneobject.operasetstr["6画布2-1窗口"];
                            break;
                    }
                    break;
                // Nine-window layout: each index selects its own key, and label15 shows the size
                // of the tag "1" window in tableLayoutPanel1.
                case 6:
                    switch (cComboBox2.SelectedIndex)
                    {
                        case 0:
                            Selectoperafont = KTvision.cloneobject.operasetstr["9画布-1窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_NineImage")
                                {
                                    foreach (Control item1 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 1:
                            Selectoperafont = KTvision.cloneobject.operasetstr["9画布-2窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_NineImage")
                                {
                                    foreach (Control item1 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 2:
                            Selectoperafont = KTvision.cloneobject.operasetstr["9画布-3窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_NineImage")
                                {
                                    foreach (Control item1 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 3:
                            Selectoperafont = KTvision.cloneobject.operasetstr["9画布-4窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_NineImage")
                                {
                                    foreach (Control item1 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 4:
                            Selectoperafont = KTvision.cloneobject.operasetstr["9画布-5窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_NineImage")
                                {
                                    foreach (Control item1 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 5:
                            Selectoperafont = KTvision.cloneobject.operasetstr["9画布-6窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_NineImage")
                                {
                                    foreach (Control item1 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 6:
                            Selectoperafont = KTvision.cloneobject.operasetstr["9画布-7窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_NineImage")
                                {
                                    foreach (Control item1 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 7:
                            Selectoperafont = KTvision.cloneobject.operasetstr["9画布-8窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_NineImage")
                                {
                                    foreach (Control item1 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 8:
                            Selectoperafont = KTvision.cloneobject.operasetstr["9画布-9窗口"];
                            foreach (Control item in KTvision.panel1.Controls)
                            {
                                if (item.GetType().ToString() == "ZenviNo.C_NineImage")
                                {
                                    foreach (Control item1 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                        {
                                            if (item1.Tag.ToString() == "1")
                                            {
                                                label15.Text = item1.Width.ToString() + "*" + item1.Height.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        default:
                            Selectoperafont = KTvision.cloneobject.operasetstr["9画布-1窗口"];
                            break;
                    }
                    break;
                // Unbound: shows the size of KTvision.hWindow_Final1, such as "800*600".
                case 7:
                    Selectoperafont = KTvision.cloneobject.operasetstr["不绑定"];
                    label15.Text = KTvision.hWindow_Final1.Width.ToString() + "*" + KTvision.hWindow_Final1.Height.ToString();
                    break;
                // With no layout selected, Selectoperafont keeps its previous entry, and the
                // controls below are refreshed from it.
                default:
                    break;
            }
            // From here the method repeats Load's copying. The six spin boxes get the numeric
            // fields in the pairing that cButton1_Clicked reverses, so any unsaved spin box edits
            // are replaced by the stored values.
            cNumericUpDown2.Value = Selectoperafont.m_operanameorignex;
            cNumericUpDown1.Value = Selectoperafont.m_operanameorigney;
            cNumericUpDown5.Value = Selectoperafont.m_operanamefontsize;
            cNumericUpDown4.Value = Selectoperafont.m_operaresuleorignex;
            cNumericUpDown3.Value = Selectoperafont.m_operaresuleorigney;
            cNumericUpDown6.Value = Selectoperafont.m_operaresulefontsize;
            // loadfrom is false here. If assigning Checked raises CheckChanged,
            // cCheckBox7_CheckChanged writes the value just read back into the same entry, leaving
            // it unchanged.
            cCheckBox7.Checked = Selectoperafont.m_operanamecheck;
            // Same "#RRGGBB" parse as in Load: "#FF0000" gives r = 255, g = 0 and b = 0. The same
            // length and hex-digit requirements apply.
            string strrrr = Selectoperafont.m_operanameokcolor.Substring(1, 2);    //R部分                   
            int r = Convert.ToInt32(strrrr, 16);//转为显示的R值

            strrrr = Selectoperafont.m_operanameokcolor.Substring(3, 2);//G部分
            int g = Convert.ToInt32(strrrr, 16);//转为显示的G值

            strrrr = Selectoperafont.m_operanameokcolor.Substring(5, 2);//B部分
            int b = Convert.ToInt32(strrrr, 16);//转为显示的B值
            // Swatches are repainted from the newly selected entry, so each one shows the stored
            // color of the window now selected.
            comboBox1.BackColor = System.Drawing.Color.FromArgb(r, g, b);

            // m_operanamengcolor goes to comboBox2, in the same swatch pairing Load uses.
            string strrrr1 = Selectoperafont.m_operanamengcolor.Substring(1, 2);    //R部分                   
            int r1 = Convert.ToInt32(strrrr1, 16);//转为显示的R值

            strrrr1 = Selectoperafont.m_operanamengcolor.Substring(3, 2);//G部分
            int g1 = Convert.ToInt32(strrrr1, 16);//转为显示的G值

            strrrr1 = Selectoperafont.m_operanamengcolor.Substring(5, 2);//B部分
            int b1 = Convert.ToInt32(strrrr1, 16);//转为显示的B值
            comboBox2.BackColor = System.Drawing.Color.FromArgb(r1, g1, b1);

            // m_operaresuleokcolor goes to comboBox3.
            string strrrr2 = Selectoperafont.m_operaresuleokcolor.Substring(1, 2);    //R部分                   
            int r2 = Convert.ToInt32(strrrr2, 16);//转为显示的R值

            strrrr2 = Selectoperafont.m_operaresuleokcolor.Substring(3, 2);//G部分
            int g2 = Convert.ToInt32(strrrr2, 16);//转为显示的G值

            strrrr2 = Selectoperafont.m_operaresuleokcolor.Substring(5, 2);//B部分
            int b2 = Convert.ToInt32(strrrr2, 16);//转为显示的B值
            comboBox3.BackColor = System.Drawing.Color.FromArgb(r2, g2, b2);

            // m_operaresulengcolor goes to comboBox4.
            string strrrr3 = Selectoperafont.m_operaresulengcolor.Substring(1, 2);    //R部分                   
            int r3 = Convert.ToInt32(strrrr3, 16);//转为显示的R值

            strrrr3 = Selectoperafont.m_operaresulengcolor.Substring(3, 2);//G部分
            int g3 = Convert.ToInt32(strrrr3, 16);//转为显示的G值

            strrrr3 = Selectoperafont.m_operaresulengcolor.Substring(5, 2);//B部分
            int b3 = Convert.ToInt32(strrrr3, 16);//转为显示的B值
            comboBox4.BackColor = System.Drawing.Color.FromArgb(r3, g3, b3);
        }

        /// <summary>
        /// Writes the cCheckBox7 state straight into Selectoperafont.m_operanamecheck, whether
        /// checked or unchecked, unlike the size checkboxes, which act only on checking. It is
        /// ignored while Load runs and is not routed through cButton1_Clicked.
        /// </summary>
        private void cCheckBox7_CheckChanged(bool Checked)
        {
            if (!loadfrom)
            {
                Selectoperafont.m_operanamecheck = Checked;
            }
        }

        /// <summary>
        /// Swatch for m_operaresulengcolor; same steps as comboBox1_Click.
        /// </summary>
        private void comboBox4_Click(object sender, EventArgs e)
        {
            if (!loadfrom)
            {
                ColorDialog theDialog = new ColorDialog();
                DialogResult result = theDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    System.Drawing.Color color = theDialog.Color;
                    comboBox4.BackColor = color;

                    // Same formatting: white, ARGB FFFFFFFF, prints as "FFFFFFFF", loses its alpha
                    // digits to become "FFFFFF", and is stored as "#FFFFFF".
                    string sColor = color.ToArgb().ToString("X02");
                    sColor = sColor.Substring(2);
                    sColor = sColor.Insert(0, "#");
                    Selectoperafont.m_operaresulengcolor = sColor;
                }
            }
        }
    }
}
