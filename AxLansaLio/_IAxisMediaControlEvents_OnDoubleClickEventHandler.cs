/*
 * Signature for handlers receiving a sender and double-click arguments.
 */
namespace AxLansaLio
{
    public delegate void _IAxisMediaControlEvents_OnDoubleClickEventHandler(object sender, _IAxisMediaControlEvents_OnDoubleClickEvent e);
}
