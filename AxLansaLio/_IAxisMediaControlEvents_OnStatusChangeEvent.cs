/*
 * Carries the new and old status integers from the OnStatusChange callback; the constructor takes
 * them new first, then old.
 */
namespace AxLansaLio
{
    public class _IAxisMediaControlEvents_OnStatusChangeEvent
    {
        public int theNewStatus;
        public int theOldStatus;

        public _IAxisMediaControlEvents_OnStatusChangeEvent(int theNewStatus, int theOldStatus) 
        {
            this.theNewStatus = theNewStatus;
            this.theOldStatus = theOldStatus;
        }

    }
}
