/*
 * Signature for handlers receiving a sender and status-change arguments.
 */
namespace AxLansaLio
{
    public delegate void _IAxisMediaControlEvents_OnStatusChangeEventHandler(object sender, _IAxisMediaControlEvents_OnStatusChangeEvent e);
}
