/*
 * Declares a delegate type for callbacks that take one string and return nothing.
 */
namespace ZenviNo
{
    public delegate void DispImage(string str);
}
