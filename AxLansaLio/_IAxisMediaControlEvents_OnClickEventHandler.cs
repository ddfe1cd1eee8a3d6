/*
 * Signature for handlers receiving a sender and click arguments.
 */
namespace AxLansaLio
{
    public delegate void _IAxisMediaControlEvents_OnClickEventHandler(object sender, _IAxisMediaControlEvents_OnClickEvent e);
}
