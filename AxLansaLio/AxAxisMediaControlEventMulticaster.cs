/*
 * Forwards each callback of the LansaLio._IAxisMediaControlEvents interface to the
 * AxAxisMediaControl given at construction. Every method copies its arguments into a matching
 * event-argument object and passes it to the parent's RaiseOnOn... method. The parent is named as
 * the sender, so its subscribers see the parent rather than this forwarder as the source.
 * OnNewImage has no data to carry and passes a plain EventArgs. The only shared state is the
 * parent reference, which is set once in the constructor and must be non-null before any callback
 * arrives, or that call throws NullReferenceException. The methods are virtual, so a subclass can
 * intercept a callback before it is raised.
 */
using System;

namespace AxLansaLio
{
    public class AxAxisMediaControlEventMulticaster : LansaLio._IAxisMediaControlEvents 
    {
        /// <summary>
        /// Receives every forwarded event; each callback reads it, and nothing reassigns it after
        /// the constructor.
        /// </summary>
        AxAxisMediaControl parent;

        public AxAxisMediaControlEventMulticaster(AxAxisMediaControl parent) {
            this.parent = parent;
        }

        public virtual void OnJoyUp(int nButton)
        {
            _IAxisMediaControlEvents_OnJoyUpEvent e = new _IAxisMediaControlEvents_OnJoyUpEvent(nButton);
            parent.RaiseOnOnJoyUp(parent, e);
        }

        public virtual void OnJoyDown(int nButton)
        {
            _IAxisMediaControlEvents_OnJoyDownEvent e = new _IAxisMediaControlEvents_OnJoyDownEvent(nButton);
            parent.RaiseOnOnJoyDown(parent, e);
        }

        public virtual void OnStatusChange(int theNewStatus, int theOldStatus)
        {
            _IAxisMediaControlEvents_OnStatusChangeEvent e = new _IAxisMediaControlEvents_OnStatusChangeEvent(theNewStatus, theOldStatus);
            parent.RaiseOnOnStatusChange(parent, e);
        }

        public virtual void OnMouseMove(int nButton, int nShiftState, int fX, int fY)
        {
            _IAxisMediaControlEvents_OnMouseMoveEvent e = new _IAxisMediaControlEvents_OnMouseMoveEvent(nButton, nShiftState, fX, fY);
            parent.RaiseOnOnMouseMove(parent, e);
        }

        public virtual void OnMouseUp(int nButton, int nShiftState, int fX, int fY)
        {
            _IAxisMediaControlEvents_OnMouseUpEvent e = new _IAxisMediaControlEvents_OnMouseUpEvent(nButton, nShiftState, fX, fY);
            parent.RaiseOnOnMouseUp(parent, e);
        }

        public virtual void OnMouseDown(int nButton, int nShiftState, int fX, int fY)
        {
            _IAxisMediaControlEvents_OnMouseDownEvent e = new _IAxisMediaControlEvents_OnMouseDownEvent(nButton, nShiftState, fX, fY);
            parent.RaiseOnOnMouseDown(parent, e);
        }

        public virtual void OnDoubleClick(int nButton, int nShiftState, int fX, int fY)
        {
            _IAxisMediaControlEvents_OnDoubleClickEvent e = new _IAxisMediaControlEvents_OnDoubleClickEvent(nButton, nShiftState, fX, fY);
            parent.RaiseOnOnDoubleClick(parent, e);
        }

        public virtual void OnClick(int x,int y)
        {
            _IAxisMediaControlEvents_OnClickEvent e = new _IAxisMediaControlEvents_OnClickEvent(x, y);
            parent.RaiseOnOnClick(parent, e);
        }

        public virtual void OnNewImage()
        {
            // The callback brings no values, so a new empty EventArgs is raised on each call.
            EventArgs e = new EventArgs();
            parent.RaiseOnOnNewImage(parent, e);
        }

        public virtual void OnError(int theErrorCode, string theErrorInfo)
        {
            _IAxisMediaControlEvents_OnErrorEvent e = new _IAxisMediaControlEvents_OnErrorEvent(theErrorCode, theErrorInfo);
            parent.RaiseOnOnError(parent, e);
        }

    }
}
