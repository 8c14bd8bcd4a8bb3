/*
 * Declares a delegate type whose handlers take an integer and a flag and return nothing.
 */
namespace ZenviNo
{
    public delegate void NGshow(int operaid,bool check);
}
