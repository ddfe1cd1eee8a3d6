/*
 * Signature for handlers receiving a sender and error arguments.
 */
namespace AxLansaLio
{
    public delegate void _IAxisMediaControlEvents_OnErrorEventHandler(object sender, _IAxisMediaControlEvents_OnErrorEvent e);
}
