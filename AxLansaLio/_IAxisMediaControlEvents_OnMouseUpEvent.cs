/*
 * Carries the button, shift-state and coordinate integers from the OnMouseUp callback, copied
 * unchanged into public fields that handlers can read or overwrite.
 */
namespace AxLansaLio
{
    public class _IAxisMediaControlEvents_OnMouseUpEvent
    {
        public int nButton;
        public int nShiftState;
        public int fX;
        public int fY;

        public _IAxisMediaControlEvents_OnMouseUpEvent(int nButton, int nShiftState, int fX, int fY) 
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
}
