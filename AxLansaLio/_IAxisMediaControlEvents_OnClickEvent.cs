/*
 * Holds the two integers passed to the multicaster's OnClick callback.
 */
namespace AxLansaLio
{
    public class _IAxisMediaControlEvents_OnClickEvent
    {
        public int x;
        public int y;

        public _IAxisMediaControlEvents_OnClickEvent(int x, int y) 
        {
            this.x = x;
            this.y = y;
        }
    }
}
