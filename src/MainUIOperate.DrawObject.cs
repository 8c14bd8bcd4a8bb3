/*
 * Draws a HALCON object in one display window of the main view, picking the window by the active
 * layout mode and a job name. SelectDispobj reads Project.Instance.FromType to choose which view
 * singleton holds the windows, then walks the child controls of the given container looking for a
 * recognised view type. Once one is found, it searches a table layout panel of that mode's
 * singleton for an HWindow_Final whose Tag text equals the job name and calls DispObj on it with
 * the given colour. Nothing is drawn when no child matches, no tag matches, or the mode has no
 * branch.
 */
using ChoiceTech.Halcon.Control;
using HalconDotNet;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Windows.Forms;

namespace ZenviNo
{
    public partial class MainUIOperate
    {
        /// <summary>
        /// Returns nothing and reports no miss: callers cannot tell whether a window was found. The
        /// control argument is only used to check which view types are currently hosted; the
        /// windows themselves always come from the M_instance singletons, so each singleton must
        /// already be created when its mode is active. The string color is passed unchanged to
        /// HWindow_Final.DispObj.
        /// </summary>
        public void SelectDispobj(Control control,HObject obj,string jobname,string color)
        {
            // The job name is matched against each window's Tag text with ordinal string equality,
            // so "1" and " 1" are different windows.
            string gs = jobname;//调用的窗口名称

            // The mode is read once here, and the choice of singleton and panel depends only on it
            // and on the job name, never on which child control matched below.
            switch (Project.Instance.FromType)
            {
                // This mode has no drawing branch, so calls in it have no effect.
                case FromType.一相机一ROI: // 一相机一ROI

                    break;
                case FromType.一相机二ROI: // 一相机二ROI
                    // Only direct children are checked; a view nested deeper inside another
                    // container is not found.
                    foreach (Control item in control.Controls)
                    {
                        // GetType().ToString() gives the namespace-qualified runtime type name, so
                        // only an exact C_OneImage matches, not a subclass. In this mode no other
                        // view type enables drawing.
                        if (item.GetType().ToString() == "ZenviNo.C_OneImage")
                        {
                            // The matched item is not used; the search always runs on the
                            // C_OneImage singleton's tableLayoutPanel1. If several children match,
                            // this inner search and the draw repeat once per match.
                            foreach (Control item1 in C_OneImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                // The type check comes first and && short-circuits, so Tag is only
                                // read on HWindow_Final controls; such a control with a null Tag
                                // would throw here.
                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && item1.Tag.ToString() == gs)
                                {
                                    ((HWindow_Final)item1).DispObj(obj, color);
                                }
                            }
                        }
                    }
                    break;
                // From this mode on, any of eight view types in the container turns drawing on,
                // even if it is not the view whose singleton is searched.
                case FromType.双相机一ROI: // 双相机一ROI
                    foreach (Control item in control.Controls)
                    {
                        // The list includes C_SixImageo and C_SixImaget as two separate type
                        // names; a view whose name is not exactly one of these eight strings is
                        // ignored.
                        if (item.GetType().ToString() == "ZenviNo.C_OneImage" || item.GetType().ToString() == "ZenviNo.C_TwoImage" ||
                            item.GetType().ToString() == "ZenviNo.C_ThreeImage" || item.GetType().ToString() == "ZenviNo.C_FourImage" ||
                            item.GetType().ToString() == "ZenviNo.C_SixImageo" || item.GetType().ToString() == "ZenviNo.C_SixImaget" ||
                    item.GetType().ToString() == "ZenviNo.C_NineImage" || item.GetType().ToString() == "ZenviNo.C_TwelveImage")
                        {
                            // Two-camera single-ROI windows are all looked up in the C_TwoImage
                            // singleton's first panel.
                            foreach (Control item1 in C_TwoImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && item1.Tag.ToString() == gs)
                                {
                                    ((HWindow_Final)item1).DispObj(obj, color);
                                }
                            }
                        }
                    }
                    break;
                // This mode splits its windows over two panels of the C_ThreeImage singleton, so
                // the job name also picks the panel.
                case FromType.双相机二ROI: // 双相机二ROI
                    foreach (Control item in control.Controls)
                    {
                        if (item.GetType().ToString() == "ZenviNo.C_OneImage" || item.GetType().ToString() == "ZenviNo.C_TwoImage" ||
                                item.GetType().ToString() == "ZenviNo.C_ThreeImage" || item.GetType().ToString() == "ZenviNo.C_FourImage" ||
                                item.GetType().ToString() == "ZenviNo.C_SixImageo" || item.GetType().ToString() == "ZenviNo.C_SixImaget" ||
                        item.GetType().ToString() == "ZenviNo.C_NineImage" || item.GetType().ToString() == "ZenviNo.C_TwelveImage")
                        {
                            // Job name "1" is searched in tableLayoutPanel1; every other name, for
                            // example "2" or "9", goes to tableLayoutPanel2, where it is drawn
                            // only if some window there carries that tag.
                            if (gs == "1")
                            {
                                foreach (Control item1 in C_ThreeImage.M_instance.tableLayoutPanel1.Controls)
                                {
                                    if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && item1.Tag.ToString() == gs)
                                    {
                                        ((HWindow_Final)item1).DispObj(obj, color);
                                    }
                                }
                            }
                            else
                            {
                                // Because the else branch takes any name that is not "1", an
                                // unknown job name is only dropped after this panel has been
                                // searched without a tag match.
                                foreach (Control item1 in C_ThreeImage.M_instance.tableLayoutPanel2.Controls)
                                {
                                    if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && item1.Tag.ToString() == gs)
                                    {
                                        ((HWindow_Final)item1).DispObj(obj, color);
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Single-camera two-pass mode uses the C_FourImage singleton and one panel for all
                // its job names.
                case FromType.单相机两次检测53:
                    foreach (Control item in control.Controls)
                    {
                        if (item.GetType().ToString() == "ZenviNo.C_OneImage" || item.GetType().ToString() == "ZenviNo.C_TwoImage" ||
                                item.GetType().ToString() == "ZenviNo.C_ThreeImage" || item.GetType().ToString() == "ZenviNo.C_FourImage" ||
                                item.GetType().ToString() == "ZenviNo.C_SixImageo" || item.GetType().ToString() == "ZenviNo.C_SixImaget" ||
                        item.GetType().ToString() == "ZenviNo.C_NineImage" || item.GetType().ToString() == "ZenviNo.C_TwelveImage")
                        {
                            // Only windows directly in tableLayoutPanel1 are scanned; a window
                            // placed inside a nested panel would not be reached.
                            foreach (Control item1 in C_FourImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && item1.Tag.ToString() == gs)
                                {
                                    ((HWindow_Final)item1).DispObj(obj, color);
                                }
                            }
                        }
                    }
                    break;
                // This two-camera two-pass mode draws into the C_SixImageo singleton, the "o"
                // variant of the six-window view.
                case FromType.双相机两次检测53_45: // 双相机两次检测53_45
                    foreach (Control item in control.Controls)
                    {
                        if (item.GetType().ToString() == "ZenviNo.C_OneImage" || item.GetType().ToString() == "ZenviNo.C_TwoImage" ||
                               item.GetType().ToString() == "ZenviNo.C_ThreeImage" || item.GetType().ToString() == "ZenviNo.C_FourImage" ||
                               item.GetType().ToString() == "ZenviNo.C_SixImageo" || item.GetType().ToString() == "ZenviNo.C_SixImaget" ||
                item.GetType().ToString() == "ZenviNo.C_NineImage" || item.GetType().ToString() == "ZenviNo.C_TwelveImage")
                        {
                            // All job names share tableLayoutPanel1 here, so the tag alone tells
                            // the windows apart.
                            foreach (Control item1 in C_SixImageo.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && item1.Tag.ToString() == gs)
                                {
                                    ((HWindow_Final)item1).DispObj(obj, color);
                                }
                            }
                        }
                    }
                    break;
                // This mode uses the C_SixImaget singleton and spreads six tagged windows over
                // three panels by job name.
                case FromType.双相机两次检测53_45_Y3: // 双相机两次检测53_45_Y3
                    foreach (Control item in control.Controls)
                    {
                        if (item.GetType().ToString() == "ZenviNo.C_OneImage" || item.GetType().ToString() == "ZenviNo.C_TwoImage" ||
                               item.GetType().ToString() == "ZenviNo.C_ThreeImage" || item.GetType().ToString() == "ZenviNo.C_FourImage" ||
                               item.GetType().ToString() == "ZenviNo.C_SixImageo" || item.GetType().ToString() == "ZenviNo.C_SixImaget" ||
                item.GetType().ToString() == "ZenviNo.C_NineImage" || item.GetType().ToString() == "ZenviNo.C_TwelveImage")
                        {
                            // Worked routing: "1" searches tableLayoutPanel3, "2" or "3"
                            // tableLayoutPanel4, and "4" to "6" tableLayoutPanel2; a name such as
                            // "7" or "" matches no branch, so nothing is searched or drawn.
                            if (gs == "1")
                            {
                                foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel3.Controls)
                                {
                                    if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && item1.Tag.ToString() == gs)
                                    {
                                        ((HWindow_Final)item1).DispObj(obj, color);
                                    }
                                }
                            }
                            else if (gs == "2" || gs == "3")
                            {
                                // The panel order is not numeric: the second and third windows
                                // live in tableLayoutPanel4, after tableLayoutPanel3 holds the
                                // first.
                                foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel4.Controls)
                                {
                                    if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && item1.Tag.ToString() == gs)
                                    {
                                        ((HWindow_Final)item1).DispObj(obj, color);
                                    }
                                }
                            }
                            else if (gs == "4" || gs == "5" || gs == "6")
                            {
                                // Names "4", "5" and "6" all share tableLayoutPanel2, so their
                                // windows must have distinct tags within it.
                                foreach (Control item1 in C_SixImaget.M_instance.tableLayoutPanel2.Controls)
                                {
                                    if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && item1.Tag.ToString() == gs)
                                    {
                                        ((HWindow_Final)item1).DispObj(obj, color);
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Two-camera two-pass 45 mode draws into the C_NineImage singleton's first panel
                // for every job name.
                case FromType.双相机两次检测45: // 双相机两次检测45
                    foreach (Control item in control.Controls)
                    {
                        if (item.GetType().ToString() == "ZenviNo.C_OneImage" || item.GetType().ToString() == "ZenviNo.C_TwoImage" ||
                               item.GetType().ToString() == "ZenviNo.C_ThreeImage" || item.GetType().ToString() == "ZenviNo.C_FourImage" ||
                               item.GetType().ToString() == "ZenviNo.C_SixImageo" || item.GetType().ToString() == "ZenviNo.C_SixImaget" ||
                item.GetType().ToString() == "ZenviNo.C_NineImage" || item.GetType().ToString() == "ZenviNo.C_TwelveImage")
                        {
                            // The draw happens for each window whose tag matches, so two windows
                            // sharing a tag in this panel would both show the object.
                            foreach (Control item1 in C_NineImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && item1.Tag.ToString() == gs)
                                {
                                    ((HWindow_Final)item1).DispObj(obj, color);
                                }
                            }
                        }
                    }
                    break;
                // The 35_35 mode uses the C_TwelveImage singleton, again with all windows in
                // tableLayoutPanel1.
                case FromType.双相机两次检测35_35: // 双相机两次检测35_35
                    foreach (Control item in control.Controls)
                    {
                        if (item.GetType().ToString() == "ZenviNo.C_OneImage" || item.GetType().ToString() == "ZenviNo.C_TwoImage" ||
                               item.GetType().ToString() == "ZenviNo.C_ThreeImage" || item.GetType().ToString() == "ZenviNo.C_FourImage" ||
                               item.GetType().ToString() == "ZenviNo.C_SixImageo" || item.GetType().ToString() == "ZenviNo.C_SixImaget" ||
                item.GetType().ToString() == "ZenviNo.C_NineImage" || item.GetType().ToString() == "ZenviNo.C_TwelveImage")
                        {
                            // As in the other single-panel modes, the job name is not
                            // range-checked; an unmatched tag simply leaves every window
                            // unchanged.
                            foreach (Control item1 in C_TwelveImage.M_instance.tableLayoutPanel1.Controls)
                            {
                                if (item1.GetType().ToString() == "ChoiceTech.Halcon.Control.HWindow_Final" && item1.Tag.ToString() == gs)
                                {
                                    ((HWindow_Final)item1).DispObj(obj, color);
                                }
                            }
                        }
                    }
                    break;
                // Any mode value without a case here, including ones added to FromType later,
                // silently draws nothing.
                default:
                    break;
            }
        }


    }
}
