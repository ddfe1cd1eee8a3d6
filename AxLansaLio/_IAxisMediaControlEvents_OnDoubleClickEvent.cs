/*
 * Carries the button, shift-state and coordinate integers from the OnDoubleClick callback, stored
 * unchanged in public fields for handlers.
 */
namespace AxLansaLio
{
    public class _IAxisMediaControlEvents_OnDoubleClickEvent
    {
        public int nButton;
        public int nShiftState;
        public int fX;
        public int fY;

        public _IAxisMediaControlEvents_OnDoubleClickEvent(int nButton, int nShiftState, int fX, int fY) 
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

}
