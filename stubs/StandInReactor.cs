// Stand-in for the Dorneto application: the point manager's reactor, a connection point for
// _IAPMgrReactEvents.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Dorneto
{
    /// <summary>
    /// Calls Modified on every advised sink. Cast to _IAPMgrReactEvents_Event, it does what the
    /// runtime does for a COM object: it creates the provider that the interface's
    /// ComEventInterface attribute names, with itself as the container, and hands it the handlers.
    /// </summary>
    internal sealed class StandInReactor : IConnectionPointContainer, IConnectionPoint, _IAPMgrReactEvents_Event
    {
        private readonly SortedDictionary<int, _IAPMgrReactEvents> sinks = new SortedDictionary<int, _IAPMgrReactEvents>();

        private int lastCookie;

        private _IAPMgrReactEvents_Event provider;

        public event _IAPMgrReactEvents_ModifiedEventHandler Modified
        {
            add => Provider.Modified += value;
            remove => Provider.Modified -= value;
        }

        private _IAPMgrReactEvents_Event Provider => provider ??= (_IAPMgrReactEvents_Event)Activator.CreateInstance(
            typeof(_IAPMgrReactEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, this);

        internal void Fire(GeoPMReactFlag flag, string name)
        {
            foreach (_IAPMgrReactEvents sink in sinks.Values.ToList())
            {
                sink.Modified((int)flag, name);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        /// <summary>
        /// Only _IAPMgrReactEvents has a connection point here.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(_IAPMgrReactEvents).GUID ? this : null;
        }

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(_IAPMgrReactEvents).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_IAPMgrReactEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }
}
