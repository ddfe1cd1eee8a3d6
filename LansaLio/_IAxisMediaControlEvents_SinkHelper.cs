/*
 * Bridges the COM control's outgoing event calls to .NET delegates. The event provider wraps a
 * connection point container. On the first handler it finds the connection point for
 * _IAxisMediaControlEvents, and each handler added after that gets its own sink helper, which is
 * advised on that connection point and kept in a list along with its cookie. When the control
 * raises an event it calls every advised sink, and each sink forwards only the event whose
 * delegate it holds. Removing a handler finds its sink and unadvises it by cookie; when the last
 * sink goes, the connection point is released, so the next add starts over with Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace LansaLio
{
    /// <summary>
    /// Implements the COM event interface so an instance can be handed to Advise.
    /// ClassInterfaceType.None exposes only that interface to COM and no class interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IAxisMediaControlEvents_SinkHelper : _IAxisMediaControlEvents
    {
        /// <summary>
        /// One slot per event. Each sink built by the provider's add methods has exactly one slot
        /// filled and the rest null, so one sink stands for one handler of one event.
        /// </summary>
        public _IAxisMediaControlEvents_OnJoyUpEventHandler m_OnJoyUpDelegate;
        public _IAxisMediaControlEvents_OnJoyDownEventHandler m_OnJoyDownDelegate;
        public _IAxisMediaControlEvents_OnStatusChangeEventHandler m_OnStatusChangeDelegate;
        public _IAxisMediaControlEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public _IAxisMediaControlEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public _IAxisMediaControlEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public _IAxisMediaControlEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
        public _IAxisMediaControlEvents_OnClickEventHandler m_OnClickDelegate;
        public _IAxisMediaControlEvents_OnNewImageEventHandler m_OnNewImageDelegate;
        public _IAxisMediaControlEvents_OnErrorEventHandler m_OnErrorDelegate;

        /// <summary>
        /// The cookie returned by Advise for this sink. The provider passes it to Unadvise to
        /// detach exactly this sink and no other.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every advised sink receives every event call, so each forwarder first checks its own
        /// slot. For example, when a sink made for OnClick gets an OnJoyUp call, it returns here
        /// without doing anything.
        /// </summary>
        public void OnJoyUp(int nButton)
        {
            if ((m_OnJoyUpDelegate != null))
            {
                m_OnJoyUpDelegate(nButton);
            }
        }

        public void OnJoyDown(int nButton)
        {
            if ((m_OnJoyDownDelegate != null))
            {
                m_OnJoyDownDelegate(nButton);
            }
        }

        /// <summary>
        /// The two status values are handed on in the order the COM caller supplies them, new first
        /// and old second, with no check or mapping.
        /// </summary>
        public void OnStatusChange(int theNewStatus, int theOldStatus)
        {
            if ((m_OnStatusChangeDelegate != null))
            {
                m_OnStatusChangeDelegate(theNewStatus, theOldStatus);
            }
        }

        /// <summary>
        /// The mouse forwarders pass button, shift state and coordinates through unchanged; no
        /// conversion or range check happens in the sink.
        /// </summary>
        public void OnMouseMove(int nButton, int nShiftState, int fX, int fY)
        {
            if ((m_OnMouseMoveDelegate != null))
            {
                m_OnMouseMoveDelegate(nButton, nShiftState, fX, fY);
            }
        }

        public void OnMouseUp(int nButton, int nShiftState, int fX, int fY)
        {
            if ((m_OnMouseUpDelegate != null))
            {
                m_OnMouseUpDelegate(nButton, nShiftState, fX, fY);
            }
        }

        public void OnMouseDown(int nButton, int nShiftState, int fX, int fY)
        {
            if ((m_OnMouseDownDelegate != null))
            {
                m_OnMouseDownDelegate(nButton, nShiftState, fX, fY);
            }
        }

        public void OnDoubleClick(int nButton, int nShiftState, int fX, int fY)
        {
            if ((m_OnDoubleClickDelegate != null))
            {
                m_OnDoubleClickDelegate(nButton, nShiftState, fX, fY);
            }
        }

        /// <summary>
        /// The click event carries only two coordinates, unlike the other mouse events, and they
        /// are forwarded as they arrive.
        /// </summary>
        public void OnClick(int X, int Y)
        {
            if ((m_OnClickDelegate != null))
            {
                m_OnClickDelegate(X, Y);
            }
        }

        /// <summary>
        /// This event has no arguments, so the delegate is called with none.
        /// </summary>
        public void OnNewImage()
        {
            if ((m_OnNewImageDelegate != null))
            {
                m_OnNewImageDelegate();
            }
        }

        /// <summary>
        /// The error text arrives already marshaled to a managed string and goes straight to the
        /// handler together with the code.
        /// </summary>
        public void OnError(int theErrorCode, string theErrorInfo)
        {
            if ((m_OnErrorDelegate != null))
            {
                m_OnErrorDelegate(theErrorCode, theErrorInfo);
            }
        }

        /// <summary>
        /// Internal, so within the code shown only the provider's add methods create sinks.
        /// Everything starts empty; the add method fills in the cookie and one delegate after
        /// Advise succeeds.
        /// </summary>
        internal _IAxisMediaControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnJoyUpDelegate = null;
            this.m_OnJoyDownDelegate = null;
            this.m_OnStatusChangeDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnDoubleClickDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnNewImageDelegate = null;
            this.m_OnErrorDelegate = null;
        }
    }

    /// <summary>
    /// Holds all sinks for one COM object. Every add and remove locks on this instance, so list
    /// changes, Advise, Unadvise and Init run one at a time. Sink callbacks do not take the lock.
    /// </summary>
    internal sealed class _IAxisMediaControlEvents_EventProvider : LansaLio._IAxisMediaControlEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Supplied by the constructor and kept for the provider's whole life. Only Init uses it,
        /// and it is never released here.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks in the order their handlers were added. It is null before the first add and null
        /// again after the last handler is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and null again once the last sink is removed. A null value here
        /// is what makes the next add call Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only while no connection point is held. It looks up the connection point for the
        /// event interface and starts a new empty sink list; at that moment the old list is already
        /// null, so no sinks are lost.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tmpConnectionPoint = null;
            // Interface id of the event interface whose connection point is requested.
            Guid tmpIID = typeof(_IAxisMediaControlEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call makes a new sink, even for a delegate that is already added. Adding the same
        /// handler twice therefore advises two sinks, and the handler runs twice per event.
        /// </summary>
        public void add_OnJoyUp(_IAxisMediaControlEvents_OnJoyUpEventHandler value)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxisMediaControlEvents_SinkHelper tmpNewSink = new _IAxisMediaControlEvents_SinkHelper();
                int tmpCookie;
                // Advise comes before the delegate is stored and before the sink is listed. If
                // Advise throws, nothing is added. An event that arrives between Advise and the
                // next lines finds a null slot and is dropped.
                this.m_ConnectionPoint.Advise(tmpNewSink, out tmpCookie);
                tmpNewSink.m_dwCookie = tmpCookie;
                tmpNewSink.m_OnJoyUpDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpNewSink);
            }
        }

        /// <summary>
        /// Detaches the first sink from the front whose OnJoyUp delegate equals value. Delegate
        /// equality compares target and method, so a new delegate built from the same method on the
        /// same object also matches.
        /// </summary>
        public void remove_OnJoyUp(_IAxisMediaControlEvents_OnJoyUpEventHandler value)
        {
            lock (this)
            {
                // The count is read once before the loop. The loop leaves right after RemoveAt, so
                // the list never shrinks under the running index.
                int tmpCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int tmpIndex = 0;
                // With no list (before the first add or after the last remove) or an empty one,
                // nothing happens, and a handler that is never matched also leaves everything
                // unchanged.
                if ((0 < tmpCount))
                {
                    do
                    {
                        _IAxisMediaControlEvents_SinkHelper tmpSink = ((_IAxisMediaControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // The null check skips sinks made for other events, whose OnJoyUp slot is
                        // empty.
                        if (((tmpSink.m_OnJoyUpDelegate != null) 
                                    && tmpSink.m_OnJoyUpDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            // Unadvise uses the cookie saved by the add method, so only this sink
                            // stops receiving calls from the COM object.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // tmpCount is the size before RemoveAt. With two or more sinks, others
                            // remain and the connection point stays. With exactly one, the list is
                            // now empty and the lines below tear everything down.
                            if ((1 < tmpCount))
                            {
                                break;
                            }
                            // Worked case: one OnJoyUp handler is added and then removed. tmpCount
                            // is 1, so the sink is removed and unadvised, `1 < 1` fails, the
                            // connection point's runtime wrapper is released and both fields
                            // become null. A later add then calls Init and looks the connection
                            // point up again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                    while ((tmpIndex < tmpCount));
                }
            }
        }

        /// <summary>
        /// Same pattern as add_OnJoyUp. Because Init runs under the lock, two threads adding the
        /// first handlers at once cannot both look up the connection point.
        /// </summary>
        public void add_OnJoyDown(_IAxisMediaControlEvents_OnJoyDownEventHandler value)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxisMediaControlEvents_SinkHelper tmpNewSink = new _IAxisMediaControlEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpNewSink, out tmpCookie);
                tmpNewSink.m_dwCookie = tmpCookie;
                tmpNewSink.m_OnJoyDownDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpNewSink);
            }
        }

        /// <summary>
        /// Removing a handler that was added twice takes out only the first matching sink. The
        /// second sink keeps calling the handler until another remove.
        /// </summary>
        public void remove_OnJoyDown(_IAxisMediaControlEvents_OnJoyDownEventHandler value)
        {
            lock (this)
            {
                int tmpCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int tmpIndex = 0;
                if ((0 < tmpCount))
                {
                    do
                    {
                        _IAxisMediaControlEvents_SinkHelper tmpSink = ((_IAxisMediaControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSink.m_OnJoyDownDelegate != null) 
                                    && tmpSink.m_OnJoyDownDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((1 < tmpCount))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                    while ((tmpIndex < tmpCount));
                }
            }
        }

        /// <summary>
        /// A handler added here shares the single connection point with handlers of all other
        /// events; only the sink is specific to OnStatusChange.
        /// </summary>
        public void add_OnStatusChange(_IAxisMediaControlEvents_OnStatusChangeEventHandler value)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxisMediaControlEvents_SinkHelper tmpNewSink = new _IAxisMediaControlEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpNewSink, out tmpCookie);
                tmpNewSink.m_dwCookie = tmpCookie;
                tmpNewSink.m_OnStatusChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpNewSink);
            }
        }

        /// <summary>
        /// Example: sinks are [JoyUp h1, StatusChange h2, Click h3] and h2 is removed. Index 0 is
        /// skipped because its slot is empty, and index 1 matches, is removed and is unadvised.
        /// Since tmpCount was 3 the connection point stays, leaving [JoyUp h1, Click h3].
        /// </summary>
        public void remove_OnStatusChange(_IAxisMediaControlEvents_OnStatusChangeEventHandler value)
        {
            lock (this)
            {
                int tmpCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int tmpIndex = 0;
                if ((0 < tmpCount))
                {
                    do
                    {
                        _IAxisMediaControlEvents_SinkHelper tmpSink = ((_IAxisMediaControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSink.m_OnStatusChangeDelegate != null) 
                                    && tmpSink.m_OnStatusChangeDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((1 < tmpCount))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                    while ((tmpIndex < tmpCount));
                }
            }
        }

        /// <summary>
        /// Each add costs one Advise on the COM object and one list entry, whichever event it is
        /// for, so many handlers mean many sinks receiving every event.
        /// </summary>
        public void add_OnMouseMove(_IAxisMediaControlEvents_OnMouseMoveEventHandler value)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxisMediaControlEvents_SinkHelper tmpNewSink = new _IAxisMediaControlEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpNewSink, out tmpCookie);
                tmpNewSink.m_dwCookie = tmpCookie;
                tmpNewSink.m_OnMouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpNewSink);
            }
        }

        /// <summary>
        /// Passing null matches nothing: a sink with a null slot fails the first test, and
        /// `Equals(null)` is false for any other. The list and connection point stay as they were.
        /// </summary>
        public void remove_OnMouseMove(_IAxisMediaControlEvents_OnMouseMoveEventHandler value)
        {
            lock (this)
            {
                int tmpCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int tmpIndex = 0;
                if ((0 < tmpCount))
                {
                    do
                    {
                        _IAxisMediaControlEvents_SinkHelper tmpSink = ((_IAxisMediaControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSink.m_OnMouseMoveDelegate != null) 
                                    && tmpSink.m_OnMouseMoveDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((1 < tmpCount))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                    while ((tmpIndex < tmpCount));
                }
            }
        }

        /// <summary>
        /// A null value still creates and advises a sink. Its slot stays null, so that sink
        /// forwards nothing.
        /// </summary>
        public void add_OnMouseUp(_IAxisMediaControlEvents_OnMouseUpEventHandler value)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxisMediaControlEvents_SinkHelper tmpNewSink = new _IAxisMediaControlEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpNewSink, out tmpCookie);
                tmpNewSink.m_dwCookie = tmpCookie;
                tmpNewSink.m_OnMouseUpDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpNewSink);
            }
        }

        /// <summary>
        /// Only the OnMouseUp slot is compared here. A sink holding a handler for any other event
        /// is skipped, even if that handler wraps the same method.
        /// </summary>
        public void remove_OnMouseUp(_IAxisMediaControlEvents_OnMouseUpEventHandler value)
        {
            lock (this)
            {
                int tmpCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int tmpIndex = 0;
                if ((0 < tmpCount))
                {
                    do
                    {
                        _IAxisMediaControlEvents_SinkHelper tmpSink = ((_IAxisMediaControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSink.m_OnMouseUpDelegate != null) 
                                    && tmpSink.m_OnMouseUpDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((1 < tmpCount))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                    while ((tmpIndex < tmpCount));
                }
            }
        }

        /// <summary>
        /// Because the lock is taken on the provider itself, outside code that locks the same
        /// instance also blocks these add and remove calls.
        /// </summary>
        public void add_OnMouseDown(_IAxisMediaControlEvents_OnMouseDownEventHandler value)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxisMediaControlEvents_SinkHelper tmpNewSink = new _IAxisMediaControlEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpNewSink, out tmpCookie);
                tmpNewSink.m_dwCookie = tmpCookie;
                tmpNewSink.m_OnMouseDownDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpNewSink);
            }
        }

        /// <summary>
        /// Any sink can be removed, not only the last one added. RemoveAt shifts every later sink
        /// down one place, keeping the remaining order.
        /// </summary>
        public void remove_OnMouseDown(_IAxisMediaControlEvents_OnMouseDownEventHandler value)
        {
            lock (this)
            {
                int tmpCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int tmpIndex = 0;
                if ((0 < tmpCount))
                {
                    do
                    {
                        _IAxisMediaControlEvents_SinkHelper tmpSink = ((_IAxisMediaControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSink.m_OnMouseDownDelegate != null) 
                                    && tmpSink.m_OnMouseDownDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((1 < tmpCount))
                            {
                                break;
                            }
                            // ReleaseComObject lowers the reference count of the connection
                            // point's runtime wrapper. The container field is not released, and
                            // the next Init uses it again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                    while ((tmpIndex < tmpCount));
                }
            }
        }

        public void add_OnDoubleClick(_IAxisMediaControlEvents_OnDoubleClickEventHandler value)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxisMediaControlEvents_SinkHelper tmpNewSink = new _IAxisMediaControlEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpNewSink, out tmpCookie);
                tmpNewSink.m_dwCookie = tmpCookie;
                // Only this slot is set, so the sink ignores every other event the control raises.
                tmpNewSink.m_OnDoubleClickDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpNewSink);
            }
        }

        public void remove_OnDoubleClick(_IAxisMediaControlEvents_OnDoubleClickEventHandler value)
        {
            lock (this)
            {
                int tmpCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int tmpIndex = 0;
                if ((0 < tmpCount))
                {
                    do
                    {
                        _IAxisMediaControlEvents_SinkHelper tmpSink = ((_IAxisMediaControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSink.m_OnDoubleClickDelegate != null) 
                                    && tmpSink.m_OnDoubleClickDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((1 < tmpCount))
                            {
                                break;
                            }
                            // Reached only when this was the sole sink of any kind. A lone
                            // OnDoubleClick handler removed last therefore releases the connection
                            // point shared by all events.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                    while ((tmpIndex < tmpCount));
                }
            }
        }

        public void add_OnClick(_IAxisMediaControlEvents_OnClickEventHandler value)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxisMediaControlEvents_SinkHelper tmpNewSink = new _IAxisMediaControlEvents_SinkHelper();
                int tmpCookie;
                // The sink object itself is handed to COM here. The list entry keeps it reachable
                // from managed code for as long as it stays advised.
                this.m_ConnectionPoint.Advise(tmpNewSink, out tmpCookie);
                tmpNewSink.m_dwCookie = tmpCookie;
                tmpNewSink.m_OnClickDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpNewSink);
            }
        }

        public void remove_OnClick(_IAxisMediaControlEvents_OnClickEventHandler value)
        {
            lock (this)
            {
                int tmpCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int tmpIndex = 0;
                if ((0 < tmpCount))
                {
                    do
                    {
                        _IAxisMediaControlEvents_SinkHelper tmpSink = ((_IAxisMediaControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // A handler is matched only against the OnClick slot of each sink,
                        // scanning in add order.
                        if (((tmpSink.m_OnClickDelegate != null) 
                                    && tmpSink.m_OnClickDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((1 < tmpCount))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                    while ((tmpIndex < tmpCount));
                }
            }
        }

        /// <summary>
        /// The handler is called directly from the sink, on the thread of the COM call that
        /// delivers the event, and the provider's lock is not held at that time.
        /// </summary>
        public void add_OnNewImage(_IAxisMediaControlEvents_OnNewImageEventHandler value)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxisMediaControlEvents_SinkHelper tmpNewSink = new _IAxisMediaControlEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpNewSink, out tmpCookie);
                tmpNewSink.m_dwCookie = tmpCookie;
                tmpNewSink.m_OnNewImageDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpNewSink);
            }
        }

        public void remove_OnNewImage(_IAxisMediaControlEvents_OnNewImageEventHandler value)
        {
            lock (this)
            {
                int tmpCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int tmpIndex = 0;
                if ((0 < tmpCount))
                {
                    do
                    {
                        _IAxisMediaControlEvents_SinkHelper tmpSink = ((_IAxisMediaControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSink.m_OnNewImageDelegate != null) 
                                    && tmpSink.m_OnNewImageDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((1 < tmpCount))
                            {
                                break;
                            }
                            // After this the list field is null rather than empty, which is why
                            // the count at the top of each remove method treats null as zero.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                    while ((tmpIndex < tmpCount));
                }
            }
        }

        /// <summary>
        /// Init runs here only if no handler was ever added or every earlier handler has been
        /// removed.
        /// </summary>
        public void add_OnError(_IAxisMediaControlEvents_OnErrorEventHandler value)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxisMediaControlEvents_SinkHelper tmpNewSink = new _IAxisMediaControlEvents_SinkHelper();
                int tmpCookie;
                this.m_ConnectionPoint.Advise(tmpNewSink, out tmpCookie);
                tmpNewSink.m_dwCookie = tmpCookie;
                tmpNewSink.m_OnErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpNewSink);
            }
        }

        public void remove_OnError(_IAxisMediaControlEvents_OnErrorEventHandler value)
        {
            lock (this)
            {
                // As in the other remove methods, a null list gives a count of zero, and the
                // method returns without touching the connection point.
                int tmpCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int tmpIndex = 0;
                if ((0 < tmpCount))
                {
                    do
                    {
                        _IAxisMediaControlEvents_SinkHelper tmpSink = ((_IAxisMediaControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSink.m_OnErrorDelegate != null) 
                                    && tmpSink.m_OnErrorDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((1 < tmpCount))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                    while ((tmpIndex < tmpCount));
                }
            }
        }

        /// <summary>
        /// Stores the container only, and no COM lookup happens until the first handler is added.
        /// The cast requires the object to support the connection point container interface;
        /// otherwise the constructor throws InvalidCastException.
        /// </summary>
        public _IAxisMediaControlEvents_EventProvider(object ConnectionPointContainerObj)
        {
            this.m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(ConnectionPointContainerObj));
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// These explicit implementations route `+=` and `-=` on each interface event to the
        /// matching add_ or remove_ method, so subscribers use ordinary event syntax.
        /// </summary>
        event _IAxisMediaControlEvents_OnErrorEventHandler LansaLio._IAxisMediaControlEvents_Event.OnError
        {
            add { this.add_OnError(value); }
            remove { this.remove_OnError(value); }
        }

        event _IAxisMediaControlEvents_OnNewImageEventHandler LansaLio._IAxisMediaControlEvents_Event.OnNewImage
        {
            add { this.add_OnNewImage(value); }
            remove { this.remove_OnNewImage(value); }
        }

        event _IAxisMediaControlEvents_OnClickEventHandler LansaLio._IAxisMediaControlEvents_Event.OnClick
        {
            add { this.add_OnClick(value); }
            remove { this.remove_OnClick(value); }
        }

        event _IAxisMediaControlEvents_OnDoubleClickEventHandler LansaLio._IAxisMediaControlEvents_Event.OnDoubleClick
        {
            add { this.add_OnDoubleClick(value); }
            remove { this.remove_OnDoubleClick(value); }
        }

        event _IAxisMediaControlEvents_OnMouseDownEventHandler LansaLio._IAxisMediaControlEvents_Event.OnMouseDown
        {
            add { this.add_OnMouseDown(value); }
            remove { this.remove_OnMouseDown(value); }
        }

        event _IAxisMediaControlEvents_OnMouseUpEventHandler LansaLio._IAxisMediaControlEvents_Event.OnMouseUp
        {
            add { this.add_OnMouseUp(value); }
            remove { this.remove_OnMouseUp(value); }
        }

        event _IAxisMediaControlEvents_OnMouseMoveEventHandler LansaLio._IAxisMediaControlEvents_Event.OnMouseMove
        {
            add { this.add_OnMouseMove(value); }
            remove { this.remove_OnMouseMove(value); }
        }

        event _IAxisMediaControlEvents_OnStatusChangeEventHandler LansaLio._IAxisMediaControlEvents_Event.OnStatusChange
        {
            add { this.add_OnStatusChange(value); }
            remove { this.remove_OnStatusChange(value); }
        }

        event _IAxisMediaControlEvents_OnJoyDownEventHandler LansaLio._IAxisMediaControlEvents_Event.OnJoyDown
        {
            add { this.add_OnJoyDown(value); }
            remove { this.remove_OnJoyDown(value); }
        }

        /// <summary>
        /// The last of the ten mappings. All ten events follow the same add and remove path and
        /// share one connection point.
        /// </summary>
        event _IAxisMediaControlEvents_OnJoyUpEventHandler LansaLio._IAxisMediaControlEvents_Event.OnJoyUp
        {
            add { this.add_OnJoyUp(value); }
            remove { this.remove_OnJoyUp(value); }
        }
    }
}
