/*
 * Declares COM interop wrappers: two imported component classes whose methods and event accessors
 * are extern members that the runtime routes to a COM object, two coclass interfaces that pair
 * them with their event interfaces, and an internal provider that links .NET delegates to a COM
 * connection point. The provider gets a connection point container at construction and looks up
 * one connection point on the first add_ call. Each add_ call advises a new sink helper holding
 * the delegate and stores it with its cookie in a shared list. Each remove_ call finds the first
 * helper whose matching delegate field equals the given delegate, unadvises it, and releases the
 * connection point when it takes out the last helper, so the next add_ starts over. Every add_ and
 * remove_ method locks on the provider instance while it reads or changes the connection point and
 * the list.
 */
namespace VidConfWrapLib {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Imported COM class: with ComImport and this Guid, creating it with new asks COM to create
    /// the class registered under that identifier. ClassInterfaceType.None means no class interface
    /// is generated, so callers reach its members through the interfaces it implements.
    /// ComSourceInterfaces names IApplicationSharingEvents as its outgoing interface, and the
    /// add_/remove_ methods below are how handlers attach to those events. No member has a managed
    /// body: each extern call is carried out by the runtime against the underlying COM object.
    /// </summary>
    [ComImport]
    [Guid("87DB7FF3-EDEB-446C-8161-8318363382A9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IApplicationSharingEvents))]
    public class ApplicationSharingClass : IApplicationSharing, ApplicationSharing, IApplicationSharingEvents_Event {

        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern member GetMember([In] int index);
        /// <summary>
        /// The status comes back as the vcwReturnCodeEnum return value, while the collection
        /// arrives separately through the out parameter, marshalled as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern vcwReturnCodeEnum GetSharableObjects([MarshalAs(UnmanagedType.Interface)] out ISharableObjects ppSharableObjects);
        /// <summary>
        /// The user identifier is marshalled as a BSTR. The boolean answer and the identifier are
        /// passed in, and only a vcwReturnCodeEnum status comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern vcwReturnCodeEnum ReplyToControlRequest([In, MarshalAs(UnmanagedType.BStr)] string requestingUserID, [In] bool answer);
        /// <summary>
        /// Unlike the other methods here, this one returns a plain bool rather than a
        /// vcwReturnCodeEnum status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool DoControl();

        // Events
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnControlRequest(IApplicationSharingEvents_OnControlRequestEventHandler handler);
        /// <summary>
        /// These accessor pairs are implemented by the runtime. Subscribing with += through
        /// IApplicationSharingEvents_Event calls add_, and -= calls the matching remove_, which
        /// should be passed the same delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnControlRequest(IApplicationSharingEvents_OnControlRequestEventHandler handler);
        /// <summary>
        /// Attaches a handler for ControlStateUpdate. It is runtime-implemented like the other
        /// accessors, so there is no managed code to step through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_ControlStateUpdate(IApplicationSharingEvents_ControlStateUpdateEventHandler handler);
        /// <summary>
        /// Detaches a ControlStateUpdate handler that was previously passed to
        /// add_ControlStateUpdate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_ControlStateUpdate(IApplicationSharingEvents_ControlStateUpdateEventHandler handler);
        /// <summary>
        /// Attaches a handler for MemberJoined on the component's event source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_MemberJoined(IApplicationSharingEvents_MemberJoinedEventHandler handler);
        /// <summary>
        /// Detaches a MemberJoined handler. Pass the same delegate that was given to
        /// add_MemberJoined.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_MemberJoined(IApplicationSharingEvents_MemberJoinedEventHandler handler);
        /// <summary>
        /// Attaches a handler for MemberLeft on the component's event source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_MemberLeft(IApplicationSharingEvents_MemberLeftEventHandler handler);
        /// <summary>
        /// Detaches a MemberLeft handler that was attached earlier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_MemberLeft(IApplicationSharingEvents_MemberLeftEventHandler handler);
        /// <summary>
        /// Attaches a handler for ASStateChanged on the component's event source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_ASStateChanged(IApplicationSharingEvents_ASStateChangedEventHandler handler);
        /// <summary>
        /// Detaches an ASStateChanged handler. This is the last accessor pair on this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_ASStateChanged(IApplicationSharingEvents_ASStateChangedEventHandler handler);
    }

    /// <summary>
    /// The coclass interface: it joins the default interface with the event interface, and
    /// CoClass names the class that creates the component.
    /// </summary>
    [ComImport]
    [Guid("38ABD4B9-CAE6-4D05-930A-278CCC8B7570")]
    [CoClass(typeof(ApplicationSharingClass))]
    public interface ApplicationSharing : IApplicationSharing, IApplicationSharingEvents_Event {
    }



    /// <summary>
    /// Imported COM class built the same way as ApplicationSharingClass, with
    /// IDataConference2Events as its outgoing interface. Its three getters each return a
    /// vcwReturnCodeEnum status and hand back another interface through an out parameter. One of
    /// those interfaces is ApplicationSharing, declared above, so the object it returns exposes
    /// both the IApplicationSharing methods and that interface's events.
    /// </summary>
    [ComImport]
    [Guid("2F30120F-E2A4-4151-B026-4C9E57A883EB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IDataConference2Events))]
    public class DataConference2Class : IDataConference2, DataConference2, IDataConference2Events_Event {

        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern vcwReturnCodeEnum GetFileTransferInterface([MarshalAs(UnmanagedType.Interface)] out FileTransfer ppIFt);
        /// <summary>
        /// The status is the return value. The PresentAndShareGUI interface comes back through the
        /// out parameter as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern vcwReturnCodeEnum GetPresentAndShareGUI([MarshalAs(UnmanagedType.Interface)] out PresentAndShareGUI ppIPSGUI);
        /// <summary>
        /// Returns the ApplicationSharing coclass interface, which joins IApplicationSharing with
        /// its event interface, so callers can subscribe to that object's events directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern vcwReturnCodeEnum GetApplicationSharingInterface([MarshalAs(UnmanagedType.Interface)] out ApplicationSharing ppIAppSharing);

        // Events
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_DcReady(IDataConference2Events_DcReadyEventHandler handler);
        /// <summary>
        /// Runtime-implemented accessor that attaches a DcReady handler. It is reached by +=
        /// through IDataConference2Events_Event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_DcReady(IDataConference2Events_DcReadyEventHandler handler);
        /// <summary>
        /// Attaches a DcDown handler. It works like add_DcReady, for the other of this class's two
        /// events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_DcDown(IDataConference2Events_DcDownEventHandler handler);
        /// <summary>
        /// Detaches a DcDown handler that was attached earlier with add_DcDown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_DcDown(IDataConference2Events_DcDownEventHandler handler);
    }

    /// <summary>
    /// The coclass interface: it joins the default interface with the event interface, and
    /// CoClass names the class that creates the component.
    /// </summary>
    [ComImport]
    [Guid("F0F4762F-BD82-47B0-A4ED-624737C18D03")]
    [CoClass(typeof(DataConference2Class))]
    public interface DataConference2 : IDataConference2, IDataConference2Events_Event {
    }

    internal sealed partial class _IVidConfWrapEvents_EventProvider : _IVidConfWrapEvents_Event, IDisposable {

        // Fields
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per subscription, in the order the subscriptions were added. It is
        /// null until the first add_ runs Init, and it is set back to null when the last helper is
        /// removed. Remove methods search it linearly from index 0.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Stays null until Init runs, and is set back to null after the last subscription is
        /// removed. Every add_ method checks it for null to decide whether to run Init, so this
        /// field and the list change together.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init() {
            // Filled by the out parameter of FindConnectionPoint.
            UCOMIConnectionPoint pPoint = null;
            // Fixed interface identifier that tells the container which connection point to
            // return, built from a 16-byte array with the Guid(byte[]) constructor.
            Guid riid = new Guid(new byte[] { 0xa3, 14, 0xed, 0x80, 0x39, 0xb8, 0xa1, 0x4b, 0x90, 0x8f, 0xfe, 0xbb, 0xce, 0x98, 0xcc, 0x72 });
            // If the container reports failure, the call throws before either field is assigned.
            // Both fields then stay null, and the next add_ call runs Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pPoint);
            // The connection point is stored before the list is created. Because the add_ methods
            // only test this field, both fields must be set before Init returns.
            this.m_ConnectionPoint = pPoint;
            // A fresh, empty list is made on every Init, which runs only when no connection point
            // is held.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Subscribes a HoldStateChanged delegate. The first call on a new provider, or after all
        /// subscriptions were removed, runs Init. Each call then advises a new helper and appends
        /// it to the list. For example, with no subscriptions, the first add creates the connection
        /// point and a list of one helper, and a second add reuses the connection point, making the
        /// list two long.
        /// </summary>
        public void add_HoldStateChanged(_IVidConfWrapEvents_HoldStateChangedEventHandler value) {
            // The same lock guards every add_ and remove_ method, so lazy Init, Advise and list
            // changes from different threads cannot interleave.
            Monitor.Enter(this);
            try {
                // A null connection point means no live subscription exists, either because
                // nothing was ever added or because the last one was removed.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                // A new helper is made per call, even for a delegate that is already subscribed.
                // Adding the same handler twice gives two helpers with separate cookies, and each
                // needs its own remove.
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper goes into the list. If Advise throws, nothing is
                // added, and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(sink, out cookie);
                // The cookie stays on the helper because Unadvise in the remove methods needs it
                // to end exactly this subscription.
                sink.m_dwCookie = cookie;
                // Only this event's delegate field is set. The helper's other delegate fields stay
                // null, which lets each remove method tell which helpers belong to its event.
                sink.m_HoldStateChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                // Runs even when Init or Advise throws, so a failed subscription never leaves the
                // lock held.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose HoldStateChanged delegate equals the given one. If
        /// nothing matches, or nothing was ever subscribed, nothing changes.
        /// </summary>
        public void remove_HoldStateChanged(_IVidConfWrapEvents_HoldStateChangedEventHandler value) {
            Monitor.Enter(this);
            try {
                // The count is read once. A null list, before any add or after the last removal,
                // gives 0, so the loop is skipped.
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        // Entries are cast back to the sink helper type. The list only ever
                        // receives helpers from the add_ methods.
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Helpers made for other events leave this field null and are skipped.
                        // Delegate Equals compares target and method, so a new delegate wrapping
                        // the same method on the same object also matches.
                        if ((helper.m_HoldStateChangedDelegate != null) && helper.m_HoldStateChangedDelegate.Equals(value)) {
                            // The entry leaves the list before Unadvise is called. If Unadvise
                            // throws, the helper is already gone from the list.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Ends this subscription on the COM side using the cookie that Advise
                            // returned.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count was taken before RemoveAt, so count <= 1 means the list
                            // has just become empty. With one subscription, count is 1 and
                            // everything is released. With two subscriptions, for example one for
                            // HoldStateChanged and one for Ringing, count is 2 and the connection
                            // point is kept.
                            if (count <= 1) {
                                // Releases the runtime's reference to the connection point. The
                                // container is still held, so a later add_ can look the connection
                                // point up again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Setting the list to null as well keeps the pairing that the add_
                                // methods rely on: when the connection point is null, Init
                                // rebuilds both.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so duplicate subscriptions need one
                            // remove each. It also avoids using the stale count after RemoveAt.
                            break;
                        }
                        // No match at this index, so move on. The loop ends once every one of the
                        // original count entries has been checked.
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                // The lock is released even if Unadvise or ReleaseComObject throws.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscription steps as add_HoldStateChanged, but the delegate goes into the helper's
        /// DataReceived field. It shares the list and connection point with every other event.
        /// </summary>
        public void add_DataReceived(_IVidConfWrapEvents_DataReceivedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                // One Advise per subscription. With three handlers across any events, the
                // connection point holds three separate cookies.
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Only the DataReceived field is set. This is what remove_DataReceived tests to
                // find the helper.
                sink.m_DataReceivedDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one DataReceived subscription. It scans the shared list, which may also hold
        /// helpers for other events.
        /// </summary>
        public void remove_DataReceived(_IVidConfWrapEvents_DataReceivedEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // A helper from another event has a null DataReceived field and never
                        // matches here, even if it wraps the same method.
                        if ((helper.m_DataReceivedDelegate != null) && helper.m_DataReceivedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The connection point is released only when this was the only helper
                            // left of any event kind, not just the last DataReceived one.
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a DataChannelRejected delegate through its own newly advised helper, running
        /// Init first if no connection point is held.
        /// </summary>
        public void add_DataChannelRejected(_IVidConfWrapEvents_DataChannelRejectedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The delegate is stored after Advise succeeds, along with the cookie just set.
                sink.m_DataChannelRejectedDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first DataChannelRejected subscription equal to the given delegate. A
        /// delegate that was never added leaves everything unchanged.
        /// </summary>
        public void remove_DataChannelRejected(_IVidConfWrapEvents_DataChannelRejectedEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_DataChannelRejectedDelegate != null) && helper.m_DataChannelRejectedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Because count is the pre-removal size, a list of exactly one entry
                            // triggers the release.
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a DataChannelClosed delegate. It is structured like the other add_ methods
        /// and shares their lock, list and connection point.
        /// </summary>
        public void add_DataChannelClosed(_IVidConfWrapEvents_DataChannelClosedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Stores the delegate in the helper's DataChannelClosed field, leaving its other
                // event fields null.
                sink.m_DataChannelClosedDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one DataChannelClosed subscription by delegate equality.
        /// </summary>
        public void remove_DataChannelClosed(_IVidConfWrapEvents_DataChannelClosedEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // The null check comes first, so Equals is never called on a missing
                        // field.
                        if ((helper.m_DataChannelClosedDelegate != null) && helper.m_DataChannelClosedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a DataChannelCreated delegate, lazily creating the connection point and list
        /// when neither is held.
        /// </summary>
        public void add_DataChannelCreated(_IVidConfWrapEvents_DataChannelCreatedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // This field marks the helper as a DataChannelCreated subscription for the
                // matching remove method.
                sink.m_DataChannelCreatedDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching DataChannelCreated subscription. Any later duplicates stay
        /// advised.
        /// </summary>
        public void remove_DataChannelCreated(_IVidConfWrapEvents_DataChannelCreatedEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_DataChannelCreatedDelegate != null) && helper.m_DataChannelCreatedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OptimizePerformanceProgress delegate through a newly advised helper.
        /// </summary>
        public void add_OptimizePerformanceProgress(_IVidConfWrapEvents_OptimizePerformanceProgressEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Only this event's delegate is stored on the helper.
                sink.m_OptimizePerformanceProgressDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OptimizePerformanceProgress subscription, releasing the connection point if
        /// it was the last helper of any kind.
        /// </summary>
        public void remove_OptimizePerformanceProgress(_IVidConfWrapEvents_OptimizePerformanceProgressEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_OptimizePerformanceProgressDelegate != null) && helper.m_OptimizePerformanceProgressDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Ringing delegate. After a full unsubscribe, this call runs Init again and
        /// looks up a fresh connection point from the container.
        /// </summary>
        public void add_Ringing(_IVidConfWrapEvents_RingingEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The Ringing field is the one that remove_Ringing compares against.
                sink.m_RingingDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Ringing subscription. With helpers for Ringing and LoggedOn present,
        /// removing Ringing sees count 2 and keeps the connection point.
        /// </summary>
        public void remove_Ringing(_IVidConfWrapEvents_RingingEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_RingingDelegate != null) && helper.m_RingingDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ServerError delegate with its own helper and cookie.
        /// </summary>
        public void add_ServerError(_IVidConfWrapEvents_ServerErrorEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Stores the ServerError delegate on the new helper.
                sink.m_ServerErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first ServerError subscription equal to the given delegate.
        /// </summary>
        public void remove_ServerError(_IVidConfWrapEvents_ServerErrorEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_ServerErrorDelegate != null) && helper.m_ServerErrorDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a LoggedOut delegate, following the same Init, Advise and record steps.
        /// </summary>
        public void add_LoggedOut(_IVidConfWrapEvents_LoggedOutEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Marks this helper as a LoggedOut subscription.
                sink.m_LoggedOutDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one LoggedOut subscription. Passing a delegate that was never added does
        /// nothing.
        /// </summary>
        public void remove_LoggedOut(_IVidConfWrapEvents_LoggedOutEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_LoggedOutDelegate != null) && helper.m_LoggedOutDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a LoggedOn delegate through a newly advised helper.
        /// </summary>
        public void add_LoggedOn(_IVidConfWrapEvents_LoggedOnEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Stores the LoggedOn delegate, which remove_LoggedOn matches by Equals.
                sink.m_LoggedOnDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching LoggedOn subscription and unadvises its cookie.
        /// </summary>
        public void remove_LoggedOn(_IVidConfWrapEvents_LoggedOnEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_LoggedOnDelegate != null) && helper.m_LoggedOnDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ConferenceClosed delegate. Init runs first when no connection point is
        /// held.
        /// </summary>
        public void add_ConferenceClosed(_IVidConfWrapEvents_ConferenceClosedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Stores the ConferenceClosed delegate on the helper.
                sink.m_ConferenceClosedDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one ConferenceClosed subscription from the shared list.
        /// </summary>
        public void remove_ConferenceClosed(_IVidConfWrapEvents_ConferenceClosedEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_ConferenceClosedDelegate != null) && helper.m_ConferenceClosedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Rejected delegate with a newly advised helper.
        /// </summary>
        public void add_Rejected(_IVidConfWrapEvents_RejectedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Only the Rejected field is set on this helper.
                sink.m_RejectedDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first Rejected subscription whose delegate equals the given one.
        /// </summary>
        public void remove_Rejected(_IVidConfWrapEvents_RejectedEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_RejectedDelegate != null) && helper.m_RejectedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an Accepted delegate. It is structured like the other add_ methods.
        /// </summary>
        public void add_Accepted(_IVidConfWrapEvents_AcceptedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Stores the Accepted delegate alongside the cookie set just before.
                sink.m_AcceptedDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Accepted subscription, releasing the connection point when no helpers
        /// remain.
        /// </summary>
        public void remove_Accepted(_IVidConfWrapEvents_AcceptedEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_AcceptedDelegate != null) && helper.m_AcceptedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an IncomingCall delegate through its own helper and cookie.
        /// </summary>
        public void add_IncomingCall(_IVidConfWrapEvents_IncomingCallEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The IncomingCall field identifies this helper to remove_IncomingCall.
                sink.m_IncomingCallDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first IncomingCall subscription that matches by delegate equality.
        /// </summary>
        public void remove_IncomingCall(_IVidConfWrapEvents_IncomingCallEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_IncomingCallDelegate != null) && helper.m_IncomingCallDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Ready delegate. It is the last of the event kinds that share this
        /// provider's list and connection point.
        /// </summary>
        public void add_Ready(_IVidConfWrapEvents_ReadyEventHandler value) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IVidConfWrapEvents_SinkHelper sink = new _IVidConfWrapEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Stores the Ready delegate on the new helper.
                sink.m_ReadyDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Ready subscription. Like every remove method here, it tears down the shared
        /// connection point only when the list held a single helper.
        /// </summary>
        public void remove_Ready(_IVidConfWrapEvents_ReadyEventHandler value) {
            Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                int index = 0;
                if (0 < count) {
                    do {
                        _IVidConfWrapEvents_SinkHelper helper = (_IVidConfWrapEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_ReadyDelegate != null) && helper.m_ReadyDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container, cast to UCOMIConnectionPointContainer. An object that does
        /// not implement it throws InvalidCastException here. No connection point is looked up
        /// until the first add_ call.
        /// </summary>
        public _IVidConfWrapEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the instance's finalization immediately and then stops the garbage collector from
        /// finalizing it again.
        /// </summary>
        public void Dispose() {
            // Gets the Finalize method declared on object through reflection and invokes it on
            // this instance. Invoke dispatches virtually, so the most derived Finalize runs.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Without this, the garbage collector would run finalization a second time after
            // Dispose has already run it.
            GC.SuppressFinalize(this);
        }
    }
}
