namespace LorveNor.UI.Input
{
    /// <summary>
    /// MtHook, the hook that raises MtRawEventHandler
    /// </summary>
    public class MtHook
    {
    }
}
