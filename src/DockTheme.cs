using WeifenLuo.WinFormsUI.Docking;

namespace ZenviNo
{
    /// <summary>
    /// The dock panel's theme. DockPanelSuite shows no content while the panel keeps its
    /// internal default theme; this theme takes over the drawing factories of that default, so
    /// the panels look the same and can be shown.
    /// </summary>
    public class DockTheme : ThemeBase
    {
        public DockTheme(DockPanel dockPanel)
        {
            DockPanelExtender current = dockPanel.Theme.Extender;
            Extender.AutoHideStripFactory = current.AutoHideStripFactory;
            Extender.AutoHideWindowFactory = current.AutoHideWindowFactory;
            Extender.DockIndicatorFactory = current.DockIndicatorFactory;
            Extender.DockOutlineFactory = current.DockOutlineFactory;
            Extender.DockPaneCaptionFactory = current.DockPaneCaptionFactory;
            Extender.DockPaneSplitterControlFactory = current.DockPaneSplitterControlFactory;
            Extender.DockPaneStripFactory = current.DockPaneStripFactory;
            Extender.DockWindowFactory = current.DockWindowFactory;
            Extender.PaneIndicatorFactory = current.PaneIndicatorFactory;
            Extender.PanelIndicatorFactory = current.PanelIndicatorFactory;
            Extender.WindowSplitterControlFactory = current.WindowSplitterControlFactory;
        }
    }
}
