/*
 * Signature for handlers receiving a sender and mouse-move arguments.
 */
namespace AxLansaLio
{
    public delegate void _IAxisMediaControlEvents_OnMouseMoveEventHandler(object sender, _IAxisMediaControlEvents_OnMouseMoveEvent e);
}
