namespace Ralnorix.SpyWorks
{
    /// <summary>
    /// Identifies how the messages should be processed in subclassing procedures.
    /// </summary>
    public enum SubclassingTypes
    {
        /// <summary>
        /// The numbers are fixed, so code that stores or compares them as integers depends on 0, 1
        /// and 2.
        /// </summary>
        PreDefault = 0,
        PostDefault = 1,
        Asynchronous = 2
    }
}
