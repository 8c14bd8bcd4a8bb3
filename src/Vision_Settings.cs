/*
 * Declares one delegate type for void methods taking an int and a bool.
 */
using System.Diagnostics.Eventing;
using System.Windows.Forms;

namespace ZenviNo
{
    public delegate void FlyStatic(int operaid, bool b);
}
