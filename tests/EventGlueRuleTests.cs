/*
 * Checks through reflection how adding and removing event handlers drives the sinks on a
 * component's connection point, for every event of every interface listed in StandIns. Each add is
 * expected to advise a separate sink with its own cookie. Each remove unadvises one sink whose
 * handler equals the one given. When the last sink goes, the connection point reference drops to
 * zero. Disposal or garbage collection of the provider unadvises whatever sinks remain.
 * ConnectionPointOf and Handler let one test body serve any interface and event type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using VidConfStubs;
using Xunit;

namespace VidConfWrapLib.Tests
{
    /// <summary>
    /// The rules the event glue rests on, for every event of the nine _Event interfaces, reached
    /// through the stand-in components that implement them.
    /// </summary>
    public class EventGlueRuleTests
    {
        /// <summary>
        /// Maps each event interface to a factory, so every test case builds a new component and no
        /// cookies or references carry over between cases; some classes serve two interfaces and so
        /// appear twice.
        /// </summary>
        static readonly Dictionary<Type, Func<StandInComObject>> StandIns = new Dictionary<Type, Func<StandInComObject>>
        {
            { typeof(_IVidConfWrapEvents_Event), () => new VidConfWrapStandIn() },
            { typeof(_IVidConfWrap3Events_Event), () => new VidConfWrapStandIn() },
            { typeof(_IVidConfCamCtrlEvents_Event), () => new VidConfCamCtrlStandIn() },
            { typeof(IApplicationSharingEvents_Event), () => new ApplicationSharingStandIn() },
            { typeof(IDataConferenceEvents_Event), () => new DataConferenceStandIn() },
            { typeof(IDataConference2Events_Event), () => new DataConferenceStandIn() },
            { typeof(IDesktopSharingEvents_Event), () => new DesktopSharingStandIn() },
            { typeof(IFileTransferEvents_Event), () => new FileTransferStandIn() },
            { typeof(IPresentAndShareGUIEvents_Event), () => new PresentAndShareGUIStandIn() },
        };

        public static IEnumerable<object[]> EventInterfaces => StandIns.Keys.Select(type => new object[] { type });

        /// <summary>
        /// One row per event: each method whose name starts with "add_" gives the event name by
        /// dropping those four characters, so add_Ready yields "Ready".
        /// </summary>
        public static IEnumerable<object[]> AllEvents =>
            from type in StandIns.Keys
            from method in type.GetMethods()
            where method.Name.StartsWith("add_", StringComparison.Ordinal)
            select new object[] { type, method.Name.Substring(4) };

        [Theory]
        [MemberData(nameof(AllEvents))]
        public void EachHandlerGetsItsOwnSink_AndTheLastRemoveReleasesTheConnectionPoint(Type eventInterface, string eventName)
        {
            StandInComObject standIn = StandIns[eventInterface]();
            StandInConnectionPoint point = ConnectionPointOf(standIn, eventInterface);
            MethodInfo add = eventInterface.GetMethod("add_" + eventName), remove = eventInterface.GetMethod("remove_" + eventName);
            // Handler compiles a new delegate on each call, so first and second are distinct and
            // unequal even though both do nothing.
            Delegate first = Handler(add), second = Handler(add);

            add.Invoke(standIn, new object[] { first });
            add.Invoke(standIn, new object[] { second });
            // Adding first a second time must still advise a new sink, giving three distinct
            // cookies for three adds.
            add.Invoke(standIn, new object[] { first });
            int[] cookies = point.Cookies;
            Assert.Equal(3, cookies.Distinct().Count());

            remove.Invoke(standIn, new object[] { first });
            // Removing first unadvises only the earliest of its two sinks (cookies[0]), leaving
            // cookies[1] and cookies[2] in their order.
            Assert.Equal(new[] { cookies[1], cookies[2] }, point.Cookies);
            // A clone is a different object equal to first, so this removal must match by delegate
            // equality; it drops cookies[2], the other sink of first.
            remove.Invoke(standIn, new object[] { first.Clone() });
            Assert.Equal(new[] { cookies[1] }, point.Cookies);
            // One sink is still advised, so the connection point must still be held.
            Assert.NotEqual(0, point.References);

            remove.Invoke(standIn, new object[] { second });
            Assert.Empty(point.Cookies);
            Assert.Equal(0, point.References);
            // Removing a handler that has no sink left is expected to do nothing; an exception
            // here would fail the test.
            remove.Invoke(standIn, new object[] { second });

            add.Invoke(standIn, new object[] { first });
            // The connection point was looked up once for the first add and must be looked up
            // again after its release, which makes two lookups.
            Assert.Equal(2, point.Lookups);
            Assert.Single(point.Cookies);
        }

        [Theory]
        [MemberData(nameof(EventInterfaces))]
        public void DisposingTheObject_UnadvisesEverySinkLeft_AndReleasesTheConnectionPoint(Type eventInterface)
        {
            StandInComObject standIn = StandIns[eventInterface]();
            StandInConnectionPoint point = ConnectionPointOf(standIn, eventInterface);
            foreach (MethodInfo add in eventInterface.GetMethods().Where(m => m.Name.StartsWith("add_", StringComparison.Ordinal)))
            {
                // Adds one new handler to each event, so every event of the interface leaves a
                // sink for Dispose to clean up.
                add.Invoke(standIn, new object[] { Handler(add) });
            }
            Assert.NotEmpty(point.Cookies);

            standIn.Dispose();

            Assert.Empty(point.Cookies);
            Assert.Equal(0, point.References);
        }

        [Theory]
        [MemberData(nameof(EventInterfaces))]
        public void AProviderNeverDisposed_UnadvisesItsSinksWhenCollected(Type eventInterface)
        {
            StandInComObject standIn = StandIns[eventInterface]();
            StandInConnectionPoint point = ConnectionPointOf(standIn, eventInterface);
            // The provider is created and used only on another thread, so no reference to it stays
            // reachable from this method once the thread ends.
            var thread = new Thread(() =>
            {
                object provider = StandInComObject.CreateEventProvider(eventInterface, standIn);
                MethodInfo add = eventInterface.GetMethods().First(m => m.Name.StartsWith("add_", StringComparison.Ordinal));
                add.Invoke(provider, new object[] { Handler(add) });
            });
            thread.Start();
            thread.Join();
            Assert.Single(point.Cookies);

            GC.Collect();
            // Collecting and waiting for finalizers lets the unreachable provider's finalizer run,
            // and that finalizer is what must unadvise the sink and release the point.
            GC.WaitForPendingFinalizers();

            Assert.Empty(point.Cookies);
            Assert.Equal(0, point.References);
        }

        [Fact]
        public void AfterDisposing_EventsReachNoHandler()
        {
            var standIn = new VidConfWrapStandIn();
            VidConfWrap conference = standIn;
            int ready = 0;
            conference.add_Ready(inCall => ready++);

            standIn.Dispose();
            // Initialize is the call used here to raise an event; after Dispose, the handler that
            // counts Ready must not run.
            conference.Initialize();

            Assert.Equal(0, ready);
        }

        [Fact]
        public void MasterModeRequested_TheRejectThatAHandlerSetsReachesTheServer()
        {
            var standIn = new VidConfWrapStandIn();
            _IVidConfWrap3Events_Event events = standIn;
            // The handler writes through its ref parameter, setting reject only for
            // MREQ_REFORCE_MASTER; the value must come back to the caller of the event.
            events.add_MasterModeRequested((string instance, vcwModeRequestEnum type, ref bool reject) => reject = type == vcwModeRequestEnum.MREQ_REFORCE_MASTER);

            // ServerRequestsMasterMode reports the reject flag the handler left: true for
            // MREQ_REFORCE_MASTER and false for MREQ_INIT_MASTER.
            Assert.True(standIn.ServerRequestsMasterMode("desk-2", vcwModeRequestEnum.MREQ_REFORCE_MASTER));
            Assert.False(standIn.ServerRequestsMasterMode("desk-2", vcwModeRequestEnum.MREQ_INIT_MASTER));
        }

        [Theory]
        [MemberData(nameof(EventInterfaces))]
        public void AProviderOverAnObjectThatIsNoConnectionPointContainer_Throws(Type eventInterface)
        {
            // A plain object offers no connection point container, so creating the provider must
            // fail with a cast error.
            Assert.Throws<InvalidCastException>(() => StandInComObject.CreateEventProvider(eventInterface, new object()));
        }

        static StandInConnectionPoint ConnectionPointOf(StandInComObject standIn, Type eventInterface)
        {
            // The ComEventInterfaceAttribute on the _Event interface names the source interface,
            // and that source interface is the key of the connection point.
            var attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute));
            return standIn.ConnectionPoint(attribute.SourceInterface);
        }

        /// <summary>A new handler, equal to no other, for the event that add takes.</summary>
        static Delegate Handler(MethodInfo add)
        {
            // The add accessor's single parameter has the event's delegate type, and that type's
            // Invoke gives the parameter list to copy.
            Type handlerType = add.GetParameters()[0].ParameterType;
            ParameterExpression[] parameters = handlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            // An empty body compiled against those parameters gives a handler that accepts any
            // arguments, does nothing and returns void.
            return Expression.Lambda(handlerType, Expression.Empty(), parameters).Compile();
        }
    }
}
