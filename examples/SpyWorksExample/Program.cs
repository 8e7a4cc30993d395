/*
 * Exercises the library from the caller's side. It declares shell-hook and window-message handlers
 * as lambdas and invokes them directly with new event data. It then prints enum names and message
 * constants and lists every SubclassingTypes member with its number.
 */
using System;
using Ralnorix.SpyWorks;

namespace SpyWorksExample
{
    /// <summary>
    /// Uses Ralnorix.SpyWorks as a caller does: handlers of its delegate types, raised with its
    /// event data, and the constants that a message handler compares.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            ShellHookEventHandler shellHook = (sender, e) => Console.WriteLine("shell hook raised by " + sender + " with " + e.GetType().Name);
            WndMessageEventHandler wndMessage = (sender, e) => Console.WriteLine("window message raised by " + sender + " with " + e.GetType().Name);
            shellHook("example", new ShellHookEventArgs());
            wndMessage("example", new WndMessageEventArgs());

            int code = 4;
            // Code 4 prints WindowActivated; code 9 has no member, so its enum value prints as the
            // bare number 9.
            Console.WriteLine("shell code " + code + " is " + (ShellMessageType)code + ", code 9 is " + (ShellMessageType)9);
            Console.WriteLine("VK_Enter = 0x" + VirtualKeys.VK_Enter.ToString("X2") + ", VK_LShift = 0x" + VirtualKeys.VK_LShift.ToString("X2"));
            int message = PenWindowMessages.WM_SKB;
            // Both bounds are inclusive, so the first and last pen messages also count as in
            // range.
            bool isPen = message >= PenWindowMessages.WM_PENWINFIRST && message <= PenWindowMessages.WM_PENWINLAST;
            Console.WriteLine("message " + message + " in pen range " + PenWindowMessages.WM_PENWINFIRST + "-" + PenWindowMessages.WM_PENWINLAST + ": " + isPen);
            Console.WriteLine("TVM_GETITEMRECT = 0x" + TreeviewControlMessages.TVM_GETITEMRECT.ToString("X4") + ", STM_MSGMAX = " + StaticControlMessages.STM_MSGMAX);
            foreach (SubclassingTypes type in Enum.GetValues(typeof(SubclassingTypes)))
                Console.WriteLine("SubclassingTypes." + type + " = " + (int)type);
        }
    }
}
