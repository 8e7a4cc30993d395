/*
 * Declares named window commands and a flags set of window styles whose values can be combined
 * bitwise.
 */
using System;

namespace LorveNor.UI.Input
{
    /// <summary>
    /// MtWindowCommands
    /// </summary>
    public enum MtWindowCommands
    {
        None, Activate, BringToFront, Close, Maximize, Minimize, Move, Resize, Restore, SendToBack, Title
    }

    /// <summary>
    /// MtWindowStyles
    /// </summary>
    [Flags]
    public enum MtWindowStyles
    {
        /// <summary>
        /// All sets all eight low bits, so it contains every other style value here.
        /// </summary>
        None = 0, Visible = 1, NotVisible = 2, Normal = 4, Tool = 8, All = 255
    }

}
