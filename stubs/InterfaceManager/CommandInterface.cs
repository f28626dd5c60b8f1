// Stand-in for the InterfaceManager COM component, an outside program (a COM server) that is not in this
// repository. It is a plain managed object: its one connection point, for _ICommandInterfaceEvents, keeps the
// advised sinks by cookie, and each Fire method calls that event on every sink advised at the time.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using InterfaceManagerLib;

namespace InterfaceManager
{
    public class CommandInterface : IConnectionPointContainer, IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION: no such connection point, or no sink under that cookie.
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly SortedDictionary<int, _ICommandInterfaceEvents> sinks = new SortedDictionary<int, _ICommandInterfaceEvents>();
        int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_ICommandInterfaceEvents).GUID)
                throw new COMException("The component has no connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        // Not called by the provider; NotImplementedException reaches a COM caller as E_NOTIMPL.
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_ICommandInterfaceEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, (_ICommandInterfaceEvents)pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                if (!sinks.Remove(dwCookie))
                    throw new COMException("No sink is advised under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FireTestEvent() { Fire(s => s.TestEvent()); }
        public void FireSaxStatusMessage(string message) { Fire(s => s.SaxStatusMessage(message)); }
        public void FireSaxDataChanged() { Fire(s => s.SaxDataChanged()); }
        public void FireSaxRefreshDownloadProgress(int progress) { Fire(s => s.SaxRefreshDownloadProgress(progress)); }
        public void FireSaxLoadProgress(int progress) { Fire(s => s.SaxLoadProgress(progress)); }
        public void FireSaxRemoteNotify() { Fire(s => s.SaxRemoteNotify()); }

        // Calls the sinks advised now, in the order they were advised; a handler may unadvise while it runs.
        void Fire(Action<_ICommandInterfaceEvents> call)
        {
            _ICommandInterfaceEvents[] advised;
            lock (sinks)
            {
                advised = new _ICommandInterfaceEvents[sinks.Count];
                sinks.Values.CopyTo(advised, 0);
            }
            foreach (_ICommandInterfaceEvents sink in advised)
                call(sink);
        }
    }
}
