/*
 * Delegate type for callbacks that receive an IpInputBox and an integer flag.
 */
namespace bravaDor.Inner_Window.Settings
{
    public delegate void FallBackEvent(IpInputBox box, int flag);
}
