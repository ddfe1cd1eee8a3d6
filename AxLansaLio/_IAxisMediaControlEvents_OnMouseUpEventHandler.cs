/*
 * Signature for handlers receiving a sender and mouse-up arguments.
 */
namespace AxLansaLio
{
    public delegate void _IAxisMediaControlEvents_OnMouseUpEventHandler(object sender, _IAxisMediaControlEvents_OnMouseUpEvent e);
}
