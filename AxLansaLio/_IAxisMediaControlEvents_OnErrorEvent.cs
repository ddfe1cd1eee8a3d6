/*
 * Carries the error code and error text from the OnError callback; the string is stored as passed,
 * with no null check.
 */
namespace AxLansaLio
{
    public class _IAxisMediaControlEvents_OnErrorEvent
    {
        public int theErrorCode;
        public string theErrorInfo;

        public _IAxisMediaControlEvents_OnErrorEvent(int theErrorCode, string theErrorInfo) 
        {
            this.theErrorCode = theErrorCode;
            this.theErrorInfo = theErrorInfo;
        }
    }
}
