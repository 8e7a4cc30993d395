/*
 * Declares the handler signature taking a sender and WndMessageEventArgs.
 */
namespace Ralnorix.SpyWorks
{
    public delegate void WndMessageEventHandler(object sender, WndMessageEventArgs e);
}
