namespace LorveNor.UI.Input
{
    /// <summary>
    /// MtRawEventArgs, the event data of MtRawEventHandler
    /// </summary>
    public class MtRawEventArgs : System.EventArgs
    {
    }
}
