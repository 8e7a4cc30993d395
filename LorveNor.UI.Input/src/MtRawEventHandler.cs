namespace LorveNor.UI.Input
{
    /// <summary>
    /// MtRawEventHandler
    /// </summary>
    /// <param name="hook">MtHook</param>
    /// <param name="e">MtRawEventArgs</param>
    public delegate void MtRawEventHandler(MtHook hook, MtRawEventArgs e);

}
