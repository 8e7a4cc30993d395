namespace Ralnorix.SpyWorks
{
    /// <summary>
    /// Event data of WndMessageEventHandler.
    /// </summary>
    public class WndMessageEventArgs : System.EventArgs
    {
    }
}
