namespace Ralnorix.SpyWorks
{
    /// <summary>
    /// Base class of the window message classes.
    /// </summary>
    public class WindowsMessages
    {
    }
}
