/*
 * Carries the button number from the OnJoyDown callback, stored unchanged.
 */
namespace AxLansaLio
{
    public class _IAxisMediaControlEvents_OnJoyDownEvent
    {
        public int nButton;

        public _IAxisMediaControlEvents_OnJoyDownEvent(int nButton) 
        {
            this.nButton = nButton;
        }
    }
}
