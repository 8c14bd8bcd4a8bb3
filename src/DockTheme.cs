using WeifenLuo.WinFormsUI.Docking;

namespace ZenviNo
{
    /// <summary>
    /// The dock panel's theme.
    /// </summary>
    public class DockTheme : ThemeBase
    {
        public DockTheme(DockPanel dockPanel)
        {
        }
    }
}
