/*
 * Picks which image layout fills the vision screen's panel1 and sends inspection images to the
 * Halcon windows inside that layout. SelecImagewin chooses one layout's M_instance, or the single
 * hWindow_Final1, from the project's FromType and the screen's UNbinding flag, then docks it into
 * panel1. For most FromType values, the other three methods take a container control, check that
 * it holds a known layout type, and then walk the tableLayoutPanel children of the layout that
 * matches Project.Instance.FromType. SelectHWshowImage draws an image into the window whose Tag
 * equals a job name, ClearSelectWindow clears that window before drawing, and ClearWindow blanks
 * every window of the layout. The display methods read FromType again on each call rather than
 * looking at what panel1 holds, so SelecImagewin should have run for the current FromType first;
 * otherwise images go to a layout that is not on screen.
 */
using ChoiceTech.Halcon.Control;
using HalconDotNet;
using ZenviNo;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenviNo
{
    public partial class MainUIOperate
    {
        /// <summary>
        /// The vision screen: SelecImagewin puts the layout into its panel1, and SelectHWshowImage
        /// prints its error message on it.
        /// </summary>
        C_KTvision c_KTvision;

        /// <summary>
        /// Keeps the screen passed in. SelecImagewin and the error path of SelectHWshowImage reach
        /// panel1, hWindow_Final1, UNbinding and OutputMsg through it, so it must not be null when
        /// those run.
        /// </summary>
        public MainUIOperate(C_KTvision c_KTvision )
        {
            this.c_KTvision = c_KTvision;
        }

        /// <summary>
        /// Puts into panel1 of the vision screen the layout control of Project.Instance.FromType,
        /// docked to fill, or the single window hWindow_Final1 when unbound (UNbinding, UN) or
        /// for OneT, whose images go to the direct window children of panel1.
        /// </summary>
        public void SelecImagewin()
        {
            // Each case takes the M_instance of one layout type; the switch always assigns win, so
            // it is set before use below.
            Control win;
            // UNbinding overrides the project setting: when it is true, the switch sees
            // FromType.UN, which has no case of its own and falls to default. Example:
            // FromType.Four with UNbinding true puts hWindow_Final1 on screen, not C_FourImage.
            switch (c_KTvision.UNbinding ? FromType.UN : Project.Instance.FromType)
            {
                case FromType.One: win = C_OneImage.M_instance; break;
                case FromType.Two: win = C_TwoImage.M_instance; break;
                case FromType.Three: win = C_ThreeImage.M_instance; break;
                case FromType.Four: win = C_FourImage.M_instance; break;
                case FromType.Six: win = C_SixImageo.M_instance; break;
                case FromType.SixT: win = C_SixImaget.M_instance; break;
                case FromType.Nine: win = C_NineImage.M_instance; break;
                case FromType.Twelve: win = C_TwelveImage.M_instance; break;
                // Default covers UN, OneT and any other FromType value without a layout case; all
                // of them share the one window hWindow_Final1.
                default: win = c_KTvision.hWindow_Final1; break;
            }
            // Emptying panel1 first leaves the control added below as its only child, so layouts
            // never stack. Controls.Clear only removes the old control and does not dispose it.
            c_KTvision.panel1.Controls.Clear();
            // Fill makes the chosen control take the whole client area of panel1, whatever its
            // designed size.
            win.Dock = DockStyle.Fill;
            c_KTvision.panel1.Controls.Add(win);
        }

         /// <summary>
         /// Shows img in the window of the current layout whose Tag text equals jobname; control is
         /// the container that should hold the layout, such as panel1 filled by SelecImagewin.
         /// Nothing is drawn if control holds none of the eight layout types, if no window Tag
         /// matches, or if FromType has no case here, as with UN. Exceptions do not reach the
         /// caller; they are reported and logged in the catch at the end.
         /// </summary>
         public void SelectHWshowImage(Control control, HImage img, string jobname)
        {
            // The try wraps the whole switch, so any failure in any branch ends the call at the
            // catch below. This includes a scanned window whose Tag is null.
            try
            {

                #region 选中显示

                // The job name is compared as text with each window's Tag.ToString(), so Tags
                // stored as numbers still match. Example: a Tag holding the int 2 gives "2" and
                // matches jobname "2".
                string jobnames = jobname;
                // Only the project FromType picks the branch; UNbinding plays no part here, unlike
                // in SelecImagewin.
                switch (Project.Instance.FromType)
                {
                    
                    // One-channel layout: every HWindow_Final in C_OneImage's tableLayoutPanel1
                    // whose Tag matches gets the image, so two windows sharing a Tag both show it.
                    case FromType.One:
                        #region 一通道选中显示
                        // The outer loop only checks that control contains some layout. The
                        // windows searched always come from the singleton of this FromType case,
                        // whichever of the eight layout types was found. If control held two
                        // layout children, the inner search and the drawing would run twice.
                        foreach (Control item in control.Controls)
                        {
                            // Type names are compared as full strings, so only these exact classes
                            // pass; a subclass or a type in another namespace fails the test.
                            if (item.GetType().ToString() == "ZenviNo.C_OneImage" || item.GetType().ToString() == "ZenviNo.C_TwoImage" || item.GetType().ToString() == "ZenviNo.C_ThreeImage" || item.GetType().ToString() == "ZenviNo.C_FourImage" ||
                          item.GetType().ToString() == "ZenviNo.C_SixImageo" || item.GetType().ToString() == "ZenviNo.C_SixImaget" || item.GetType().ToString() == "ZenviNo.C_NineImage" || item.GetType().ToString() == "ZenviNo.C_TwelveImage")
                            {
                                // Only direct children of tableLayoutPanel1 are visited, so a
                                // window nested in another container inside a cell is not found.
                                foreach (Control z in C_OneImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    // The type test comes first and && short-circuits, so Tag is
                                    // read only on HWindow_Final children. Each such window must
                                    // have a non-null Tag, or ToString throws into the catch.
                                    if (z.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final"&& z.Tag.ToString()== jobnames)
                                    {
                                        ((HWindow_Final)z).HobjectToHimage(img);
                                    }

                                }
                            }

                        }
                        break;
                    #endregion
                    // Two-channel layout: the same search as One, over C_TwoImage's
                    // tableLayoutPanel1.
                    case FromType.Two:
                        #region 二通道选中显示

                        foreach (Control item1 in control.Controls)
                        {
                            if (item1.GetType().ToString() == "ZenviNo.C_OneImage" || item1.GetType().ToString() == "ZenviNo.C_TwoImage" || item1.GetType().ToString() == "ZenviNo.C_ThreeImage" || item1.GetType().ToString() == "ZenviNo.C_FourImage" ||
                          item1.GetType().ToString() == "ZenviNo.C_SixImageo" || item1.GetType().ToString() == "ZenviNo.C_SixImaget" || item1.GetType().ToString() == "ZenviNo.C_NineImage" || item1.GetType().ToString() == "ZenviNo.C_TwelveImage")
                            {
                                foreach (Control j in C_TwoImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                    {
                                        ((HWindow_Final)j).HobjectToHimage(img);
                                    }

                                }
                            }

                        }
                        break;


                     #endregion
                    // The three-channel layout splits its windows over two panels. Job "1" is
                    // looked for only in tableLayoutPanel1, and every other job name only in
                    // tableLayoutPanel2. Example: jobname "3" scans tableLayoutPanel2 alone, so a
                    // window tagged "3" sitting in tableLayoutPanel1 would not be found.
                    case FromType.Three:
                        #region 三通道选中显示

                        foreach (Control item2 in control.Controls)
                        {
                            if (item2.GetType().ToString() == "ZenviNo.C_OneImage" || item2.GetType().ToString() == "ZenviNo.C_TwoImage" || item2.GetType().ToString() == "ZenviNo.C_ThreeImage" || item2.GetType().ToString() == "ZenviNo.C_FourImage" ||
                          item2.GetType().ToString() == "ZenviNo.C_SixImageo" || item2.GetType().ToString() == "ZenviNo.C_SixImaget" || item2.GetType().ToString() == "ZenviNo.C_NineImage" || item2.GetType().ToString() == "ZenviNo.C_TwelveImage")
                            {
                                // This needs the exact string "1"; values such as " 1" or "01"
                                // take the else branch.
                                if (jobnames == "1")
                                {
                                    foreach (Control j in C_ThreeImage.M_instance.tableLayoutPanel1.Controls)
                                    {
                                        if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                        {
                                            ((HWindow_Final)j).HobjectToHimage(img);
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (Control j in C_ThreeImage.M_instance.tableLayoutPanel2.Controls)
                                    {
                                        if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                        {
                                            ((HWindow_Final)j).HobjectToHimage(img);
                                        }
                                    }
                                }


                            }

                        }
                        break;

                     #endregion
                    // Four-channel layout: all its windows are searched in C_FourImage's
                    // tableLayoutPanel1.
                    case FromType.Four:
                        #region 四通道选中显示
                        foreach (Control item3 in control.Controls)
                        {
                            if (item3.GetType().ToString() == "ZenviNo.C_OneImage" || item3.GetType().ToString() == "ZenviNo.C_TwoImage" || item3.GetType().ToString() == "ZenviNo.C_ThreeImage" || item3.GetType().ToString() == "ZenviNo.C_FourImage" ||
                          item3.GetType().ToString() == "ZenviNo.C_SixImageo" || item3.GetType().ToString() == "ZenviNo.C_SixImaget" || item3.GetType().ToString() == "ZenviNo.C_NineImage" || item3.GetType().ToString() == "ZenviNo.C_TwelveImage")
                            {
                                foreach (Control j in C_FourImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                    {
                                        ((HWindow_Final)j).HobjectToHimage(img);
                                    }

                                }
                            }

                        }
                        break;
                    #endregion


                    // Six uses the single tableLayoutPanel1 of C_SixImageo; the other six-window
                    // layout, SixT, is split over three panels below.
                    case FromType.Six:
                        #region 六通道选中显示
                        foreach (Control item4 in control.Controls)
                        {
                            if (item4.GetType().ToString() == "ZenviNo.C_OneImage" || item4.GetType().ToString() == "ZenviNo.C_TwoImage" || item4.GetType().ToString() == "ZenviNo.C_ThreeImage" || item4.GetType().ToString() == "ZenviNo.C_FourImage" ||
                          item4.GetType().ToString() == "ZenviNo.C_SixImageo" || item4.GetType().ToString() == "ZenviNo.C_SixImaget" || item4.GetType().ToString() == "ZenviNo.C_NineImage" || item4.GetType().ToString() == "ZenviNo.C_TwelveImage")
                            {
                                foreach (Control j in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                                {
                                    if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                    {
                                        ((HWindow_Final)j).HobjectToHimage(img);
                                    }

                                }
                            }

                        }
                        break;
                    #endregion
                    // SixT maps job names to panels: "1" to tableLayoutPanel3, "2" and "3" to
                    // tableLayoutPanel4, and "4", "5" and "6" to tableLayoutPanel2. Any other
                    // name, such as "7", matches no branch, so nothing is drawn and no message is
                    // shown.
                    case FromType.SixT:
                        #region 六通道选中显示
                        foreach (Control item5 in control.Controls)
                        {
                            if (item5.GetType().ToString() == "ZenviNo.C_OneImage" || item5.GetType().ToString() == "ZenviNo.C_TwoImage" || item5.GetType().ToString() == "ZenviNo.C_ThreeImage" || item5.GetType().ToString() == "ZenviNo.C_FourImage" ||
                          item5.GetType().ToString() == "ZenviNo.C_SixImageo" || item5.GetType().ToString() == "ZenviNo.C_SixImaget" || item5.GetType().ToString() == "ZenviNo.C_NineImage" || item5.GetType().ToString() == "ZenviNo.C_TwelveImage")
                            {
                                if (jobnames == "1")
                                {
                                    foreach (Control j in C_SixImaget.M_instance.tableLayoutPanel3.Controls)
                                    {
                                        if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                        {
                                            ((HWindow_Final)j).HobjectToHimage(img);
                                        }
                                    }

                                }
                                else if (jobnames == "2" || jobnames == "3")
                                {
                                    foreach (Control j in C_SixImaget.M_instance.tableLayoutPanel4.Controls)
                                    {
                                        if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                        {
                                            ((HWindow_Final)j).HobjectToHimage(img);
                                        }
                                    }
                                }
                                else if (jobnames == "4" || jobnames == "5" || jobnames == "6")
                                {
                                    foreach (Control j in C_SixImaget.M_instance.tableLayoutPanel2.Controls)
                                    {
                                        if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                        {
                                            ((HWindow_Final)j).HobjectToHimage(img);
                                        }
                                    }
                                }


                            }

                        }
                        break;
                    #endregion


                    // Nine-channel layout: search over C_NineImage's single tableLayoutPanel1.
                    case FromType.Nine:
                        #region 九通道选中显示
                        foreach (Control item6 in control.Controls)
                        {
                            if (item6.GetType().ToString() == "ZenviNo.C_OneImage" || item6.GetType().ToString() == "ZenviNo.C_TwoImage" || item6.GetType().ToString() == "ZenviNo.C_ThreeImage" || item6.GetType().ToString() == "ZenviNo.C_FourImage" ||
                          item6.GetType().ToString() == "ZenviNo.C_SixImageo" || item6.GetType().ToString() == "ZenviNo.C_SixImaget" || item6.GetType().ToString() == "ZenviNo.C_NineImage" || item6.GetType().ToString() == "ZenviNo.C_TwelveImage")
                            {
                                foreach (Control j in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                    {
                                        ((HWindow_Final)j).HobjectToHimage(img);
                                    }

                                }
                            }

                        }
                        break;

                    #endregion
                    // Twelve searches C_TwelveImage's single tableLayoutPanel1. C_TwelveImage is
                    // in this method's list of layout types, so the branch runs when control holds
                    // that layout.
                    case FromType.Twelve:
                        #region 十二通道选中显示

                        // Of the display methods, only this one handles Twelve: ClearSelectWindow
                        // and ClearWindow have no case for it. SelecImagewin puts its layout on
                        // the screen.
                        foreach (Control item7 in control.Controls)
                        {
                            if (item7.GetType().ToString() == "ZenviNo.C_OneImage" || item7.GetType().ToString() == "ZenviNo.C_TwoImage" || item7.GetType().ToString() == "ZenviNo.C_ThreeImage" || item7.GetType().ToString() == "ZenviNo.C_FourImage" ||
                          item7.GetType().ToString() == "ZenviNo.C_SixImageo" || item7.GetType().ToString() == "ZenviNo.C_SixImaget" || item7.GetType().ToString() == "ZenviNo.C_NineImage" || item7.GetType().ToString() == "ZenviNo.C_TwelveImage")
                            {
                                foreach (Control j in C_TwelveImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                    {
                                        ((HWindow_Final)j).HobjectToHimage(img);
                                    }
                                }
                            }

                        }
                        break;


                    #endregion

                    // OneT ignores jobname and makes no layout type test. Every direct
                    // HWindow_Final child of control gets img, whatever its Tag.
                    case FromType.OneT:
                        #region 单通道多拍选中显示

                        foreach (Control item1 in control.Controls)
                        {
                            // Only direct children count here; windows inside a nested container
                            // are skipped.
                            if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" )
                            {
                              ((HWindow_Final)item1).HobjectToHimage(img);
                            }
                        }
                        break;


                     #endregion




                }




                #endregion
            }
            catch (Exception ex)
            {
                // Reports a fixed message in red through the screen's OutputMsg, then passes the
                // exception to Log.SaveError. The method then returns normally, so the caller sees
                // no exception.
                c_KTvision.OutputMsg("选择显示异常！", Color.Red);
                Log.SaveError(ex);
            }
        }
        /// <summary>
        /// 选择显示图像
        /// </summary>
        /// <param name="control"></param>
        /// <param name="img"></param>
        public void ClearSelectWindow(Control control, HImage img, string Visionoperateid)
        {

            // Same routing as SelectHWshowImage, with Visionoperateid in the role of jobname, but
            // ClearWindow runs on each matched window before HobjectToHimage. There is no
            // try/catch here, so a null Tag on a scanned HWindow_Final, or an exception from the
            // window calls, reaches the caller.
            string jobnames = Visionoperateid;
            #region 选中显示

            // This method's list of layout types leaves out C_TwelveImage, so when control holds
            // only that layout, no branch below clears or draws anything.
            switch (Project.Instance.FromType)
            {
                case FromType.One:
                    #region 一通道选中显示
                    foreach (Control item in control.Controls)
                    {
                        if (item.GetType().ToString() == "ZenviNo.C_OneImage" || item.GetType().ToString() == "ZenviNo.C_TwoImage" || item.GetType().ToString() == "ZenviNo.C_ThreeImage" || item.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item.GetType().ToString() == "ZenviNo.C_SixImageo" || item.GetType().ToString() == "ZenviNo.C_SixImaget" || item.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            // As in SelectHWshowImage, the windows come from the FromType case's
                            // singleton, not from the layout found in control.
                            foreach (Control z in C_OneImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                // Only windows whose Tag matches exactly are cleared and redrawn;
                                // the layout's other windows keep what they show.
                                if (z.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && z.Tag.ToString() == jobnames)
                                {
                                    ((HWindow_Final)z).ClearWindow();
                                    ((HWindow_Final)z).HobjectToHimage(img);
                                }

                            }
                        }

                    }
                    break;
                #endregion
                // Two-channel layout: the same clear and draw over C_TwoImage's tableLayoutPanel1.
                case FromType.Two:
                    #region 二通道选中显示

                    foreach (Control item1 in control.Controls)
                    {
                        if (item1.GetType().ToString() == "ZenviNo.C_OneImage" || item1.GetType().ToString() == "ZenviNo.C_TwoImage" || item1.GetType().ToString() == "ZenviNo.C_ThreeImage" || item1.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item1.GetType().ToString() == "ZenviNo.C_SixImageo" || item1.GetType().ToString() == "ZenviNo.C_SixImaget" || item1.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            foreach (Control j in C_TwoImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                {
                                    ((HWindow_Final)j).ClearWindow();
                                    ((HWindow_Final)j).HobjectToHimage(img);
                                }

                            }
                        }

                    }
                    break;


                 #endregion
                case FromType.Three:
                    #region 三通道选中显示

                    foreach (Control item2 in control.Controls)
                    {
                        if (item2.GetType().ToString() == "ZenviNo.C_OneImage" || item2.GetType().ToString() == "ZenviNo.C_TwoImage" || item2.GetType().ToString() == "ZenviNo.C_ThreeImage" || item2.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item2.GetType().ToString() == "ZenviNo.C_SixImageo" || item2.GetType().ToString() == "ZenviNo.C_SixImaget" || item2.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            // Same split as in SelectHWshowImage: "1" goes to tableLayoutPanel1
                            // and any other name to tableLayoutPanel2.
                            if (jobnames == "1")
                            {
                                foreach (Control j in C_ThreeImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                    {
                                        ((HWindow_Final)j).ClearWindow();
                                        ((HWindow_Final)j).HobjectToHimage(img);
                                    }

                                }
                            }
                            else
                            {
                                foreach (Control j in C_ThreeImage.M_instance.tableLayoutPanel2.Controls)
                                {
                                    if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                    {
                                        ((HWindow_Final)j).ClearWindow();
                                        ((HWindow_Final)j).HobjectToHimage(img);
                                    }
                                }
                            }
                        }

                    }
                    break;

                 #endregion
                // Four-channel layout: clear and draw in C_FourImage's tableLayoutPanel1.
                case FromType.Four:
                    #region 四通道选中显示
                    foreach (Control item3 in control.Controls)
                    {
                        if (item3.GetType().ToString() == "ZenviNo.C_OneImage" || item3.GetType().ToString() == "ZenviNo.C_TwoImage" || item3.GetType().ToString() == "ZenviNo.C_ThreeImage" || item3.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item3.GetType().ToString() == "ZenviNo.C_SixImageo" || item3.GetType().ToString() == "ZenviNo.C_SixImaget" || item3.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            foreach (Control j in C_FourImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                {
                                    ((HWindow_Final)j).ClearWindow();
                                    ((HWindow_Final)j).HobjectToHimage(img);
                                }

                            }
                        }

                    }
                    break;
                #endregion


                // Six-channel layout: clear and draw in C_SixImageo's tableLayoutPanel1.
                case FromType.Six:
                    #region 六通道选中显示
                    foreach (Control item4 in control.Controls)
                    {
                        if (item4.GetType().ToString() == "ZenviNo.C_OneImage" || item4.GetType().ToString() == "ZenviNo.C_TwoImage" || item4.GetType().ToString() == "ZenviNo.C_ThreeImage" || item4.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item4.GetType().ToString() == "ZenviNo.C_SixImageo" || item4.GetType().ToString() == "ZenviNo.C_SixImaget" || item4.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            foreach (Control j in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                {
                                    ((HWindow_Final)j).ClearWindow();
                                    ((HWindow_Final)j).HobjectToHimage(img);
                                }
                            }
                        }

                    }
                    break;
                #endregion
                case FromType.SixT:
                    #region 六通道选中显示
                    foreach (Control item5 in control.Controls)
                    {
                        if (item5.GetType().ToString() == "ZenviNo.C_OneImage" || item5.GetType().ToString() == "ZenviNo.C_TwoImage" || item5.GetType().ToString() == "ZenviNo.C_ThreeImage" || item5.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item5.GetType().ToString() == "ZenviNo.C_SixImageo" || item5.GetType().ToString() == "ZenviNo.C_SixImaget" || item5.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            // Same job-to-panel mapping as SelectHWshowImage; names other than "1"
                            // to "6" clear nothing and draw nothing.
                            if (jobnames == "1")
                            {
                                foreach (Control j in C_SixImaget.M_instance.tableLayoutPanel3.Controls)
                                {
                                    if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                    {
                                        ((HWindow_Final)j).ClearWindow();
                                        ((HWindow_Final)j).HobjectToHimage(img);
                                    }
                                }

                            }
                            else if (jobnames == "2" || jobnames == "3")
                            {
                                foreach (Control j in C_SixImaget.M_instance.tableLayoutPanel4.Controls)
                                {
                                    if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                    {
                                        ((HWindow_Final)j).ClearWindow();
                                        ((HWindow_Final)j).HobjectToHimage(img);
                                    }
                                }
                            }
                            else if (jobnames == "4" || jobnames == "5" || jobnames == "6")
                            {
                                foreach (Control j in C_SixImaget.M_instance.tableLayoutPanel2.Controls)
                                {
                                    if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                    {
                                        ((HWindow_Final)j).ClearWindow();
                                        ((HWindow_Final)j).HobjectToHimage(img);
                                    }
                                }
                            }


                        }

                    }
                    break;
                #endregion


                // Nine-channel layout: clear and draw in C_NineImage's tableLayoutPanel1.
                case FromType.Nine:
                    #region 九通道选中显示
                    foreach (Control item6 in control.Controls)
                    {
                        if (item6.GetType().ToString() == "ZenviNo.C_OneImage" || item6.GetType().ToString() == "ZenviNo.C_TwoImage" || item6.GetType().ToString() == "ZenviNo.C_ThreeImage" || item6.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item6.GetType().ToString() == "ZenviNo.C_SixImageo" || item6.GetType().ToString() == "ZenviNo.C_SixImaget" || item6.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            foreach (Control j in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && j.Tag.ToString() == jobnames)
                                {
                                    ((HWindow_Final)j).ClearWindow();
                                    ((HWindow_Final)j).HobjectToHimage(img);
                                }
                            }
                        }

                    }
                    break;

                #endregion

                // Like the OneT branch of SelectHWshowImage, this does not read Visionoperateid.
                // Every direct HWindow_Final child of control is cleared and then given img.
                case FromType.OneT:
                    #region 单通道多拍选中显示

                    foreach (Control item1 in control.Controls)
                    {
                        if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                        {
                            ((HWindow_Final)item1).ClearWindow();
                            ((HWindow_Final)item1).HobjectToHimage(img);
                        }
                    }
                    break;


                 #endregion




            }




            #endregion
        }
        /// <summary>
        /// Blanks every HWindow_Final of the current FromType's layout, with no Tag filter and no
        /// image drawn afterwards. It acts only when control contains one of the seven listed
        /// layout types. FromType values without a case here, OneT among them, leave every window
        /// as it is. Nothing is caught, so an exception from a window's ClearWindow reaches the
        /// caller.
        /// </summary>
        public void ClearWindow(Control control)
        {
            #region 选中显示

            // As in the other display methods, only the project FromType picks the branch;
            // UNbinding plays no part.
            switch (Project.Instance.FromType)
            {
                case FromType.One:
                    #region 一通道选中显示
                    foreach (Control item in control.Controls)
                    {
                        if (item.GetType().ToString() == "ZenviNo.C_OneImage" || item.GetType().ToString() == "ZenviNo.C_TwoImage" || item.GetType().ToString() == "ZenviNo.C_ThreeImage" || item.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item.GetType().ToString() == "ZenviNo.C_SixImageo" || item.GetType().ToString() == "ZenviNo.C_SixImaget" || item.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            // One-channel layout: clears every window of C_OneImage's
                            // tableLayoutPanel1.
                            foreach (Control z in C_OneImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                // There is no Tag test here, so windows with a null Tag are
                                // cleared without error.
                                if (z.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    ((HWindow_Final)z).ClearWindow();
                                }
                            }
                        }
                    }
                    break;
                #endregion
                // Two-channel layout: clears every window of C_TwoImage's tableLayoutPanel1.
                case FromType.Two:
                    #region 二通道选中显示

                    foreach (Control item1 in control.Controls)
                    {
                        if (item1.GetType().ToString() == "ZenviNo.C_OneImage" || item1.GetType().ToString() == "ZenviNo.C_TwoImage" || item1.GetType().ToString() == "ZenviNo.C_ThreeImage" || item1.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item1.GetType().ToString() == "ZenviNo.C_SixImageo" || item1.GetType().ToString() == "ZenviNo.C_SixImaget" || item1.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            foreach (Control j in C_TwoImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    ((HWindow_Final)j).ClearWindow();
                                }
                            }
                        }
                    }
                    break;

                #endregion
                case FromType.Three:
                    #region 三通道选中显示

                    foreach (Control item2 in control.Controls)
                    {
                        if (item2.GetType().ToString() == "ZenviNo.C_OneImage" || item2.GetType().ToString() == "ZenviNo.C_TwoImage" || item2.GetType().ToString() == "ZenviNo.C_ThreeImage" || item2.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item2.GetType().ToString() == "ZenviNo.C_SixImageo" || item2.GetType().ToString() == "ZenviNo.C_SixImaget" || item2.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            // Both panels of C_ThreeImage are cleared, so the window for job "1"
                            // and the windows for every other job are blanked together.
                            foreach (Control j in C_ThreeImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    ((HWindow_Final)j).ClearWindow();
                                }
                            }
                            foreach (Control j in C_ThreeImage.M_instance.tableLayoutPanel2.Controls)
                            {
                                if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    ((HWindow_Final)j).ClearWindow();
                                }
                            }
                        }
                    }
                    break;

                #endregion
                // Four-channel layout: clears every window of C_FourImage's tableLayoutPanel1.
                case FromType.Four:
                    #region 四通道选中显示
                    foreach (Control item3 in control.Controls)
                    {
                        if (item3.GetType().ToString() == "ZenviNo.C_OneImage" || item3.GetType().ToString() == "ZenviNo.C_TwoImage" || item3.GetType().ToString() == "ZenviNo.C_ThreeImage" || item3.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item3.GetType().ToString() == "ZenviNo.C_SixImageo" || item3.GetType().ToString() == "ZenviNo.C_SixImaget" || item3.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            foreach (Control j in C_FourImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    ((HWindow_Final)j).ClearWindow();
                                }
                            }
                        }
                    }
                    break;
                #endregion


                // Six-channel layout: clears every window of C_SixImageo's tableLayoutPanel1.
                case FromType.Six:
                    #region 六通道选中显示
                    foreach (Control item4 in control.Controls)
                    {
                        if (item4.GetType().ToString() == "ZenviNo.C_OneImage" || item4.GetType().ToString() == "ZenviNo.C_TwoImage" || item4.GetType().ToString() == "ZenviNo.C_ThreeImage" || item4.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item4.GetType().ToString() == "ZenviNo.C_SixImageo" || item4.GetType().ToString() == "ZenviNo.C_SixImaget" || item4.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            foreach (Control j in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    ((HWindow_Final)j).ClearWindow();
                                }
                            }
                        }
                    }
                    break;
                #endregion
                case FromType.SixT:
                    #region 六通道选中显示
                    foreach (Control item5 in control.Controls)
                    {
                        if (item5.GetType().ToString() == "ZenviNo.C_OneImage" || item5.GetType().ToString() == "ZenviNo.C_TwoImage" || item5.GetType().ToString() == "ZenviNo.C_ThreeImage" || item5.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item5.GetType().ToString() == "ZenviNo.C_SixImageo" || item5.GetType().ToString() == "ZenviNo.C_SixImaget" || item5.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            // All three SixT panels are cleared in turn, 3, then 4, then 2. By the
                            // mapping in SelectHWshowImage, that covers the windows for jobs "1"
                            // through "6".
                            foreach (Control j in C_SixImaget.M_instance.tableLayoutPanel3.Controls)
                            {
                                if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    ((HWindow_Final)j).ClearWindow();
                                }
                            }
                            foreach (Control j in C_SixImaget.M_instance.tableLayoutPanel4.Controls)
                            {
                                if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    ((HWindow_Final)j).ClearWindow();
                                }
                            }
                            foreach (Control j in C_SixImaget.M_instance.tableLayoutPanel2.Controls)
                            {
                                if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    ((HWindow_Final)j).ClearWindow();
                                }
                            }
                        }

                    }
                    break;
                #endregion


                // Nine-channel layout: clears every window of C_NineImage's tableLayoutPanel1.
                case FromType.Nine:
                    #region 九通道选中显示
                    foreach (Control item6 in control.Controls)
                    {
                        if (item6.GetType().ToString() == "ZenviNo.C_OneImage" || item6.GetType().ToString() == "ZenviNo.C_TwoImage" || item6.GetType().ToString() == "ZenviNo.C_ThreeImage" || item6.GetType().ToString() == "ZenviNo.C_FourImage" ||
                      item6.GetType().ToString() == "ZenviNo.C_SixImageo" || item6.GetType().ToString() == "ZenviNo.C_SixImaget" || item6.GetType().ToString() == "ZenviNo.C_NineImage")
                        {
                            foreach (Control j in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (j.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final")
                                {
                                    ((HWindow_Final)j).ClearWindow();
                                }
                            }
                        }

                    }
                    break;

                #endregion


            }




            #endregion
        }


    }
}
