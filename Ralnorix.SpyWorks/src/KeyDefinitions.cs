namespace Ralnorix.SpyWorks
{
    /// <summary>
    /// Base class of the key code classes (VirtualKeys, PunctuationKeys).
    /// </summary>
    public class KeyDefinitions
    {
    }
}
