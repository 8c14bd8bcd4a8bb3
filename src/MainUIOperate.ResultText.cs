/*
 * Draws a vision operator's result text (OK, NG or any other string) and, if enabled, the
 * operator's name onto the Halcon display window that belongs to that operator. SelectString looks
 * the operator up in c_KTvision1.cloneobject.visionOperates and uses its OperateImnum as the Tag
 * to match. It then picks the layout user control for the current Project.Instance.FromType, finds
 * the HWindow_Final whose Tag equals that number, and picks a settings key naming the canvas
 * layout and the window. DispResult reads operasetstr with that key and either applies the stored
 * positions, colours and font sizes or, when m_operanamecheck is set, derives them from the window
 * width. Any exception along the way is reported through OutputMsg and logged instead of reaching
 * the caller.
 */
using ChoiceTech.Halcon.Control;
using ZenviNo;
using System;
using System.Drawing;
using System.Windows.Forms;
using static c_KTvisionTwo;

namespace ZenviNo
{
    public partial class MainUIOperate
    {


        /// <summary>
        /// 1、处理动态界面打印字符
        /// </summary>
        /// <param name="operaid">及时类型</param>
        /// <param name="resulestr">【出现】字符OK、NG</param>
        internal void SelectString(Control control, int operaid, string resulestr)
        {
            // The lookups, the scan and the drawing share one try block. A failed lookup, a
            // failure inside DispResult, or a HWindow_Final whose Tag is null (Tag.ToString() then
            // throws) stops the rest of the scan and lands in the catch below.
            try
            {
                // The operator's OperateImnum, as text, is what every window Tag is compared
                // against. Because both sides go through ToString(), a Tag holding the integer 2
                // and a Tag holding the string "2" both match an OperateImnum of 2.
                string operaid_id = c_KTvision1.cloneobject.visionOperates[operaid].OperateImnum.ToString();

                // The name is read once here and passed down unchanged, so every window drawn in
                // this call shows the same name.
                string operaname_str = c_KTvision1.cloneobject.visionOperates[operaid].Operatename;                //  拿到当前算子名称
                // The character count is only used by DispResult's automatic layout, where it sets
                // how far from the right edge the name starts.
                int operaname_lg = operaname_str.Length;

                // The layout type decides three things: which user control class must be present,
                // which table panel or panels hold the windows, and how the settings key is built
                // from the window tag.
                switch (Project.Instance.FromType)
                {
                    // FourGrid is served by C_OneImage with a single canvas. Every matching window
                    // therefore uses the key "1画布", whatever its tag.
                    case FromType.FourGrid:
                        #region 一个窗口
                        // The children of control are only checked to see whether the layout
                        // control is present. The windows themselves are read from the static
                        // M_instance of that class, not from con.
                        foreach (Control con in control.Controls)
                        {
                            // Types are compared by their full type-name strings, so only an exact
                            // class match counts; a subclass of C_OneImage would not be picked up.
                            if (con.GetType().ToString() == typeof(C_OneImage).ToString())
                            {
                                // Every window in the panel is checked. If several windows carry
                                // the same tag, each of them gets the text drawn.
                                foreach (Control con3 in C_OneImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    //  动态打印名称
                                    if (con3.GetType().ToString() == typeof(HWindow_Final).ToString() && (con3.Tag).ToString() == operaid_id)
                                    {
                                        // The layout key selects which entry of operasetstr
                                        // supplies positions, colours and font sizes for this
                                        // window.
                                        DispResult(con3, "1画布", operaid, resulestr, operaname_str, operaname_lg);
                                    }
                                }
                            }
                        }
                        #endregion
                        break;
                    // SevenGrid is served by C_TwoImage. Tag "1" gets the first-window key, and
                    // any other matching tag uses the second-window key.
                    case FromType.SevenGrid:
                        #region 二个窗口
                        foreach (Control con in control.Controls)
                        {
                            if (con.GetType().ToString() == typeof(C_TwoImage).ToString())
                            {
                                // Both windows of this layout sit in tableLayoutPanel1, so one
                                // panel scan covers either operator number.
                                foreach (Control con3 in C_TwoImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    //  动态打印名称
                                    if (con3.GetType().ToString() == typeof(HWindow_Final).ToString() && (con3.Tag).ToString() == operaid_id)
                                    {
                                        // The outer condition already forces the Tag to equal
                                        // operaid_id, so this test only chooses the key, not
                                        // whether drawing happens.
                                        if ((con3.Tag).ToString() == "1")
                                        {
                                            DispResult(con3, "2画布-1窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        else
                                        {
                                            DispResult(con3, "2画布-2窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        break;
                    // EightGrid is served by C_ThreeImage. The operator number picks the panel
                    // first: "1" scans tableLayoutPanel1, while "2" and "3" scan
                    // tableLayoutPanel2. Any other number draws nothing.
                    case FromType.EightGrid:
                        #region 三个窗口
                        foreach (Control con in control.Controls)
                        {
                            if (con.GetType().ToString() == typeof(C_ThreeImage).ToString())
                            {
                                //  第一个窗口
                                if (operaid_id == "1")
                                {
                                    // Only windows in tableLayoutPanel1 are considered for
                                    // operator number 1; a window tagged "1" placed in another
                                    // panel would not be found.
                                    foreach (Control con3 in C_ThreeImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        //  动态打印名称
                                        if (con3.GetType().ToString() == typeof(HWindow_Final).ToString() && (con3.Tag).ToString() == operaid_id)
                                        {
                                            DispResult(con3, "3画布-1窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                    }
                                }
                                //  第二个窗口
                                else if (operaid_id == "2")
                                {
                                    // Windows two and three share tableLayoutPanel2. The tag test
                                    // inside picks the right one of the two.
                                    foreach (Control con3 in C_ThreeImage.M_instance.tableLayoutPanel2.Controls)
                                    {
                                        //  第二个动态打印名称
                                        if (con3.GetType().ToString() == typeof(HWindow_Final).ToString() && (con3.Tag).ToString() == operaid_id)
                                        {
                                            DispResult(con3, "3画布-2窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                    }
                                }
                                //  第三个窗口
                                else if (operaid_id == "3")
                                {
                                    // Same panel as the second window; only the key differs, so
                                    // the two windows can have separate display settings.
                                    foreach (Control con3 in C_ThreeImage.M_instance.tableLayoutPanel2.Controls)
                                    {
                                        //  动态打印名称
                                        if (con3.GetType().ToString() == typeof(HWindow_Final).ToString() && (con3.Tag).ToString() == operaid_id)
                                        {
                                            DispResult(con3, "3画布-3窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        break;
                    // NineGrid is served by C_FourImage, with all four windows in
                    // tableLayoutPanel1. Tags "1" to "3" get their own keys, and anything else
                    // falls through to the fourth-window key.
                    case FromType.NineGrid:
                        #region 四个窗口
                        foreach (Control con in control.Controls)
                        {
                            if (con.GetType().ToString() == typeof(C_FourImage).ToString())
                            {
                                //  四个画布
                                foreach (Control con3 in C_FourImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    //  动态打印名称
                                    if (con3.GetType().ToString() == typeof(HWindow_Final).ToString() && (con3.Tag).ToString() == operaid_id)
                                    {
                                        // Because the tag already equals the operator number, the
                                        // key follows directly from OperateImnum; for example,
                                        // operator number 3 uses "4画布-3窗口".
                                        if ((con3.Tag).ToString() == "1")
                                        {
                                            DispResult(con3, "4画布-1窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        else if ((con3.Tag).ToString() == "2")
                                        {
                                            DispResult(con3, "4画布-2窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        else if ((con3.Tag).ToString() == "3")
                                        {
                                            DispResult(con3, "4画布-3窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        else
                                        {
                                            // Any tag other than "1", "2" or "3" ends here. For
                                            // example, an operator number of 7 that matches a
                                            // window tagged "7" still uses the "4画布-4窗口" settings.
                                            DispResult(con3, "4画布-4窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        break;
                    // ElevenGrid is served by C_SixImageo, with all six windows in one panel.
                    case FromType.ElevenGrid:
                        #region 六个窗口
                        foreach (Control con in control.Controls)
                        {
                            if (con.GetType().ToString() == typeof(C_SixImageo).ToString())
                            {
                                foreach (Control con3 in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                                {
                                    //  动态打印名称
                                    if (con3.GetType().ToString() == typeof(HWindow_Final).ToString() && (con3.Tag).ToString() == operaid_id)
                                    {
                                        // The tags "1" to "5" map to the keys "6画布1-1窗口" through
                                        // "6画布1-5窗口", one key per tag.
                                        if ((con3.Tag).ToString() == "1")
                                        {
                                            DispResult(con3, "6画布1-1窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        else if ((con3.Tag).ToString() == "2")
                                        {
                                            DispResult(con3, "6画布1-2窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        else if ((con3.Tag).ToString() == "3")
                                        {
                                            DispResult(con3, "6画布1-3窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        else if ((con3.Tag).ToString() == "4")
                                        {
                                            DispResult(con3, "6画布1-4窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        else if ((con3.Tag).ToString() == "5")
                                        {
                                            DispResult(con3, "6画布1-5窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        else
                                        {
                                            // As in the four-window layout, every tag outside "1"
                                            // to "5" lands on the sixth-window key.
                                            DispResult(con3, "6画布1-6窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        break;
                    // thirteenGrid is served by C_SixImaget, with windows spread over three
                    // panels: "1" in tableLayoutPanel3, "2" and "3" in tableLayoutPanel4, and "4"
                    // to "6" in tableLayoutPanel2. Operator numbers outside 1 to 6 draw nothing.
                    case FromType.thirteenGrid:
                        #region 六个窗口
                        foreach (Control con in control.Controls)
                        {
                            if (con.GetType().ToString() == typeof(C_SixImaget).ToString())
                            {
                                //  第一个窗口
                                if (operaid_id == "1")
                                {
                                    // Only tableLayoutPanel3 is searched for operator number 1.
                                    foreach (Control con3 in C_SixImaget.M_instance.tableLayoutPanel3.Controls)
                                    {
                                        //  动态打印名称
                                        if (con3.GetType().ToString() == typeof(HWindow_Final).ToString() && (con3.Tag).ToString() == operaid_id)
                                        {
                                            DispResult(con3, "6画布2-1窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                    }
                                }
                                //  第二个窗口
                                else if (operaid_id == "2" || operaid_id == "3")
                                {
                                    // A window is drawn only if its tag is "2" or "3" and it sits
                                    // in tableLayoutPanel4; this branch has no catch-all key.
                                    foreach (Control con3 in C_SixImaget.M_instance.tableLayoutPanel4.Controls)
                                    {
                                        //  第二个动态打印名称
                                        if (con3.GetType().ToString() == typeof(HWindow_Final).ToString() && (con3.Tag).ToString() == operaid_id)
                                        {
                                            if ((con3.Tag).ToString() == "2")
                                            {
                                                DispResult(con3, "6画布2-2窗口", operaid, resulestr, operaname_str, operaname_lg);
                                            }
                                            else if ((con3.Tag).ToString() == "3")
                                            {
                                                DispResult(con3, "6画布2-3窗口", operaid, resulestr, operaname_str, operaname_lg);
                                            }
                                        }
                                    }
                                }
                                //  第三个窗口
                                else if (operaid_id == "4" || operaid_id == "5" || operaid_id == "6")
                                {
                                    // Operator numbers 4, 5 and 6 are looked for only in
                                    // tableLayoutPanel2, and each gets its own "6画布2-n窗口" key.
                                    foreach (Control con3 in C_SixImaget.M_instance.tableLayoutPanel2.Controls)
                                    {
                                        //  动态打印名称
                                        if (con3.GetType().ToString() == typeof(HWindow_Final).ToString() && (con3.Tag).ToString() == operaid_id)
                                        {
                                            if ((con3.Tag).ToString() == "4")
                                            {
                                                DispResult(con3, "6画布2-4窗口", operaid, resulestr, operaname_str, operaname_lg);
                                            }
                                            else if ((con3.Tag).ToString() == "5")
                                            {
                                                DispResult(con3, "6画布2-5窗口", operaid, resulestr, operaname_str, operaname_lg);
                                            }
                                            else if ((con3.Tag).ToString() == "6")
                                            {
                                                DispResult(con3, "6画布2-6窗口", operaid, resulestr, operaname_str, operaname_lg);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        break;
                    // sixteenGrid is served by C_NineImage, with all nine windows in
                    // tableLayoutPanel1. Unlike the four- and six-window cases, there is no
                    // catch-all key: a matching tag outside "1" to "9" draws nothing.
                    case FromType.sixteenGrid:
                        #region 九个窗口
                        foreach (Control con in control.Controls)
                        {
                            if (con.GetType().ToString() == typeof(C_NineImage).ToString())
                            {
                                // One scan covers all nine windows; the chain below only turns the
                                // tag into its key.
                                foreach (Control con3 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    //  动态打印名称
                                    if (con3.GetType().ToString() == typeof(HWindow_Final).ToString() && (con3.Tag).ToString() == operaid_id)
                                    {
                                        //第一个名称窗口
                                        if ((con3.Tag).ToString() == "1")
                                        {
                                            // Each tag maps one to one to "9画布-n窗口", so tag "1"
                                            // reads the "9画布-1窗口" settings.
                                            DispResult(con3, "9画布-1窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        //第二个名称窗口
                                        else if ((con3.Tag).ToString() == "2")
                                        {
                                            DispResult(con3, "9画布-2窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        //第三个名称窗口
                                        else if ((con3.Tag).ToString() == "3")
                                        {
                                            DispResult(con3, "9画布-3窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        //第四个名称窗口
                                        else if ((con3.Tag).ToString() == "4")
                                        {
                                            DispResult(con3, "9画布-4窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        //第五个名称窗口
                                        else if ((con3.Tag).ToString() == "5")
                                        {
                                            DispResult(con3, "9画布-5窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        //第六个名称窗口
                                        else if ((con3.Tag).ToString() == "6")
                                        {
                                            DispResult(con3, "9画布-6窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        //第七个名称窗口
                                        else if ((con3.Tag).ToString() == "7")
                                        {
                                            DispResult(con3, "9画布-7窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        //第八个名称窗口
                                        else if ((con3.Tag).ToString() == "8")
                                        {
                                            DispResult(con3, "9画布-8窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                        //第9个名称窗口
                                        else if ((con3.Tag).ToString() == "9")
                                        {
                                            // The last tag handled is "9"; a tag such as "10"
                                            // matches none of these tests and is skipped silently.
                                            DispResult(con3, "9画布-9窗口", operaid, resulestr, operaname_str, operaname_lg);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        break;
                    // Any other layout type leaves every window unchanged and shows no message.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The red status message is shown before the exception is logged, so the operator
                // sees the failure even if logging itself throws.
                c_KTvision1.OutputMsg("显示异常！", Color.Red);

                // The full exception goes to the error log, while the status message stays
                // generic.
                Log.SaveError(ex);
            }
        }

        /// <summary>
        /// 按画布设置在窗口中打印结果字符与算子名称
        /// </summary>
        private void DispResult(Control con3, string setkey, int operaid, string resulestr, string operaname_str, int operaname_lg)
        {
            // The settings entry for setkey is read again for each value, so it must exist for the
            // layout and window in use. When m_operanamecheck is false, stored positions, colours
            // and font sizes are used; when it is true, everything is derived from con3.Width
            // below.
            if (c_KTvision1.cloneobject.operasetstr[setkey].m_operanamecheck == false)
            {
                // Only the exact strings "NG" and "OK" get the configured NG and OK colours. Other
                // text, for example "ng" or an empty string, goes to the yellow branch.
                if (resulestr == "NG")
                {
                    ((HWindow_Final)con3).Dispstr(c_KTvision1.cloneobject.operasetstr[setkey].m_operanameorignex,
                        c_KTvision1.cloneobject.operasetstr[setkey].m_operanameorigney,
                        c_KTvision1.cloneobject.operasetstr[setkey].m_operanamengcolor,
                        c_KTvision1.cloneobject.operasetstr[setkey].m_operanamefontsize, "仿宋", resulestr);
                    // The result text is drawn in every case, but the operator name only when this
                    // operator's Showname is set. Here the result uses the m_operaname* position
                    // and size, while the name uses the m_operaresule* position, colour and size.
                    if (c_KTvision1.cloneobject.visionOperates[operaid].Showname)
                    {
                        ((HWindow_Final)con3).Dispstr(c_KTvision1.cloneobject.operasetstr[setkey].m_operaresuleorignex,
                            c_KTvision1.cloneobject.operasetstr[setkey].m_operaresuleorigney,
                            c_KTvision1.cloneobject.operasetstr[setkey].m_operaresulengcolor,
                            c_KTvision1.cloneobject.operasetstr[setkey].m_operaresulefontsize, "仿宋", operaname_str);
                    }
                }
                else if (resulestr == "OK")
                {
                    ((HWindow_Final)con3).Dispstr(c_KTvision1.cloneobject.operasetstr[setkey].m_operanameorignex,
                        c_KTvision1.cloneobject.operasetstr[setkey].m_operanameorigney,
                        c_KTvision1.cloneobject.operasetstr[setkey].m_operanameokcolor,
                        c_KTvision1.cloneobject.operasetstr[setkey].m_operanamefontsize, "仿宋", resulestr);
                    // Mirrors the NG branch, with the stored OK colours replacing the NG colours
                    // for both strings.
                    if (c_KTvision1.cloneobject.visionOperates[operaid].Showname)
                    {
                        ((HWindow_Final)con3).Dispstr(c_KTvision1.cloneobject.operasetstr[setkey].m_operaresuleorignex,
                            c_KTvision1.cloneobject.operasetstr[setkey].m_operaresuleorigney,
                            c_KTvision1.cloneobject.operasetstr[setkey].m_operaresuleokcolor,
                            c_KTvision1.cloneobject.operasetstr[setkey].m_operaresulefontsize, "仿宋", operaname_str);
                    }
                }
                else
                {
                    ((HWindow_Final)con3).Dispstr(c_KTvision1.cloneobject.operasetstr[setkey].m_operanameorignex,
                        c_KTvision1.cloneobject.operasetstr[setkey].m_operanameorigney,
                        "yellow", c_KTvision1.cloneobject.operasetstr[setkey].m_operanamefontsize, "仿宋", resulestr);
                    // For results other than OK and NG, the stored colours are ignored and both
                    // strings are drawn in "yellow". The positions and font sizes still come from
                    // the settings entry.
                    if (c_KTvision1.cloneobject.visionOperates[operaid].Showname)
                    {
                        ((HWindow_Final)con3).Dispstr(c_KTvision1.cloneobject.operasetstr[setkey].m_operaresuleorignex,
                            c_KTvision1.cloneobject.operasetstr[setkey].m_operaresuleorigney,
                            "yellow", c_KTvision1.cloneobject.operasetstr[setkey].m_operaresulefontsize, "仿宋", operaname_str);
                    }
                }

            }
            else
            {
                // The automatic layout puts the result at coordinates (2, 2) with a font size of
                // con3.Width / 15 in integer division. For example, a width of 450 gives 30, and a
                // width below 15 gives 0.
                if (resulestr == "NG")
                {
                    ((HWindow_Final)con3).Dispstr(2, 2, "red", con3.Width / 15, "仿宋", resulestr);
                    // The name's second coordinate is Width - (Width / 12) * name length. For a
                    // width of 600 and a 4-character name this is 600 - 50 * 4 = 400. With a
                    // 13-character name it becomes 600 - 650 = -50. The name uses the same Width /
                    // 15 font size as the result.
                    if (c_KTvision1.cloneobject.visionOperates[operaid].Showname)
                    {
                        ((HWindow_Final)con3).Dispstr(2, con3.Width - (con3.Width / 12) * operaname_lg, "red", con3.Width / 15, "仿宋", operaname_str);
                    }

                }
                else if (resulestr == "OK")
                {
                    ((HWindow_Final)con3).Dispstr(2, 2, "green", con3.Width / 15, "仿宋", resulestr);
                    // Same layout arithmetic as the NG branch, with both strings drawn in "green".
                    if (c_KTvision1.cloneobject.visionOperates[operaid].Showname)
                    {
                        ((HWindow_Final)con3).Dispstr(2, con3.Width - (con3.Width / 12) * operaname_lg, "green", con3.Width / 15, "仿宋", operaname_str);
                    }

                }
                else
                {
                    ((HWindow_Final)con3).Dispstr(2, 2, "yellow", con3.Width / 15, "仿宋", resulestr);
                    // Any result other than exactly "OK" or "NG" uses the automatic positions in
                    // "yellow", and the name again follows Showname.
                    if (c_KTvision1.cloneobject.visionOperates[operaid].Showname)
                    {
                        ((HWindow_Final)con3).Dispstr(2, con3.Width - (con3.Width / 12) * operaname_lg, "yellow", con3.Width / 15, "仿宋", operaname_str);
                    }

                }

            }
        }

    }
}
