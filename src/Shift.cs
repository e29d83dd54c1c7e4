/*
 * Direction marker passed with the character: none, backward or forward.
 */
namespace TypeMe
{
    internal enum Shift
    {
        NONE,
        BACKWARD,
        FORWARD
    }
}
