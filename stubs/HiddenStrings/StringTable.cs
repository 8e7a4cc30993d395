// Stand-in for the string table of the tool that hid this program's strings. The table itself is
// not in this source, so no text is returned: every hidden string stays blank.
namespace i
{
    public static class StringTable
    {
        /// <summary>The hidden string at this offset; always empty here.</summary>
        public static string rk(int offset) => "";

        /// <summary>Called at the top of handlers; false lets the handler go on.</summary>
        public static bool rj(int offset) => false;
    }
}
