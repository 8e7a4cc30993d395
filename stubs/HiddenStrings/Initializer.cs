// Stand-in for the start-up hook of the tool that hid this program's strings; it has nothing to set up.
namespace Bootstrap
{
    public static class Initializer
    {
        public static void Initialize()
        {
        }
    }
}
