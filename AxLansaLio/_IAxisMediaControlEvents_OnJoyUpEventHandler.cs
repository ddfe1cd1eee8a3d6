/*
 * Signature for handlers receiving a sender and OnJoyUp arguments.
 */
namespace AxLansaLio
{
    public delegate void _IAxisMediaControlEvents_OnJoyUpEventHandler(object sender, _IAxisMediaControlEvents_OnJoyUpEvent e);
}
