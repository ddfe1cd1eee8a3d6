/*
 * Wraps the COM camera component as a Windows Forms control. AxHost creates the component from the
 * class id and calls CreateSink, which advises an AxAxisMediaControlEventMulticaster on the
 * component's _IAxisMediaControlEvents connection point. The multicaster turns each component
 * event into a call to one of the internal RaiseOn... methods, which fire the matching public
 * event when it has subscribers. DetachSink undoes the advise, and the cookie field is the only
 * state the two share.
 */
using System;
using System.Windows.Forms;

namespace AxLansaLio
{
    /// <summary>
    /// Hosts the camera component on a form and raises its events as events of this control, with
    /// the control as sender. The component's methods are reached through GetOcx() as
    /// LansaLio.IAxisMediaControl.
    /// </summary>
    [AxHost.ClsidAttribute("{745395c8-d0e1-4227-8586-624ca9a10a8d}")]
    public class AxAxisMediaControl : AxHost
    {
        /// <summary>
        /// Holds the advise made by CreateSink; it is null before that and after DetachSink, which
        /// is how DetachSink knows whether there is anything to undo.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        // Several names match methods of Control (OnClick, OnMouseDown, ...); these events hide
        // them by name only, and Control keeps calling its own methods.
        public event _IAxisMediaControlEvents_OnJoyUpEventHandler OnJoyUp;
        public event _IAxisMediaControlEvents_OnJoyDownEventHandler OnJoyDown;
        public event _IAxisMediaControlEvents_OnStatusChangeEventHandler OnStatusChange;
        public new event _IAxisMediaControlEvents_OnMouseMoveEventHandler OnMouseMove;
        public new event _IAxisMediaControlEvents_OnMouseUpEventHandler OnMouseUp;
        public new event _IAxisMediaControlEvents_OnMouseDownEventHandler OnMouseDown;
        public new event _IAxisMediaControlEvents_OnDoubleClickEventHandler OnDoubleClick;
        public new event _IAxisMediaControlEvents_OnClickEventHandler OnClick;
        /// <summary>
        /// Carries no data of its own, so RaiseOnOnNewImage passes plain EventArgs through.
        /// </summary>
        public event EventHandler OnNewImage;
        public event _IAxisMediaControlEvents_OnErrorEventHandler OnError;

        /// <summary>
        /// The same class id as the ClsidAttribute above, which AxHost uses to create the
        /// component.
        /// </summary>
        public AxAxisMediaControl() : base("745395c8-d0e1-4227-8586-624ca9a10a8d")
        {
        }

        protected override void CreateSink()
        {
            // GetOcx() returns the created component, and the multicaster, which holds this
            // control, is advised as its sink for _IAxisMediaControlEvents.
            this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), new AxAxisMediaControlEventMulticaster(this), typeof(LansaLio._IAxisMediaControlEvents));
        }

        protected override void DetachSink()
        {
            // A second DetachSink, or one with no CreateSink before it, finds null and does
            // nothing.
            if ((this.cookie != null))
            {
                this.cookie.Disconnect();
                // Clearing the field keeps a later DetachSink from calling Disconnect on the same
                // cookie again.
                this.cookie = null;
            }
        }

        /// <summary>
        /// Each RaiseOn... method passes its sender and arguments unchanged to the subscribers.
        /// With no subscribers, the null test makes the call do nothing instead of throwing a
        /// NullReferenceException.
        /// </summary>
        internal void RaiseOnOnJoyUp(object sender, _IAxisMediaControlEvents_OnJoyUpEvent e)
        {
            if ((this.OnJoyUp != null))
            {
                this.OnJoyUp(sender, e);
            }
        }

        internal void RaiseOnOnJoyDown(object sender, _IAxisMediaControlEvents_OnJoyDownEvent e)
        {
            if ((this.OnJoyDown != null))
            {
                this.OnJoyDown(sender, e);
            }
        }

        internal void RaiseOnOnStatusChange(object sender, _IAxisMediaControlEvents_OnStatusChangeEvent e)
        {
            if ((this.OnStatusChange != null))
            {
                this.OnStatusChange(sender, e);
            }
        }

        internal void RaiseOnOnMouseMove(object sender, _IAxisMediaControlEvents_OnMouseMoveEvent e)
        {
            if ((this.OnMouseMove != null))
            {
                this.OnMouseMove(sender, e);
            }
        }

        internal void RaiseOnOnMouseUp(object sender, _IAxisMediaControlEvents_OnMouseUpEvent e)
        {
            if ((this.OnMouseUp != null))
            {
                this.OnMouseUp(sender, e);
            }
        }

        internal void RaiseOnOnMouseDown(object sender, _IAxisMediaControlEvents_OnMouseDownEvent e)
        {
            if ((this.OnMouseDown != null))
            {
                this.OnMouseDown(sender, e);
            }
        }

        internal void RaiseOnOnDoubleClick(object sender, _IAxisMediaControlEvents_OnDoubleClickEvent e)
        {
            if ((this.OnDoubleClick != null))
            {
                this.OnDoubleClick(sender, e);
            }
        }

        internal void RaiseOnOnClick(object sender, _IAxisMediaControlEvents_OnClickEvent e)
        {
            if ((this.OnClick != null))
            {
                this.OnClick(sender, e);
            }
        }

        internal void RaiseOnOnNewImage(object sender, EventArgs e)
        {
            if ((this.OnNewImage != null))
            {
                this.OnNewImage(sender, e);
            }
        }

        internal void RaiseOnOnError(object sender, _IAxisMediaControlEvents_OnErrorEvent e)
        {
            if ((this.OnError != null))
            {
                this.OnError(sender, e);
            }
        }
    }
}
