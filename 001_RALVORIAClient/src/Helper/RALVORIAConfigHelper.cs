/*
 * Declares a delegate type that takes no arguments and returns nothing.
 */
namespace RALVORIA.Client.Helper
{
    public delegate void ExitAppHandler();
}
