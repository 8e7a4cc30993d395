using System;
using LorveNor.UI.Input;

namespace InputExample
{
    /// <summary>
    /// Uses LorveNor.UI.Input as a caller does: a handler of MtRawEventHandler raised with its
    /// event data, and the window commands and style flags that a caller combines and compares.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            MtRawEventHandler raw = (hook, e) => Console.WriteLine("raw event from " + hook.GetType().Name + " with " + e.GetType().Name);
            raw(new MtHook(), new MtRawEventArgs());

            MtWindowStyles styles = MtWindowStyles.Visible | MtWindowStyles.Tool;
            Console.WriteLine("Visible | Tool = " + styles + " (" + (int)styles + ")");
            Console.WriteLine("has Tool: " + ((styles & MtWindowStyles.Tool) != 0) + ", has Normal: " + ((styles & MtWindowStyles.Normal) != 0));
            Console.WriteLine("All covers it: " + ((styles & MtWindowStyles.All) == styles) + ", All = " + (int)MtWindowStyles.All);
            foreach (MtWindowCommands command in Enum.GetValues(typeof(MtWindowCommands)))
                Console.Write(command + "=" + (int)command + " ");
            Console.WriteLine();
        }
    }
}
