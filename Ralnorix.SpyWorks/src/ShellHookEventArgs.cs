namespace Ralnorix.SpyWorks
{
    /// <summary>
    /// Event data of ShellHookEventHandler.
    /// </summary>
    public class ShellHookEventArgs : System.EventArgs
    {
    }
}
