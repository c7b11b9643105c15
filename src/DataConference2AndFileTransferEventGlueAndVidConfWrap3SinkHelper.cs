/*
 * Connects COM connection-point events to .NET delegates for three event interfaces. Each sink
 * helper implements one COM event interface and passes every call on to a delegate field, dropping
 * the call when that field is null. Each event provider wraps an object cast to a connection-point
 * container. The first add_ call looks up the connection point; every add_ then creates a new
 * helper, advises it, stores the cookie it gets back and keeps the helper in a list. A matching
 * remove_ unadvises that helper by cookie, and removing the last one releases the connection point
 * so the next add_ looks it up again.
 */
namespace VidConfWrapLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM sees this object only through the event interface it
    /// implements. The provider advises one helper per handler, and a source may call any event
    /// method on each advised sink, so each helper passes on only the event whose delegate field is
    /// set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IDataConference2Events_SinkHelper : IDataConference2Events
    {
        /// <summary>
        /// Set only by the provider's add_DcDown; on a helper created for DcReady it stays null, so
        /// DcDown calls to that helper do nothing.
        /// </summary>
        public IDataConference2Events_DcDownEventHandler m_DcDownDelegate;

        public IDataConference2Events_DcReadyEventHandler m_DcReadyDelegate;

        /// <summary>
        /// Cookie returned by Advise, kept so that remove_ can unadvise exactly this sink; it is 0
        /// until the provider assigns it after Advise returns.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source; the null check is what makes a helper registered for DcReady
        /// ignore this event.
        /// </summary>
        public void DcDown()
        {
            if (m_DcDownDelegate != null)
            {
                m_DcDownDelegate();
            }
        }

        /// <summary>
        /// Forwards only on helpers created by add_DcReady, the one place that sets this field.
        /// </summary>
        public void DcReady()
        {
            if (m_DcReadyDelegate != null)
            {
                m_DcReadyDelegate();
            }
        }

        /// <summary>
        /// Only code in this assembly, such as the providers, can create a helper; all delegates
        /// start null and each add_ sets exactly one of them.
        /// </summary>
        internal IDataConference2Events_SinkHelper()
        {
            m_dwCookie = 0;
            m_DcDownDelegate = null;
            m_DcReadyDelegate = null;
        }
    }

}

namespace VidConfWrapLib
{
    using System.Threading;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System;
    using System.Reflection;

