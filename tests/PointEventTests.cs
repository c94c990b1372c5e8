/*
 * Exercises the event provider that turns the point manager's connection-point notifications into
 * Modified events. Handlers are attached through the reactor's event interface, points are added
 * or renamed, and the flag and name each handler saw are recorded in order. xUnit builds a new
 * instance for each test, so the document, the manager and the record list start fresh every time.
 * Two tests build a second provider of the same type over their own container, to reach Advise and
 * Dispose directly.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Xunit;

namespace Dorneto.Tests
{
    /// <summary>
    /// The library's event provider and sink helper, reached as a caller reaches them: through the
    /// reactor of the point manager, cast to the event interface.
    /// </summary>
    public class PointEventTests
    {
        private readonly List<string> received = new List<string>();

        private readonly DornetoPoints points;

        private readonly _IAPMgrReactEvents_Event reactor;

        public PointEventTests()
        {
            DornetoServer.Create<DornetoDocs>().Add();
            points = DornetoServer.Create<DornetoPoints>();
            // The cast hands += and -= on Modified to the library's event provider.
            reactor = (_IAPMgrReactEvents_Event)points.GetReactor();
        }

        private _IAPMgrReactEvents_ModifiedEventHandler Handler(string id)
        {
            // Casting the int flag to GeoPMReactFlag records the member's name, so handler a
            // seeing an add of P1 records "a geoPMRAdd P1". Each call builds a new delegate, so
            // two calls with the same id give unequal handlers.
            return (flag, nam) => received.Add($"{id} {(GeoPMReactFlag)flag} {nam}");
        }

        /// <summary>
        /// A provider of its own over the container, as the runtime creates one.
        /// </summary>
        private static _IAPMgrReactEvents_Event NewProvider(object container)
        {
            Type providerType = typeof(_IAPMgrReactEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            // The provider takes the container in its constructor and advises nothing until a
            // handler is added.
            return (_IAPMgrReactEvents_Event)Activator.CreateInstance(providerType, container);
        }

        private void AddPoint(string name)
        {
            // Asserting Add's result makes a failed add show up here rather than as a missing
            // event.
            Assert.True(points.Add(points.Create(name)));
        }

        [Fact]
        public void TwoHandlersBothReceiveFlagAndName()
        {
            reactor.Modified += Handler("a");
            reactor.Modified += Handler("b");
            AddPoint("P1");
            points.Rename("P1", "P2");
            // Each notification reaches the handlers in the order they were attached, and a rename
            // reports the new name.
            Assert.Equal(new[] { "a geoPMRAdd P1", "b geoPMRAdd P1", "a geoPMRRen P2", "b geoPMRRen P2" }, received);
        }

        [Fact]
        public void AfterOneOfTwoIsRemovedOnlyTheOtherReceives()
        {
            _IAPMgrReactEvents_ModifiedEventHandler a = Handler("a");
            reactor.Modified += a;
            reactor.Modified += Handler("b");
            reactor.Modified -= a;
            AddPoint("P1");
            Assert.Equal(new[] { "b geoPMRAdd P1" }, received);
        }

        [Fact]
        public void HandlerAddedTwiceNeedsTwoRemovalsAndTheLastEndsAfterUnadvise()
        {
            _IAPMgrReactEvents_ModifiedEventHandler a = Handler("a");
            reactor.Modified += a;
            reactor.Modified += a;
            // The delegate was registered twice, so one removal leaves one registration and P1 is
            // delivered once.
            reactor.Modified -= a;
            AddPoint("P1");
            Assert.Equal(new[] { "a geoPMRAdd P1" }, received);
            // Releasing the connection point is not supported on this OS; Unadvise came first.
            Assert.Throws<PlatformNotSupportedException>(() => reactor.Modified -= a);
            // P2 therefore reaches no handler, leaving only the entry for P1.
            AddPoint("P2");
            Assert.Single(received);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedDoesNothing()
        {
            // Removing before anything is attached, and removing an unequal delegate while a is
            // attached, both pass without throwing and leave a in place.
            reactor.Modified -= Handler("x");
            reactor.Modified += Handler("a");
            reactor.Modified -= Handler("x");
            AddPoint("P1");
            Assert.Equal(new[] { "a geoPMRAdd P1" }, received);
        }

        [Fact]
        public void NotificationDuringAdviseIsDropped()
        {
            // The container notifies inside Advise, before the cookie is returned, and the handler
            // attached by += records nothing from that call.
            _IAPMgrReactEvents_Event provider = NewProvider(new CallsSinkInAdvise());
            provider.Modified += Handler("a");
            Assert.Empty(received);
        }

        [Fact]
        public void DisposeWithHandlersAttachedUnadvisesThem()
        {
            // This provider is separate from the field's, so only the two handlers below are
            // attached to it.
            _IAPMgrReactEvents_Event provider = NewProvider(points.GetReactor());
            provider.Modified += Handler("a");
            provider.Modified += Handler("b");
            // Releasing the connection point is not supported on this OS; Unadvise came first.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)provider).Dispose());
            AddPoint("P1");
            // Both sinks were unadvised, so P1 reaches neither handler, and the field's reactor
            // has none attached.
            Assert.Empty(received);
        }

        /// <summary>
        /// A connection point that notifies the sink before Advise returns.
        /// </summary>
        private sealed class CallsSinkInAdvise : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Any interface id yields this same object as the connection point.
            /// </summary>
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => ppCP = this;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                ((_IAPMgrReactEvents)pUnkSink).Modified((int)GeoPMReactFlag.geoPMRAdd, "early");
                pdwCookie = 1;
            }

            /// <summary>
            /// Only FindConnectionPoint and Advise are reached, and the remaining members throw.
            /// </summary>
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

            public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();

            public void Unadvise(int dwCookie) => throw new NotSupportedException();

            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
        }
    }
}
