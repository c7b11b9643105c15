/*
 * Subscribes .NET delegates to COM connection-point events and forwards COM event calls back to
 * those delegates. The provider takes an object that it casts to a connection-point container and
 * looks up the connection point lazily on the first add. Each add creates a new sink helper,
 * registers it with Advise and keeps it in a shared list with its cookie. Each remove finds the
 * first helper whose slot for that event equals the handler, unregisters it by cookie, and
 * releases the connection point once the list empties. The sink helper class receives the COM
 * calls and invokes whichever delegate slots are set.
 */
using System;
using System.Runtime.InteropServices;

namespace VidConfWrapLib {
    /// <summary>
    /// IApplicationSharingEvents_EventProvider
    /// </summary>
    internal sealed partial class IApplicationSharingEvents_EventProvider : IApplicationSharingEvents_Event, IDisposable {
        /// <summary>
        /// The cast at construction is the only place this is assigned; it is the source that Init
        /// asks for the connection point, and an object that does not implement the interface fails
        /// that cast in the constructor.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add across all five events, in insertion order;
        /// null before the first add and again after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection is open: each add method tests this to decide whether Init must
        /// run first, and each remove method sets it back to null when it drops the last helper.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Only stores the source; no COM lookup happens until a handler is added.
        /// </summary>
        public IApplicationSharingEvents_EventProvider(System.Object eventSource) {
            m_ConnectionPointContainer = ((UCOMIConnectionPointContainer)(eventSource));
        }
        /// <summary>
        /// Dispose calls the finalizer through reflection and then suppresses finalization so the
        /// cleanup runs once rather than again on the finalizer thread.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Opens the shared connection state lazily; called under the lock by an add method
        /// whenever m_ConnectionPoint is null, so it runs on the first add and again on the first
        /// add after the list was emptied.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint connectionPoint = default(UCOMIConnectionPoint);
            // The 16 bytes go through the Guid(byte[]) constructor to form the interface ID passed
            // by reference to FindConnectionPoint.
            System.Guid eventsGuid = new System.Guid(new byte[] { (byte)103, (byte)190, (byte)165, (byte)147, (byte)31, (byte)197, (byte)18, (byte)66, (byte)136, (byte)198, (byte)225, (byte)200, (byte)252, (byte)137, (byte)6, (byte)165 });
            // If the container has no connection point for that ID the call fails and throws here,
            // before the list is created.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // A fresh list is made on each Init, so helpers from an earlier connection never mix
            // with the new one.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        #region Event Connection Interface
        /// <summary>
        /// Each call opens a separate COM connection: adding three handlers makes three helpers,
        /// three Advise calls and three cookies, and the source calls each sink on its own.
        /// </summary>
        public void add_ASStateChanged(IApplicationSharingEvents_ASStateChangedEventHandler handler) {
            // Locking on this serialises all add and remove methods, covering both the lazy Init
            // and the list changes; the finally block releases the lock even if Init or Advise
            // throws.
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                IApplicationSharingEvents_SinkHelper sinkHelper = new IApplicationSharingEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the COM source and returns a cookie that names this one
                // connection; if it throws, the helper is never added to the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper because the remove method passes exactly this
                // value to Unadvise.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ASStateChangedDelegate = handler;
                // The helper stays in the list and keeps only the delegate slot for this event
                // set, which is what the remove methods match on.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Delegate Equals compares target and method, so a handler added twice has two helpers and
        /// one remove call drops only the first, lowest-index one.
        /// </summary>
        public void remove_ASStateChanged(IApplicationSharingEvents_ASStateChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // If no handler was ever added, or the last one was already removed,
                // m_aEventSinkHelpers is null here, the count is 0 and nothing is done.
                int count = m_aEventSinkHelpers?.Count ?? 0;
                // count is read once before the loop; this is safe only because the loop breaks
                // right after the single RemoveAt.
                for (int i=0; i<count; i++) {
                    IApplicationSharingEvents_SinkHelper sinkHelper = ((IApplicationSharingEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    // Helpers created for other events have this slot null and are skipped, so the
                    // search finds only helpers added through add_ASStateChanged.
                    if (null != sinkHelper.m_ASStateChangedDelegate && true == sinkHelper.m_ASStateChangedDelegate.Equals(handler)) {
                        // The helper leaves the list before Unadvise, and the list shifts down;
                        // the break below means no shifted index is read.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count is the size before RemoveAt, so 1 >= count means the list is now
                        // empty; with an ASStateChanged helper and a MemberLeft helper, count is 2
                        // and the connection stays open, and only the next removal releases it.
                        if (1 >= count) {
                            // After the RCW is released, both fields go null together, so the next
                            // add sees null and Init looks up a new connection point and list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after the first match, so at most one helper is removed per call.
                        break;
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Same lock, lazy Init and Advise steps as add_ASStateChanged, but only
        /// m_MemberLeftDelegate is filled; the helper goes into the same list and uses the same
        /// connection point as the other four events.
        /// </summary>
        public void add_MemberLeft(IApplicationSharingEvents_MemberLeftEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                IApplicationSharingEvents_SinkHelper sinkHelper = new IApplicationSharingEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MemberLeftDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Matches only helpers whose m_MemberLeftDelegate equals the handler; the last-helper test
        /// counts helpers of all events, so the connection point is released only when no handler
        /// of any event remains.
        /// </summary>
        public void remove_MemberLeft(IApplicationSharingEvents_MemberLeftEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = m_aEventSinkHelpers?.Count ?? 0;
                for (int i=0; i<count; i++) {
                    IApplicationSharingEvents_SinkHelper sinkHelper = ((IApplicationSharingEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (null != sinkHelper.m_MemberLeftDelegate && true == sinkHelper.m_MemberLeftDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (1 >= count) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Same steps as the other add methods, with the handler stored in m_MemberJoinedDelegate
        /// on a new helper with its own cookie.
        /// </summary>
        public void add_MemberJoined(IApplicationSharingEvents_MemberJoinedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                IApplicationSharingEvents_SinkHelper sinkHelper = new IApplicationSharingEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MemberJoinedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Removes the first helper whose MemberJoined slot equals the handler, unadvises its
        /// cookie and releases the shared connection point only if that helper was the last one in
        /// the list.
        /// </summary>
        public void remove_MemberJoined(IApplicationSharingEvents_MemberJoinedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = m_aEventSinkHelpers?.Count ?? 0;
                for (int i=0; i<count; i++) {
                    IApplicationSharingEvents_SinkHelper sinkHelper = ((IApplicationSharingEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (null != sinkHelper.m_MemberJoinedDelegate && true == sinkHelper.m_MemberJoinedDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (1 >= count) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Same steps as the other add methods, with the handler stored in
        /// m_ControlStateUpdateDelegate on a new helper with its own cookie.
        /// </summary>
        public void add_ControlStateUpdate(IApplicationSharingEvents_ControlStateUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                IApplicationSharingEvents_SinkHelper sinkHelper = new IApplicationSharingEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ControlStateUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Removes the first helper whose ControlStateUpdate slot equals the handler; a handler
        /// that was never added leaves the list and connection unchanged.
        /// </summary>
        public void remove_ControlStateUpdate(IApplicationSharingEvents_ControlStateUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = m_aEventSinkHelpers?.Count ?? 0;
                for (int i=0; i<count; i++) {
                    IApplicationSharingEvents_SinkHelper sinkHelper = ((IApplicationSharingEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (null != sinkHelper.m_ControlStateUpdateDelegate && true == sinkHelper.m_ControlStateUpdateDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (1 >= count) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Same steps as the other add methods, with the handler stored in
        /// m_OnControlRequestDelegate on a new helper with its own cookie.
        /// </summary>
        public void add_OnControlRequest(IApplicationSharingEvents_OnControlRequestEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null)
                    Init();
                IApplicationSharingEvents_SinkHelper sinkHelper = new IApplicationSharingEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnControlRequestDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
        /// <summary>
        /// Removes the first helper whose OnControlRequest slot equals the handler, and releases
        /// the connection point when that empties the shared list.
        /// </summary>
        public void remove_OnControlRequest(IApplicationSharingEvents_OnControlRequestEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = m_aEventSinkHelpers?.Count ?? 0;
                for (int i=0; i<count; i++) {
                    IApplicationSharingEvents_SinkHelper sinkHelper = ((IApplicationSharingEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (null != sinkHelper.m_OnControlRequestDelegate && true == sinkHelper.m_OnControlRequestDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (1 >= count) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { System.Threading.Monitor.Exit(this); }
        }
        #endregion
    }
    /// <summary>
    /// _IVidConfWrapEvents_SinkHelper
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IVidConfWrapEvents_SinkHelper : _IVidConfWrapEvents {
        /// <summary>
        /// One public slot per event method of the interface; a COM call to a method whose slot is
        /// null returns without doing anything.
        /// </summary>
        public _IVidConfWrapEvents_HoldStateChangedEventHandler m_HoldStateChangedDelegate;
        public _IVidConfWrapEvents_DataReceivedEventHandler m_DataReceivedDelegate;
        public _IVidConfWrapEvents_DataChannelRejectedEventHandler m_DataChannelRejectedDelegate;
        public _IVidConfWrapEvents_DataChannelClosedEventHandler m_DataChannelClosedDelegate;
        public _IVidConfWrapEvents_DataChannelCreatedEventHandler m_DataChannelCreatedDelegate;
        public _IVidConfWrapEvents_OptimizePerformanceProgressEventHandler m_OptimizePerformanceProgressDelegate;
        public _IVidConfWrapEvents_RingingEventHandler m_RingingDelegate;
        public _IVidConfWrapEvents_ServerErrorEventHandler m_ServerErrorDelegate;
        public _IVidConfWrapEvents_LoggedOutEventHandler m_LoggedOutDelegate;
        public _IVidConfWrapEvents_LoggedOnEventHandler m_LoggedOnDelegate;
        public _IVidConfWrapEvents_ConferenceClosedEventHandler m_ConferenceClosedDelegate;
        public _IVidConfWrapEvents_RejectedEventHandler m_RejectedDelegate;
        public _IVidConfWrapEvents_AcceptedEventHandler m_AcceptedDelegate;
        public _IVidConfWrapEvents_IncomingCallEventHandler m_IncomingCallDelegate;
        public _IVidConfWrapEvents_ReadyEventHandler m_ReadyDelegate;

        /// <summary>
        /// Holds the connection cookie that the subscribing code stores after Advise so that it can
        /// later pass the value to Unadvise; 0 until then.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create helpers; each starts with every slot
        /// empty and cookie 0.
        /// </summary>
        internal _IVidConfWrapEvents_SinkHelper() {
            m_dwCookie = 0; 
            m_HoldStateChangedDelegate = null;
            m_DataReceivedDelegate = null;
            m_DataChannelRejectedDelegate = null;
            m_DataChannelClosedDelegate = null;
            m_DataChannelCreatedDelegate = null;
            m_OptimizePerformanceProgressDelegate = null;
            m_RingingDelegate = null;
            m_ServerErrorDelegate = null;
            m_LoggedOutDelegate = null;
            m_LoggedOnDelegate = null;
            m_ConferenceClosedDelegate = null;
            m_RejectedDelegate = null;
            m_AcceptedDelegate = null;
            m_IncomingCallDelegate = null;
            m_ReadyDelegate = null;
        }
        /// <summary>
        /// Each event method forwards its arguments unchanged to its slot; the null test lets one
        /// helper serve a single event while the other methods stay silent.
        /// </summary>
        public void HoldStateChanged(int holdState) {
            if (null != m_HoldStateChangedDelegate)
                m_HoldStateChangedDelegate(holdState);
        }
        /// <summary>
        /// channelName and data are passed through as received, with no check for null or for the
        /// type of data.
        /// </summary>
        public void DataReceived(System.String channelName,System.Object data) {
            if (null != m_DataReceivedDelegate)
                m_DataReceivedDelegate(channelName,data);
        }
        public void DataChannelRejected(System.String channelName) {
            if (null != m_DataChannelRejectedDelegate)
                m_DataChannelRejectedDelegate(channelName);
        }
        public void DataChannelClosed(System.String channelName) {
            if (null != m_DataChannelClosedDelegate)
                m_DataChannelClosedDelegate(channelName);
        }
        public void DataChannelCreated(System.String channelName) {
            if (null != m_DataChannelCreatedDelegate)
                m_DataChannelCreatedDelegate(channelName);
        }
        /// <summary>
        /// The five progress values are forwarded as they arrive, with no range checks, so a
        /// subscriber sees exactly what the source reports.
        /// </summary>
        public void OptimizePerformanceProgress(int currentTest,int test,int currentStep,int steps,bool done) {
            if (null != m_OptimizePerformanceProgressDelegate)
                m_OptimizePerformanceProgressDelegate(currentTest,test,currentStep,steps,done);
        }
        public void Ringing(System.String lastName,System.String firstName) {
            if (null != m_RingingDelegate)
                m_RingingDelegate(lastName,firstName);
        }
        public void ServerError(int errorCode) {
            if (null != m_ServerErrorDelegate)
                m_ServerErrorDelegate(errorCode);
        }
        /// <summary>
        /// Methods with no arguments, such as this one, only signal that the event happened.
        /// </summary>
        public void LoggedOut() {
            if (null != m_LoggedOutDelegate)
                m_LoggedOutDelegate();
        }
        public void LoggedOn() {
            if (null != m_LoggedOnDelegate)
                m_LoggedOnDelegate();
        }
        public void ConferenceClosed() {
            if (null != m_ConferenceClosedDelegate)
                m_ConferenceClosedDelegate();
        }
        public void Rejected(int reason) {
            if (null != m_RejectedDelegate)
                m_RejectedDelegate(reason);
        }
        public void Accepted() {
            if (null != m_AcceptedDelegate)
                m_AcceptedDelegate();
        }
        public void IncomingCall(System.String caller) {
            if (null != m_IncomingCallDelegate)
                m_IncomingCallDelegate(caller);
        }
        /// <summary>
        /// The ready flag reaches the delegate unchanged, including false.
        /// </summary>
        public void Ready(bool ready) {
            if (null != m_ReadyDelegate)
                m_ReadyDelegate(ready);
        }
    }
}
