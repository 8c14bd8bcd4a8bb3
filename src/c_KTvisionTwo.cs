using System;
using System.Windows.Forms;
using ZenviNo;

/// <summary>
/// The form the program runs: it holds the vision screen. Closing it saves and ends the program.
/// </summary>
public partial class c_KTvisionTwo : Form
{
    /// <summary>The vision screen of the running program.</summary>
    public static C_KTvision c_KTvision1;

    public c_KTvisionTwo()
    {
        // The project is read first: it loads the configuration, whose language the vision
        // screen's captions follow.
        string title = Project.Instance.configuration.ProgramTitle0;
        InitializeComponent();
        c_KTvision1 = c_KTvision;
        Text = Machine.language == Language.En ? "Vision Inspection" : "视觉检测";
        if (!string.IsNullOrEmpty(title))
            Text += " - " + title;
    }

    private void c_KTvisionTwo_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            Project.SaveParam();
            c_KTvision.cloneobject.SaveOperate(c_KTvision);
        }
        catch (Exception ex)
        {
            Log.SaveError(ex);
        }
        Machine.willExit = true;
    }
}
