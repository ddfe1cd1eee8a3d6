/*
 * Carries the button number from the OnJoyUp callback, stored unchanged.
 */
namespace AxLansaLio
{
    public class _IAxisMediaControlEvents_OnJoyUpEvent
    {
        public int nButton;

        public _IAxisMediaControlEvents_OnJoyUpEvent(int nButton) 
        {
            this.nButton = nButton;
        }
    }

}