    internal sealed partial class IDataConference2Events_EventProvider : IDataConference2Events_Event, IDisposable
    {
        /// <summary>
        /// Taken from the server object in the constructor and used only by Init to find the
        /// connection point.
        /// </summary>
        UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler. It is null before the first add and again after
        /// the last remove, which is why remove_ reads it with ?. and treats null as zero entries.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set lazily by Init; null means no sink is advised, and add_ checks it to decide whether
        /// Init must run.
        /// </summary>
        UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the interface id built below, then starts an empty
        /// helper list. If the lookup throws, m_ConnectionPoint stays null and the next add_ tries
        /// again.
        /// </summary>
        void Init()
        {
            UCOMIConnectionPoint point = null;
            // The bytes go to Guid(byte[]) in order; changing any one of them asks the container
            // for a different connection point.
            Guid uuid = new Guid(new byte[] { 0x3e, 0x61, 0, 0x83, 0xa6, 0xad, 0x71, 0x4e, 0x9f, 0x5d, 0xc3, 100, 0x89, 7, 40, 0x10 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref uuid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call advises a new sink, even for a handler that is already added. Adding the same
        /// handler twice therefore makes it run twice per event and needs two removes.
        /// </summary>
        public void add_DcDown(IDataConference2Events_DcDownEventHandler eventHandler)
        {
            IDataConference2Events_SinkHelper target;
            // Locking on this makes add and remove for all events of this provider run one at a
            // time, because they share the connection point and the list.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    // Runs for the first handler, or for the first one after the list was emptied,
                    // so the connection point is looked up again.
                    this.Init();
                }
                target = new IDataConference2Events_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the helper is neither stored nor given a delegate, and the
                // finally block still releases the lock.
                this.m_ConnectionPoint.Advise(target, out pdwCookie);
                target.m_dwCookie = pdwCookie;
                // The delegate is set only after Advise returns; an event raised in between
                // reaches a null field and is dropped by the sink's check.
                target.m_DcDownDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(target);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose DcDown delegate equals the handler, unadvising it by its
        /// cookie. Delegate Equals compares target and method, so a new delegate over the same
        /// method and object still matches. Nothing happens if no helper matches or nothing was
        /// ever added.
        /// </summary>
        public void remove_DcDown(IDataConference2Events_DcDownEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                // The count is read once; the break after a removal keeps the loop from indexing
                // past the shortened list.
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < count; index++)
                {
                    IDataConference2Events_SinkHelper helper = (IDataConference2Events_SinkHelper) this.m_aEventSinkHelpers[index];
                    // Helpers registered for DcReady have a null DcDown field, so they are skipped
                    // here.
                    if (helper.m_DcDownDelegate != null && helper.m_DcDownDelegate.Equals(eventHandler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The count is the size before removal, so this branch runs when the list
                        // has just become empty. For example, with one added handler the count is
                        // 1; after it is removed, the connection point is released and both fields
                        // go back to null, so a later add_ runs Init again.
                        if (count <= 1)
                        {
                            // Drops the runtime callable wrapper's reference to the connection
                            // point before the field is cleared.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like add_DcDown but stores the handler in the DcReady field, so this helper passes
        /// on only DcReady calls.
        /// </summary>
        public void add_DcReady(IDataConference2Events_DcReadyEventHandler eventHandler)
        {
            IDataConference2Events_SinkHelper target;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                target = new IDataConference2Events_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(target, out pdwCookie);
                target.m_dwCookie = pdwCookie;
                target.m_DcReadyDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(target);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only on the DcReady field, so a DcDown handler that happens to be the same
        /// delegate is not removed here.
        /// </summary>
        public void remove_DcReady(IDataConference2Events_DcReadyEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < count; index++)
                {
                    IDataConference2Events_SinkHelper helper = (IDataConference2Events_SinkHelper) this.m_aEventSinkHelpers[index];
                    if (helper.m_DcReadyDelegate != null && helper.m_DcReadyDelegate.Equals(eventHandler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // The helper leaves the list before Unadvise. If Unadvise throws, the
                        // helper is already gone from the list and the lock is still released by
                        // finally.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the server; the cast throws InvalidCastException if server does not
        /// implement the container interface. No COM lookup happens until the first add_.
        /// </summary>
        public IDataConference2Events_EventProvider(object server)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) server;
        }

        /// <summary>
        /// Invokes Finalize on this instance through reflection. MethodInfo.Invoke dispatches
        /// virtually, so any Finalize override of this type is what runs. SuppressFinalize then
        /// stops the garbage collector from calling it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}

namespace VidConfWrapLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Uses the same forwarding pattern for the file transfer interface. Each of the six delegate
    /// fields is set by the matching add_ on IFileTransferEvents_EventProvider, and a helper passes
    /// on only the event whose field is non-null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IFileTransferEvents_SinkHelper : IFileTransferEvents
    {
        public IFileTransferEvents_FileTransferAbortedEventHandler m_FileTransferAbortedDelegate;

        public IFileTransferEvents_FileTransferCompletedEventHandler m_FileTransferCompletedDelegate;

        public IFileTransferEvents_FileTransferProgressEventHandler m_FileTransferProgressDelegate;

        public IFileTransferEvents_FileTransferStartedEventHandler m_FileTransferStartedDelegate;

        public IFileTransferEvents_MemberLeftEventHandler m_MemberLeftDelegate;

        public IFileTransferEvents_MemberJoinedEventHandler m_MemberJoinedDelegate;

        /// <summary>
        /// Holds the Advise cookie for this helper; remove_ passes it to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The file handle string reaches the handler as received; an empty or null string is not
        /// checked here.
        /// </summary>
        public void FileTransferAborted(string bstrFileHandle)
        {
            if (m_FileTransferAbortedDelegate != null)
            {
                m_FileTransferAbortedDelegate(bstrFileHandle);
            }
        }

        public void FileTransferCompleted(string bstrFileHandle)
        {
            if (m_FileTransferCompletedDelegate != null)
            {
                m_FileTransferCompletedDelegate(bstrFileHandle);
            }
        }

        /// <summary>
        /// nPercentage is passed through unchanged; no range check is made here.
        /// </summary>
        public void FileTransferProgress(string bstrFileHandle, uint nPercentage)
        {
            if (m_FileTransferProgressDelegate != null)
            {
                m_FileTransferProgressDelegate(bstrFileHandle, nPercentage);
            }
        }

        /// <summary>
        /// All five arguments, including the member object, go to the handler in the order
        /// declared.
        /// </summary>
        public void FileTransferStarted(string bstrFileHandle, string bstrFileNameOrDescription, uint Size, bool Background, member from)
        {
            if (m_FileTransferStartedDelegate != null)
            {
                m_FileTransferStartedDelegate(bstrFileHandle, bstrFileNameOrDescription, Size, Background, from);
            }
        }

        /// <summary>
        /// The argument here is a member object, not the string id that the video conference
        /// interface's MemberLeft uses.
        /// </summary>
        public void MemberLeft(member Member)
        {
            if (m_MemberLeftDelegate != null)
            {
                m_MemberLeftDelegate(Member);
            }
        }

        public void MemberJoined(member Member)
        {
            if (m_MemberJoinedDelegate != null)
            {
                m_MemberJoinedDelegate(Member);
            }
        }

        /// <summary>
        /// Every delegate starts null, so a helper forwards nothing until a provider sets one
        /// field.
        /// </summary>
        internal IFileTransferEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_FileTransferAbortedDelegate = null;
            m_FileTransferCompletedDelegate = null;
            m_FileTransferProgressDelegate = null;
            m_FileTransferStartedDelegate = null;
            m_MemberLeftDelegate = null;
            m_MemberJoinedDelegate = null;
        }
    }

}

namespace VidConfWrapLib
{
    using System.Threading;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System;
    using System.Reflection;

    internal sealed partial class IFileTransferEvents_EventProvider : IFileTransferEvents_Event, IDisposable
    {
        /// <summary>
        /// Set from the constructor argument and read only by Init.
        /// </summary>
        UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per add_ call across all six events; it becomes null again when a remove_
        /// empties it.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Same lazy lookup as the data conference provider, but with its own interface id.
        /// </summary>
        void Init()
        {
            UCOMIConnectionPoint point = null;
            // This id differs from the data conference provider's, so this provider attaches to a
            // separate connection point of the object it wraps.
            Guid uuid = new Guid(new byte[] { 0x26, 190, 0x45, 0x7d, 0x3d, 0x74, 0x94, 70, 0x95, 0xb2, 0xce, 0x8b, 60, 0x48, 0xcd, 0x3f });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref uuid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Creates and advises a helper that passes on only FileTransferAborted; other events sent
        /// to that helper are dropped.
        /// </summary>
        public void add_FileTransferAborted(IFileTransferEvents_FileTransferAbortedEventHandler eventHandler)
        {
            IFileTransferEvents_SinkHelper target;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                target = new IFileTransferEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(target, out pdwCookie);
                target.m_dwCookie = pdwCookie;
                target.m_FileTransferAbortedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(target);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches all helpers, but only those added through add_FileTransferAborted have a
        /// non-null field here.
        /// </summary>
        public void remove_FileTransferAborted(IFileTransferEvents_FileTransferAbortedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < count; index++)
                {
                    IFileTransferEvents_SinkHelper helper = (IFileTransferEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if (helper.m_FileTransferAbortedDelegate != null && helper.m_FileTransferAbortedDelegate.Equals(eventHandler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Releases the connection point when the list was emptied, even if helpers
                        // for other events were added earlier and already removed.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The helper gets only the Completed delegate; the cookie is stored so the matching remove
        /// can unadvise it.
        /// </summary>
        public void add_FileTransferCompleted(IFileTransferEvents_FileTransferCompletedEventHandler eventHandler)
        {
            IFileTransferEvents_SinkHelper target;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                target = new IFileTransferEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(target, out pdwCookie);
                target.m_dwCookie = pdwCookie;
                target.m_FileTransferCompletedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(target);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first matching helper is removed per call; a handler added twice stays advised
        /// once.
        /// </summary>
        public void remove_FileTransferCompleted(IFileTransferEvents_FileTransferCompletedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < count; index++)
                {
                    IFileTransferEvents_SinkHelper helper = (IFileTransferEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if (helper.m_FileTransferCompletedDelegate != null && helper.m_FileTransferCompletedDelegate.Equals(eventHandler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Progress events go to their own helper, so each progress call on the COM side reaches
        /// only helpers with this field set.
        /// </summary>
        public void add_FileTransferProgress(IFileTransferEvents_FileTransferProgressEventHandler eventHandler)
        {
            IFileTransferEvents_SinkHelper target;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                target = new IFileTransferEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(target, out pdwCookie);
                target.m_dwCookie = pdwCookie;
                target.m_FileTransferProgressDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(target);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The lock is held across the search, Unadvise and release, so no add_ can run Init in
        /// between.
        /// </summary>
        public void remove_FileTransferProgress(IFileTransferEvents_FileTransferProgressEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < count; index++)
                {
                    IFileTransferEvents_SinkHelper helper = (IFileTransferEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if (helper.m_FileTransferProgressDelegate != null && helper.m_FileTransferProgressDelegate.Equals(eventHandler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The handler receives all five arguments of FileTransferStarted as forwarded by the sink.
        /// </summary>
        public void add_FileTransferStarted(IFileTransferEvents_FileTransferStartedEventHandler eventHandler)
        {
            IFileTransferEvents_SinkHelper target;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                target = new IFileTransferEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(target, out pdwCookie);
                target.m_dwCookie = pdwCookie;
                target.m_FileTransferStartedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(target);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// If nothing was ever added, the list is null, the count is 0 and the loop does not run.
        /// </summary>
        public void remove_FileTransferStarted(IFileTransferEvents_FileTransferStartedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < count; index++)
                {
                    IFileTransferEvents_SinkHelper helper = (IFileTransferEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if (helper.m_FileTransferStartedDelegate != null && helper.m_FileTransferStartedDelegate.Equals(eventHandler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a MemberLeft handler with its own advised sink, separate from any handler added for
        /// MemberJoined.
        /// </summary>
        public void add_MemberLeft(IFileTransferEvents_MemberLeftEventHandler eventHandler)
        {
            IFileTransferEvents_SinkHelper target;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                target = new IFileTransferEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(target, out pdwCookie);
                target.m_dwCookie = pdwCookie;
                target.m_MemberLeftDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(target);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvise uses the cookie stored at add time, which identifies this helper's own advise.
        /// </summary>
        public void remove_MemberLeft(IFileTransferEvents_MemberLeftEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < count; index++)
                {
                    IFileTransferEvents_SinkHelper helper = (IFileTransferEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if (helper.m_MemberLeftDelegate != null && helper.m_MemberLeftDelegate.Equals(eventHandler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Like the other add_ methods, the connection point is found on the first call and reused
        /// afterward.
        /// </summary>
        public void add_MemberJoined(IFileTransferEvents_MemberJoinedEventHandler eventHandler)
        {
            IFileTransferEvents_SinkHelper target;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                target = new IFileTransferEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(target, out pdwCookie);
                target.m_dwCookie = pdwCookie;
                target.m_MemberJoinedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(target);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// When this removal empties the list, the next add_ of any event on this provider looks up
        /// the connection point again.
        /// </summary>
        public void remove_MemberJoined(IFileTransferEvents_MemberJoinedEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < count; index++)
                {
                    IFileTransferEvents_SinkHelper helper = (IFileTransferEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    if (helper.m_MemberJoinedDelegate != null && helper.m_MemberJoinedDelegate.Equals(eventHandler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// No COM call is made here; the first add_ triggers the lookup.
        /// </summary>
        public IFileTransferEvents_EventProvider(object server)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) server;
        }

        /// <summary>
        /// Invokes Finalize through reflection on this instance, then suppresses further
        /// finalization by the garbage collector.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}

namespace VidConfWrapLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sink for the video conference event interface, with one delegate field per event method.
    /// Each method calls its delegate only when the field is set, so a helper passes on the events
    /// whose fields were assigned.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IVidConfWrap3Events_SinkHelper : _IVidConfWrap3Events
    {
        public _IVidConfWrap3Events_LogonSignatureRequestEventHandler m_LogonSignatureRequestDelegate;

        public _IVidConfWrap3Events_CallDestinationChangedEventHandler m_CallDestinationChangedDelegate;

        public _IVidConfWrap3Events_CallTransferFailedEventHandler m_CallTransferFailedDelegate;

        public _IVidConfWrap3Events_MemberLeftEventHandler m_MemberLeftDelegate;

        public _IVidConfWrap3Events_MemberJoinedEventHandler m_MemberJoinedDelegate;

        public _IVidConfWrap3Events_NetworkEstimationFinishedEventHandler m_NetworkEstimationFinishedDelegate;

        public _IVidConfWrap3Events_MsgFromUserEventHandler m_MsgFromUserDelegate;

        public _IVidConfWrap3Events_ProceedingEventHandler m_ProceedingDelegate;

        public _IVidConfWrap3Events_MasterModeResumedEventHandler m_MasterModeResumedDelegate;

        public _IVidConfWrap3Events_MasterModeRequestedEventHandler m_MasterModeRequestedDelegate;

        public _IVidConfWrap3Events_HoldStateChangedEventHandler m_HoldStateChangedDelegate;

        public _IVidConfWrap3Events_DataReceivedEventHandler m_DataReceivedDelegate;

        public _IVidConfWrap3Events_DataChannelRejectedEventHandler m_DataChannelRejectedDelegate;

        public _IVidConfWrap3Events_DataChannelClosedEventHandler m_DataChannelClosedDelegate;

        public _IVidConfWrap3Events_DataChannelCreatedEventHandler m_DataChannelCreatedDelegate;

        public _IVidConfWrap3Events_OptimizePerformanceProgressEventHandler m_OptimizePerformanceProgressDelegate;

        public _IVidConfWrap3Events_RingingEventHandler m_RingingDelegate;

        public _IVidConfWrap3Events_LogonFailedEventHandler m_LogonFailedDelegate;

        public _IVidConfWrap3Events_LoggedOffEventHandler m_LoggedOffDelegate;

        public _IVidConfWrap3Events_LoggedOnEventHandler m_LoggedOnDelegate;

        public _IVidConfWrap3Events_ConferenceClosedEventHandler m_ConferenceClosedDelegate;

        public _IVidConfWrap3Events_RejectedEventHandler m_RejectedDelegate;

        public _IVidConfWrap3Events_AcceptedEventHandler m_AcceptedDelegate;

        public _IVidConfWrap3Events_IncomingCallEventHandler m_IncomingCallDelegate;

        public _IVidConfWrap3Events_ReadyEventHandler m_ReadyDelegate;

        /// <summary>
        /// Cookie for this sink's advise, 0 until assigned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The string to sign goes to the handler as received; this method returns nothing to the
        /// caller.
        /// </summary>
        public void LogonSignatureRequest(string strStringToSign)
        {
            if (m_LogonSignatureRequestDelegate != null)
            {
                m_LogonSignatureRequestDelegate(strStringToSign);
            }
        }

        public void CallDestinationChanged(string strNewDest)
        {
            if (m_CallDestinationChangedDelegate != null)
            {
                m_CallDestinationChangedDelegate(strNewDest);
            }
        }

        /// <summary>
        /// The reason code is forwarded as a raw int, with no mapping to a named value.
        /// </summary>
        public void CallTransferFailed(int dwReason, string strCalledParty)
        {
            if (m_CallTransferFailedDelegate != null)
            {
                m_CallTransferFailedDelegate(dwReason, strCalledParty);
            }
        }

        /// <summary>
        /// Members are identified by a string id here, unlike the member object in the file
        /// transfer interface.
        /// </summary>
        public void MemberLeft(string strMemberId)
        {
            if (m_MemberLeftDelegate != null)
            {
                m_MemberLeftDelegate(strMemberId);
            }
        }

        public void MemberJoined(string strMemberId)
        {
            if (m_MemberJoinedDelegate != null)
            {
                m_MemberJoinedDelegate(strMemberId);
            }
        }

        /// <summary>
        /// The five ints are forwarded in declared order. Since all of them share one type,
        /// swapping arguments here would mix up source and destination values without any compiler
        /// error.
        /// </summary>
        public void NetworkEstimationFinished(int nSourceReceiveBitRate, int nSourceReceiveChannnel, int nDestinationReceiveBitRate, int nDestinationReceiveChannel, int nRenegotiatReceiveBitRate)
        {
            if (m_NetworkEstimationFinishedDelegate != null)
            {
                m_NetworkEstimationFinishedDelegate(nSourceReceiveBitRate, nSourceReceiveChannnel, nDestinationReceiveBitRate, nDestinationReceiveChannel, nRenegotiatReceiveBitRate);
            }
        }

        /// <summary>
        /// The display name, message and pid strings keep their positions when passed to the
        /// handler.
        /// </summary>
        public void MsgFromUser(string strDisplayName, string strMsg, string strPid)
        {
            if (m_MsgFromUserDelegate != null)
            {
                m_MsgFromUserDelegate(strDisplayName, strMsg, strPid);
            }
        }

        public void Proceeding(string destination)
        {
            if (m_ProceedingDelegate != null)
            {
                m_ProceedingDelegate(destination);
            }
        }

        public void MasterModeResumed()
        {
            if (m_MasterModeResumedDelegate != null)
            {
                m_MasterModeResumedDelegate();
            }
        }

        /// <summary>
        /// bAccept is passed by reference, so whatever the handler assigns is what the COM caller
        /// sees on return. With no handler, it keeps the value the caller passed in.
        /// </summary>
        public void MasterModeRequested(string strDisplayName, vcwModeRequestEnum dwRequestType, ref bool bAccept)
        {
            if (m_MasterModeRequestedDelegate != null)
            {
                m_MasterModeRequestedDelegate(strDisplayName, dwRequestType, ref bAccept);
            }
        }

        /// <summary>
        /// The hold state arrives and leaves as a plain int.
        /// </summary>
        public void HoldStateChanged(int State)
        {
            if (m_HoldStateChangedDelegate != null)
            {
                m_HoldStateChangedDelegate(State);
            }
        }

        /// <summary>
        /// The message is passed on as an object without conversion; the handler must handle
        /// whatever COM marshalled into it.
        /// </summary>
        public void DataReceived(string dataChannelId, object message)
        {
            if (m_DataReceivedDelegate != null)
            {
                m_DataReceivedDelegate(dataChannelId, message);
            }
        }

        public void DataChannelRejected(string dataChannelId)
        {
            if (m_DataChannelRejectedDelegate != null)
            {
                m_DataChannelRejectedDelegate(dataChannelId);
            }
        }

        public void DataChannelClosed(string dataChannelId)
        {
            if (m_DataChannelClosedDelegate != null)
            {
                m_DataChannelClosedDelegate(dataChannelId);
            }
        }

        public void DataChannelCreated(string dataChannelId)
        {
            if (m_DataChannelCreatedDelegate != null)
            {
                m_DataChannelCreatedDelegate(dataChannelId);
            }
        }

        /// <summary>
        /// Four bandwidth ints and a flag are forwarded in declared order; like
        /// NetworkEstimationFinished, argument order is not checked by type.
        /// </summary>
        public void OptimizePerformanceProgress(int ReceiveSourceAudioBW, int ReceiveDestAudioBW, int SendSourceAudioBW, int SendDestAudioBW, bool IsFirewalled)
        {
            if (m_OptimizePerformanceProgressDelegate != null)
            {
                m_OptimizePerformanceProgressDelegate(ReceiveSourceAudioBW, ReceiveDestAudioBW, SendSourceAudioBW, SendDestAudioBW, IsFirewalled);
            }
        }

        /// <summary>
        /// The five strings are forwarded by position; the handler must read them in the same
        /// order.
        /// </summary>
        public void Ringing(string Display, string GateKeeper, string IP, string Email, string Location)
        {
            if (m_RingingDelegate != null)
            {
                m_RingingDelegate(Display, GateKeeper, IP, Email, Location);
            }
        }

        /// <summary>
        /// The status code is passed through as a raw int.
        /// </summary>
        public void LogonFailed(int Status)
        {
            if (m_LogonFailedDelegate != null)
            {
                m_LogonFailedDelegate(Status);
            }
        }

        public void LoggedOff()
        {
            if (m_LoggedOffDelegate != null)
            {
                m_LoggedOffDelegate();
            }
        }

        public void LoggedOn()
        {
            if (m_LoggedOnDelegate != null)
            {
                m_LoggedOnDelegate();
            }
        }

        /// <summary>
        /// The reason and comment are forwarded without interpretation.
        /// </summary>
        public void ConferenceClosed(int Reason, string Comment)
        {
            if (m_ConferenceClosedDelegate != null)
            {
                m_ConferenceClosedDelegate(Reason, Comment);
            }
        }

        /// <summary>
        /// The reason code and destination string go to the handler as received.
        /// </summary>
        public void Rejected(int Reason, string DestConference)
        {
            if (m_RejectedDelegate != null)
            {
                m_RejectedDelegate(Reason, DestConference);
            }
        }

        public void Accepted(string Dest)
        {
            if (m_AcceptedDelegate != null)
            {
                m_AcceptedDelegate(Dest);
            }
        }

        /// <summary>
        /// Both the display name and the destination are forwarded unchanged.
        /// </summary>
        public void IncomingCall(string DispName, string Dest)
        {
            if (m_IncomingCallDelegate != null)
            {
                m_IncomingCallDelegate(DispName, Dest);
            }
        }

        /// <summary>
        /// The inCall flag is forwarded as received.
        /// </summary>
        public void Ready(bool inCall)
        {
            if (m_ReadyDelegate != null)
            {
                m_ReadyDelegate(inCall);
            }
        }

        /// <summary>
        /// Every delegate starts null and the cookie starts at 0, so an unused field makes its
        /// event method do nothing.
        /// </summary>
        internal _IVidConfWrap3Events_SinkHelper()
        {
            m_dwCookie = 0;
            m_LogonSignatureRequestDelegate = null;
            m_CallDestinationChangedDelegate = null;
            m_CallTransferFailedDelegate = null;
            m_MemberLeftDelegate = null;
            m_MemberJoinedDelegate = null;
            m_NetworkEstimationFinishedDelegate = null;
            m_MsgFromUserDelegate = null;
            m_ProceedingDelegate = null;
            m_MasterModeResumedDelegate = null;
            m_MasterModeRequestedDelegate = null;
            m_HoldStateChangedDelegate = null;
            m_DataReceivedDelegate = null;
            m_DataChannelRejectedDelegate = null;
            m_DataChannelClosedDelegate = null;
            m_DataChannelCreatedDelegate = null;
            m_OptimizePerformanceProgressDelegate = null;
            m_RingingDelegate = null;
            m_LogonFailedDelegate = null;
            m_LoggedOffDelegate = null;
            m_LoggedOnDelegate = null;
            m_ConferenceClosedDelegate = null;
            m_RejectedDelegate = null;
            m_AcceptedDelegate = null;
            m_IncomingCallDelegate = null;
            m_ReadyDelegate = null;
        }
    }

}
