/*
 * Signature for handlers receiving a sender and mouse-down arguments.
 */
namespace AxLansaLio
{
    public delegate void _IAxisMediaControlEvents_OnMouseDownEventHandler(object sender, _IAxisMediaControlEvents_OnMouseDownEvent e);
}
