/*
 * Bridges COM connection-point events to .NET delegates. Each event provider wraps a source object
 * cast to a connection-point container. The first handler added looks up the connection point for
 * that interface's IID. Every add then creates a new sink helper, advises it on that point and
 * stores the returned cookie with the handler. When the source calls its advised sinks, each
 * helper forwards the call only to the delegate it holds. Removing a handler unadvises its helper
 * by cookie, and removing the last listed helper releases the connection point, so a later add
 * starts over.
 */
namespace VidConfWrapLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;


    /// <summary>
    /// Sink object handed to Advise; with ClassInterface(None) COM reaches it only through
    /// IDataConferenceEvents. The provider's add accessors set one of the four delegate fields per
    /// instance, so the source may call all four methods on every helper while only the matching
    /// one forwards anything.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IDataConferenceEvents_SinkHelper : IDataConferenceEvents
    {
        // Methods
        public void AppSharingDown(tagEDcAppSharingDownReason eCode)
        {
            // A null delegate makes the callback a no-op, which is the case for a helper
            // registered for one of the other three events.
            if (this.m_AppSharingDownDelegate != null)
            {
                this.m_AppSharingDownDelegate(eCode);
            }
        }

        public void AppSharingReady()
        {
            if (this.m_AppSharingReadyDelegate != null)
            {
                this.m_AppSharingReadyDelegate();
            }
        }

        public void DataConferenceDown(tagEDcDownReason eCode)
        {
            if (this.m_DataConferenceDownDelegate != null)
            {
                this.m_DataConferenceDownDelegate(eCode);
            }
        }

        public void DataConferenceReady()
        {
            if (this.m_DataConferenceReadyDelegate != null)
            {
                this.m_DataConferenceReadyDelegate();
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers; the cookie stays 0 until the provider
        /// stores the value returned by Advise.
        /// </summary>
        internal IDataConferenceEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AppSharingDownDelegate = null;
            this.m_AppSharingReadyDelegate = null;
            this.m_DataConferenceDownDelegate = null;
            this.m_DataConferenceReadyDelegate = null;
        }

        // Fields
        public IDataConferenceEvents_AppSharingDownEventHandler m_AppSharingDownDelegate;
        public IDataConferenceEvents_AppSharingReadyEventHandler m_AppSharingReadyDelegate;
        public IDataConferenceEvents_DataConferenceDownEventHandler m_DataConferenceDownDelegate;
        public IDataConferenceEvents_DataConferenceReadyEventHandler m_DataConferenceReadyDelegate;
        /// <summary>
        /// Cookie returned by Advise for this helper; remove passes it to Unadvise to detach
        /// exactly this sink from the connection point.
        /// </summary>
        public int m_dwCookie;
    }




    internal sealed partial class IDataConferenceEvents_EventProvider : IDataConferenceEvents_Event, IDisposable
    {
        // Methods
        private void Init()
        {
            // Called lazily by the first add, and again by the next add after the last remove has
            // cleared state.
            UCOMIConnectionPoint point;
            Guid guid = new Guid(new byte[] { 
                0xfe, 0xe9, 0xb3, 0xb8, 0x88, 0xba, 0x55, 0x4e, 0x88, 0xdd, 0x93, 230, 0xf5, 4, 0xc5, 0x2e
             });
            // Looks up the point for the event interface whose IID is built from the 16 bytes
            // above; if the container has no such point the call throws, m_ConnectionPoint stays
            // null, and the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            // A new empty list replaces any earlier one; all four events of this provider share
            // it.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event IDataConferenceEvents_AppSharingDownEventHandler AppSharingDown
        {
            add
            {
                // Locking on this instance serializes adds and removes across all four events,
                // since they share the list and the connection point; finally releases the lock
                // even when Init or Advise throws.
                Monitor.Enter(this);
                try
                {
                    // The point and the list are set and cleared together, so a null point means
                    // no helper is listed.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    int cookie;
                    IDataConferenceEvents_SinkHelper helper = new IDataConferenceEvents_SinkHelper();
                    // Advise registers the helper with the COM source and returns its cookie; if
                    // Advise throws, the helper never reaches the list.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // One helper per handler: adding the same delegate twice advises two sinks,
                    // and that handler then runs twice per event.
                    helper.m_AppSharingDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // The list is null before the first add and after the last remove, so count is
                    // 0 and the loop is skipped; removing a handler that was never added also does
                    // nothing.
                    int count = this.m_aEventSinkHelpers?.Count ?? 0;
                    for (int i = 0; i < count; i++)
                    {
                        IDataConferenceEvents_SinkHelper helper = (IDataConferenceEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method and instance matches; only the first match is removed,
                        // so a handler added twice needs two removes.
                        if ((helper.m_AppSharingDownDelegate != null) && helper.m_AppSharingDownDelegate.Equals(value))
                        {
                            // count was read before RemoveAt, but the method returns right after,
                            // so the loop never indexes the shortened list.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size of the shared list before this removal, over all
                            // four events. Example: one AppSharingDown and one DataConferenceReady
                            // handler give count 2, so removing either keeps the point; removing
                            // the other then sees count 1 and releases it.
                            if (count <= 1)
                            {
                                // Releasing the runtime-callable wrapper and nulling both fields
                                // puts the provider back in its unadvised state, so the next add
                                // runs Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as AppSharingDown; only the delegate field that is set and
        /// matched differs.
        /// </summary>
        public event IDataConferenceEvents_AppSharingReadyEventHandler AppSharingReady
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    int cookie;
                    IDataConferenceEvents_SinkHelper helper = new IDataConferenceEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The helper's other three delegates stay null, so the source's other
                    // callbacks on this sink do nothing.
                    helper.m_AppSharingReadyDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    int count = this.m_aEventSinkHelpers?.Count ?? 0;
                    for (int i = 0; i < count; i++)
                    {
                        IDataConferenceEvents_SinkHelper helper = (IDataConferenceEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers added for other events hold null here and are skipped, even
                        // though they share this list.
                        if ((helper.m_AppSharingReadyDelegate != null) && helper.m_AppSharingReadyDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same scheme again, keyed on the DataConferenceDown delegate field.
        /// </summary>
        public event IDataConferenceEvents_DataConferenceDownEventHandler DataConferenceDown
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    int cookie;
                    IDataConferenceEvents_SinkHelper helper = new IDataConferenceEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The down reason code reaches this delegate through the helper's
                    // DataConferenceDown method.
                    helper.m_DataConferenceDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    int count = this.m_aEventSinkHelpers?.Count ?? 0;
                    for (int i = 0; i < count; i++)
                    {
                        IDataConferenceEvents_SinkHelper helper = (IDataConferenceEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Matching only this field keeps a handler attached to another event from
                        // being removed by this accessor.
                        if ((helper.m_DataConferenceDownDelegate != null) && helper.m_DataConferenceDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Only the removal that empties the whole shared list reaches this
                                // release.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same scheme, keyed on the DataConferenceReady delegate field.
        /// </summary>
        public event IDataConferenceEvents_DataConferenceReadyEventHandler DataConferenceReady
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    int cookie;
                    IDataConferenceEvents_SinkHelper helper = new IDataConferenceEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // This handler takes no arguments, matching the parameterless callback on the
                    // helper.
                    helper.m_DataConferenceReadyDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    int count = this.m_aEventSinkHelpers?.Count ?? 0;
                    for (int i = 0; i < count; i++)
                    {
                        IDataConferenceEvents_SinkHelper helper = (IDataConferenceEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // The first helper with an equal delegate in this field is detached; later
                        // duplicates stay listed.
                        if ((helper.m_DataConferenceReadyDelegate != null) && helper.m_DataConferenceReadyDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void Dispose()
        {
            // MethodInfo.Invoke dispatches a virtual method to the runtime type, so this runs the
            // finalizer this class has, not only the base Object one.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the GC from running that finalizer a second time after Dispose has already run
            // it.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The cast throws InvalidCastException when eventSource is not a connection-point
        /// container; no connection point is looked up until the first handler is added.
        /// </summary>
        public IDataConferenceEvents_EventProvider(object eventSource)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) eventSource;
        }

        // Fields
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set by Init and cleared by the last remove, together with m_aEventSinkHelpers.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Source object from the constructor, kept for the provider's lifetime so Init can find
        /// the point again after a full release.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;


    }




    /// <summary>
    /// Sink for the camera-control event interface, which has a single callback carrying a bool
    /// result; the ClassInterface attribute works as for the data-conference helper.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IVidConfCamCtrlEvents_SinkHelper : _IVidConfCamCtrlEvents
    {
        // Methods
        public void Ready(bool Result)
        {
            // With no handler stored, the Ready callback is dropped.
            if (this.m_ReadyDelegate != null)
            {
                this.m_ReadyDelegate(Result);
            }
        }

        /// <summary>
        /// Fields start at their defaults; the provider fills in the cookie and the delegate after
        /// Advise.
        /// </summary>
        internal _IVidConfCamCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ReadyDelegate = null;
        }

        // Fields
        public _IVidConfCamCtrlEvents_ReadyEventHandler m_ReadyDelegate;
        /// <summary>
        /// Cookie from Advise, used by the provider's remove to Unadvise this sink.
        /// </summary>
        public int m_dwCookie;
    }




    internal sealed partial class _IVidConfCamCtrlEvents_EventProvider : _IVidConfCamCtrlEvents_Event, IDisposable
    {
        // Methods
        private void Init()
        {
            // Looks up the camera event interface's connection point on the first add after
            // construction or after a full release.
            UCOMIConnectionPoint point;
            Guid guid = new Guid(new byte[] { 
                0x30, 0x2f, 0xf6, 2, 0x7b, 0x8d, 0x3d, 0x43, 0xa8, 0x30, 0x17, 0x66, 0x7a, 0xc0, 0x38, 0xb1
             });
            // Throws if the container lacks this point, leaving the provider unadvised for a
            // retry.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The only event of this provider, so the shared list holds only Ready helpers.
        /// </summary>
        public event _IVidConfCamCtrlEvents_ReadyEventHandler Ready
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    int cookie;
                    _IVidConfCamCtrlEvents_SinkHelper helper = new _IVidConfCamCtrlEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Every Ready call from the source reaches each listed helper, so each
                    // registered delegate gets the bool result once per helper.
                    helper.m_ReadyDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // A null list gives count 0, so a remove before any add or after the last
                    // remove does nothing.
                    int count = this.m_aEventSinkHelpers?.Count ?? 0;
                    for (int i = 0; i < count; i++)
                    {
                        _IVidConfCamCtrlEvents_SinkHelper helper = (_IVidConfCamCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ReadyDelegate != null) && helper.m_ReadyDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With one event, count 1 means this was the last Ready handler, so
                            // the point is released and the next add starts over.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Runs this class's finalizer through a virtual reflection call, then suppresses the GC's
        /// own finalization.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Cast fails with InvalidCastException for a source that is not a connection-point
        /// container.
        /// </summary>
        public _IVidConfCamCtrlEvents_EventProvider(object eventSource)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) eventSource;
        }

        // Fields
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null while no handler is listed; re-created by Init on the next add.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;


    }




    /// <summary>
    /// Sink for desktop-sharing events: one callback with a down reason and one without arguments,
    /// each forwarded only when its delegate is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IDesktopSharingEvents_SinkHelper : IDesktopSharingEvents
    {
        // Methods
        public void DesktopSharingDown(tagEDesktopSharingDownReason eCode)
        {
            // Null for helpers added for DesktopSharingReady, so the down callback stops here for
            // them.
            if (this.m_DesktopSharingDownDelegate != null)
            {
                this.m_DesktopSharingDownDelegate(eCode);
            }
        }

        public void DesktopSharingReady()
        {
            if (this.m_DesktopSharingReadyDelegate != null)
            {
                this.m_DesktopSharingReadyDelegate();
            }
        }

        /// <summary>
        /// Both delegates start null; the provider's add accessors then set one of them.
        /// </summary>
        internal IDesktopSharingEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DesktopSharingDownDelegate = null;
            this.m_DesktopSharingReadyDelegate = null;
        }

        // Fields
        public IDesktopSharingEvents_DesktopSharingDownEventHandler m_DesktopSharingDownDelegate;
        public IDesktopSharingEvents_DesktopSharingReadyEventHandler m_DesktopSharingReadyDelegate;
        /// <summary>
        /// Holds the Advise cookie that the provider's remove hands to Unadvise.
        /// </summary>
        public int m_dwCookie;
    }




    internal sealed partial class IDesktopSharingEvents_EventProvider : IDesktopSharingEvents_Event, IDisposable
    {
        // Methods
        private void Init()
        {
            // Same lazy lookup as the other providers, for the desktop-sharing event interface
            // IID.
            UCOMIConnectionPoint point;
            Guid guid = new Guid(new byte[] { 
                0x56, 0xc4, 0x52, 0x36, 0x5f, 0x91, 0x55, 0x45, 130, 5, 0xa9, 0x93, 0x71, 0x93, 2, 250
             });
            // A failed lookup throws before either field is set, so the provider stays in its
            // unadvised state.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds and removes of both desktop-sharing events take the same lock and share one helper
        /// list.
        /// </summary>
        public event IDesktopSharingEvents_DesktopSharingDownEventHandler DesktopSharingDown
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    int cookie;
                    IDesktopSharingEvents_SinkHelper helper = new IDesktopSharingEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The new helper forwards only DesktopSharingDown; its ready delegate stays
                    // null.
                    helper.m_DesktopSharingDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // count is taken once, before any removal, and is also the size used for the
                    // release test below.
                    int count = this.m_aEventSinkHelpers?.Count ?? 0;
                    for (int i = 0; i < count; i++)
                    {
                        IDesktopSharingEvents_SinkHelper helper = (IDesktopSharingEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DesktopSharingDownDelegate != null) && helper.m_DesktopSharingDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: two DesktopSharingDown handlers give count 2; the first
                            // remove keeps the point, the second sees count 1 and releases it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Mirrors DesktopSharingDown, setting and matching the ready delegate field instead.
        /// </summary>
        public event IDesktopSharingEvents_DesktopSharingReadyEventHandler DesktopSharingReady
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    int cookie;
                    IDesktopSharingEvents_SinkHelper helper = new IDesktopSharingEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_DesktopSharingReadyDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    int count = this.m_aEventSinkHelpers?.Count ?? 0;
                    for (int i = 0; i < count; i++)
                    {
                        IDesktopSharingEvents_SinkHelper helper = (IDesktopSharingEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers for the down event hold null here, so they are never matched by
                        // this accessor.
                        if ((helper.m_DesktopSharingReadyDelegate != null) && helper.m_DesktopSharingReadyDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Runs the class finalizer through reflection, then stops the GC from finalizing again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Keeps the source as a container; lookup waits for the first add.
        /// </summary>
        public IDesktopSharingEvents_EventProvider(object eventSource)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) eventSource;
        }

        // Fields
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Cleared with the helper list when the last handler of either event is removed.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;


    }




    /// <summary>
    /// Sink for the present-and-share interface, whose single callback reports a control state.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IPresentAndShareGUIEvents_SinkHelper : IPresentAndShareGUIEvents
    {
        // Methods
        public void ControlStateUpdate(tagEControlState State)
        {
            // Without a stored delegate the state update is dropped.
            if (this.m_ControlStateUpdateDelegate != null)
            {
                this.m_ControlStateUpdateDelegate(State);
            }
        }

        /// <summary>
        /// Cookie 0 and a null delegate until the provider's add fills both in.
        /// </summary>
        internal IPresentAndShareGUIEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ControlStateUpdateDelegate = null;
        }

        // Fields
        public IPresentAndShareGUIEvents_ControlStateUpdateEventHandler m_ControlStateUpdateDelegate;
        /// <summary>
        /// Advise cookie for this sink, needed to detach it again.
        /// </summary>
        public int m_dwCookie;
    }




    internal sealed partial class IPresentAndShareGUIEvents_EventProvider : IPresentAndShareGUIEvents_Event, IDisposable
    {
        // Methods
        private void Init()
        {
            // Lazy lookup of this interface's connection point, the same pattern as the other
            // providers.
            UCOMIConnectionPoint point;
            Guid guid = new Guid(new byte[] { 
                5, 0x5b, 0x5c, 0xc6, 0x16, 0x1c, 0x29, 70, 0x98, 0xd7, 0x5e, 0x76, 0xfe, 0xab, 0xdb, 0x17
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Single-event provider, so every listed helper carries a ControlStateUpdate delegate.
        /// </summary>
        public event IPresentAndShareGUIEvents_ControlStateUpdateEventHandler ControlStateUpdate
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    int cookie;
                    IPresentAndShareGUIEvents_SinkHelper helper = new IPresentAndShareGUIEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Each helper holds exactly the delegate passed to this add.
                    helper.m_ControlStateUpdateDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    int count = this.m_aEventSinkHelpers?.Count ?? 0;
                    for (int i = 0; i < count; i++)
                    {
                        IPresentAndShareGUIEvents_SinkHelper helper = (IPresentAndShareGUIEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Removal goes by delegate equality, not by reference to the helper
                        // object.
                        if ((helper.m_ControlStateUpdateDelegate != null) && helper.m_ControlStateUpdateDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count 1 before removal means this provider had one handler left;
                            // releasing the point ends the COM subscription.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Runs this class's finalizer through a virtual reflection call and then suppresses normal
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Throws InvalidCastException for a source without the connection-point container
        /// interface.
        /// </summary>
        public IPresentAndShareGUIEvents_EventProvider(object eventSource)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) eventSource;
        }

        // Fields
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Found again on demand through this container after each full release.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;


    }




    /// <summary>
    /// Sink for application-sharing events: state changes, control-state updates, members joining
    /// or leaving, and control requests, each forwarded only when its own delegate is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IApplicationSharingEvents_SinkHelper : IApplicationSharingEvents
    {
        // Methods
        public void ASStateChanged(tagEASState State)
        {
            // The sharing-state value is passed through unchanged to the handler.
            if (this.m_ASStateChangedDelegate != null)
            {
                this.m_ASStateChangedDelegate(State);
            }
        }

        public void ControlStateUpdate(tagEControlState State)
        {
            if (this.m_ControlStateUpdateDelegate != null)
            {
                this.m_ControlStateUpdateDelegate(State);
            }
        }

        /// <summary>
        /// The member object from the source is handed to the handler as is.
        /// </summary>
        public void MemberJoined(member member)
        {
            if (this.m_MemberJoinedDelegate != null)
            {
                this.m_MemberJoinedDelegate(member);
            }
        }

        public void MemberLeft(member member)
        {
            if (this.m_MemberLeftDelegate != null)
            {
                this.m_MemberLeftDelegate(member);
            }
        }

        /// <summary>
        /// A control request from a member reaches the handler only if OnControlRequest has a
        /// delegate stored.
        /// </summary>
        public void OnControlRequest(member member)
        {
            if (this.m_OnControlRequestDelegate != null)
            {
                this.m_OnControlRequestDelegate(member);
            }
        }

        /// <summary>
        /// All five delegates and the cookie start at their defaults; the code that advises this
        /// helper sets them.
        /// </summary>
        internal IApplicationSharingEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ASStateChangedDelegate = null;
            this.m_MemberLeftDelegate = null;
            this.m_MemberJoinedDelegate = null;
            this.m_ControlStateUpdateDelegate = null;
            this.m_OnControlRequestDelegate = null;
        }

        // Fields
        public IApplicationSharingEvents_ASStateChangedEventHandler m_ASStateChangedDelegate;
        public IApplicationSharingEvents_ControlStateUpdateEventHandler m_ControlStateUpdateDelegate;
        /// <summary>
        /// Holds the cookie for this helper's connection-point subscription.
        /// </summary>
        public int m_dwCookie;
        public IApplicationSharingEvents_MemberJoinedEventHandler m_MemberJoinedDelegate;
        public IApplicationSharingEvents_MemberLeftEventHandler m_MemberLeftDelegate;
        /// <summary>
        /// Null unless a control-request handler has been assigned to this helper.
        /// </summary>
        public IApplicationSharingEvents_OnControlRequestEventHandler m_OnControlRequestDelegate;
    }
}
