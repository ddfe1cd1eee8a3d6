// Stand-in for the camera's media ActiveX component and its camera, which this machine lacks
// (Mono has no COM). It is only the component's event connection point: it keeps the sinks advised
// on it and hands each event call given to Raise to every one of them, in advise order.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace LansaLio.Stubs
{
#pragma warning disable 618 // the event provider takes the obsolete UCOM interfaces
    public class AxisMediaControlStandIn : UCOMIConnectionPointContainer, UCOMIConnectionPoint
    {
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (riid != typeof(_IAxisMediaControlEvents).GUID)
            {
                // CONNECT_E_NOCONNECTION: the component has no connection point for this interface.
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void Raise(Action<_IAxisMediaControlEvents> call)
        {
            foreach (object sink in sinks.Values)
            {
                call((_IAxisMediaControlEvents)sink);
            }
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
