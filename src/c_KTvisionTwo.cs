using System.Windows.Forms;
using ZenviNo;

/// <summary>
/// The form the program runs: it holds the vision screen.
/// </summary>
public class c_KTvisionTwo : Form
{
    public static C_KTvision c_KTvision1;
}
