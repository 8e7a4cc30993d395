namespace Ralnorix.SpyWorks
{
    //************************************************
    //*** Special classes for the Shell class
    //************************************************
    /// <summary>
    /// ShellMessageType enumerates the messages that may be received from the shell
    /// and provides the values associated with them.
    /// </summary>
    public enum ShellMessageType
    {
        /// <summary>
        /// Values are the shell hook codes passed with the shell message. 9 and 10 have no member,
        /// so casting an incoming code can give an unnamed enum value.
        /// </summary>
        WindowCreated = 1,
        WindowDestroyed = 2,
        ActivateShellWindow = 3,
        WindowActivated = 4,
        GetMinRect = 5,
        Redraw = 6,
        TaskMan = 7,
        Language = 8,
        AccessibilityState = 11,
        AppCommand = 12,
        WindowReplaced = 13
    }

    /// <summary>
    /// In order to be received by the client subclasses all of these messages,
    /// so a single event has a lot of potential information in it.
    /// </summary>
    public delegate void ShellHookEventHandler(object sender, ShellHookEventArgs e);
}
