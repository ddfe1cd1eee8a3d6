/*
 * Signature for handlers receiving a sender and OnJoyDown arguments.
 */
namespace AxLansaLio
{
    public delegate void _IAxisMediaControlEvents_OnJoyDownEventHandler(object sender, _IAxisMediaControlEvents_OnJoyDownEvent e);
}
