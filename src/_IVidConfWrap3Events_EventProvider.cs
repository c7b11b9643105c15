/*
 * Exposes the events of a COM connection-point source as .NET add and remove accessors, one pair
 * per event, and turns off the compiler warning for public members that lack XML documentation.
 * The constructor keeps the connection-point container, and the first add call asks it, through
 * Init, for the connection point of one outgoing interface and creates the list of sink helpers.
 * Each add call advises a new sink helper that carries the given delegate and keeps the cookie
 * Advise returns. Each remove call finds the first helper holding an equal delegate for its event,
 * unadvises it by cookie and, if it was the last helper in the list, releases the connection point
 * and drops the list so that a later add starts over. Every accessor locks on the instance, so the
 * connection point and the helper list change under one lock.
 */
#pragma warning disable 1591

namespace VidConfWrapLib {
    internal sealed partial class _IVidConfWrap3Events_EventProvider : _IVidConfWrap3Events_Event, System.IDisposable
    {
        /// <summary>
        /// Source object given to the constructor. It is kept for the life of this provider so that
        /// Init can ask it for the connection point again after a remove call has released it.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add call, in call order. It is null before the
        /// first add and again after the last helper is removed; Init creates it and the remove
        /// accessors clear it together with the connection point, so the two are set and cleared as
        /// a pair.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point for the event interface. Null means it has not been looked up yet or
        /// was released; the add accessors test this field, not the list, to decide whether Init
        /// must run.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only from add accessors, under the instance lock, when no connection point is held.
        /// If FindConnectionPoint throws, neither field is assigned, the exception leaves the add
        /// accessor through its finally block, and the next add tries the lookup again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint pcp = null;
            // These sixteen bytes, read by the Guid(byte[]) constructor, form the interface
            // identifier whose connection point is requested from the container.
            System.Guid g_IID__IVidConfWrap3Events = new System.Guid(new byte[] { 5, 191, 169, 160, 64, 232, 123, 66, 130, 246, 18, 191, 158, 3, 175, 239 });
            // The identifier is passed by reference as the interface method declares it; the
            // container returns the matching connection point through pcp.
            m_ConnectionPointContainer.FindConnectionPoint(ref g_IID__IVidConfWrap3Events, out pcp);
            // Assigned only after the lookup returns, so a failed lookup leaves m_ConnectionPoint
            // null rather than half set.
            m_ConnectionPoint = pcp;
            // A fresh empty list goes with each new connection point; helpers advised on an
            // earlier, released connection point are never carried into it.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one handler: take the lock, look up the connection point on first use, advise
        /// a new sink helper, store its cookie and delegate, then record it. Adding the same
        /// handler twice advises two helpers with two cookies, and one remove call detaches only
        /// one of them.
        /// </summary>
        public void add_LogonSignatureRequest(_IVidConfWrap3Events_LogonSignatureRequestEventHandler handler)
        {
            // Locks on the instance itself. Every add and remove accessor in this class takes this
            // same lock, so Init, Advise, Unadvise and list changes never interleave between
            // threads.
            System.Threading.Monitor.Enter(this);
            try
            {
                // True on the very first add and after a remove call that emptied the list and
                // released the connection point.
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and returns the cookie that
                // Unadvise needs later. If it throws, the helper is never added to the list, and
                // the finally block still releases the lock.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper because the remove accessors read it from
                // there; it is the only handle for unadvising this one helper.
                sinkHelper.m_dwCookie = cookie;
                // This is the one delegate field this method sets; remove_LogonSignatureRequest
                // matches helpers on this field alone.
                sinkHelper.m_LogonSignatureRequestDelegate = handler;
                // Added only after Advise succeeded, so every entry in the list has a live cookie.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans helpers in add order for the first whose LogonSignatureRequest delegate equals
        /// handler. A handler that was never added, or a call made while the list is null, changes
        /// nothing and throws nothing.
        /// </summary>
        public void remove_LogonSignatureRequest(_IVidConfWrap3Events_LogonSignatureRequestEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The count is read once, before the loop; a null list gives 0 and skips the loop.
                // Because the loop breaks right after RemoveAt, the count read before the removal
                // is never used to index the shorter list.
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    // Delegate equality compares target and method, and for multicast delegates
                    // the whole invocation list, so a new delegate built from the same method on
                    // the same object matches the stored one.
                    if (sinkHelper.m_LogonSignatureRequestDelegate != null && sinkHelper.m_LogonSignatureRequestDelegate.Equals(handler))
                    {
                        // The helper was already copied to a local, so its cookie is still at hand
                        // after the list entry is removed.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // eventSinkCount is the size before removal, so 1 means the list is now
                        // empty. Example: with helpers [a, b], removing a sees 2 and keeps the
                        // connection point; removing b next sees 1 and tears it down.
                        if (eventSinkCount == 1)
                        {
                            // Unadvise above runs first because it calls through the connection
                            // point; only then is this wrapper's reference released and the field
                            // nulled so no later call reaches the released object.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Clearing the list with the connection point keeps the pair in step;
                            // the next add runs Init, which asks the stored container again and
                            // creates a fresh list.
                            this.m_aEventSinkHelpers = null;
                        }
                        // Stops after one match, so one remove call undoes exactly one add call
                        // even when several helpers hold equal delegates.
                        break;
                    }
                }
            }
            finally
            {
                // Exit in finally releases the lock on every path, including a throw from Unadvise
                // or ReleaseComObject.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same sequence as the other add accessors, with the handler stored in the
        /// CallDestinationChanged field. Example: on a fresh provider this call runs Init, receives
        /// a cookie from Advise and leaves a list of one helper.
        /// </summary>
        public void add_CallDestinationChanged(_IVidConfWrap3Events_CallDestinationChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                // Each subscription gets its own Advise and cookie; a helper is never shared
                // between two events or between two handlers of one event.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The delegate is stored after Advise returns, inside the lock; the remove
                // accessors take the same lock, so they never see this helper before both the
                // cookie and the delegate are set.
                sinkHelper.m_CallDestinationChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Reads only the CallDestinationChanged field of each helper, so a helper created for
        /// another event is matched here only through that field, never through the field its own
        /// add accessor set.
        /// </summary>
        public void remove_CallDestinationChanged(_IVidConfWrap3Events_CallDestinationChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_CallDestinationChangedDelegate != null && sinkHelper.m_CallDestinationChangedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: three helpers with the match at index 1: the count is 3, so
                        // after RemoveAt two remain and the connection point stays advised for
                        // them.
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one CallTransferFailed handler. If an earlier remove call released the
        /// connection point, the null test below makes Init look it up again from the container
        /// before Advise.
        /// </summary>
        public void add_CallTransferFailed(_IVidConfWrap3Events_CallTransferFailedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                // Advise runs while the lock is held, so a remove call on another thread cannot
                // release the connection point between the null test and this call.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CallTransferFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching CallTransferFailed handler. Passing null matches
        /// nothing: the field test skips helpers with a null delegate, and a non-null delegate
        /// never equals null.
        /// </summary>
        public void remove_CallTransferFailed(_IVidConfWrap3Events_CallTransferFailedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_CallTransferFailedDelegate != null && sinkHelper.m_CallTransferFailedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie read here is the one Advise returned to
                        // add_CallTransferFailed for this same helper; Unadvise is given no other
                        // value.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // After this the list is null, so a second remove call for the same
                            // handler finds a count of 0 and returns without touching the released
                            // connection point.
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers a MemberLeft handler on its own helper. Different events share one connection
        /// point: after add_MemberLeft and then add_MemberJoined the list holds two helpers, each
        /// with its own cookie.
        /// </summary>
        public void add_MemberLeft(_IVidConfWrap3Events_MemberLeftEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MemberLeftDelegate = handler;
                // List order follows call order, and the remove accessors scan from index 0, so
                // the oldest equal handler is the one detached first.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one MemberLeft handler. The teardown test counts the whole list, not only
        /// MemberLeft helpers, so the shared connection point is released only when no helper of
        /// any event remains.
        /// </summary>
        public void remove_MemberLeft(_IVidConfWrap3Events_MemberLeftEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_MemberLeftDelegate != null && sinkHelper.m_MemberLeftDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: one MemberLeft helper and one Ringing helper: removing the
                        // MemberLeft handler sees a count of 2, so the connection point stays for
                        // the Ringing helper.
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one MemberJoined handler. A null handler is advised like any other, but no
        /// remove accessor can match it later, since they all skip helpers whose delegate is null.
        /// </summary>
        public void add_MemberJoined(_IVidConfWrap3Events_MemberJoinedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init also replaces the helper list, which is why the list and the connection
                // point are only ever created here, together.
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MemberJoinedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose MemberJoined delegate equals handler; later helpers with
        /// equal delegates stay advised until their own remove calls.
        /// </summary>
        public void remove_MemberJoined(_IVidConfWrap3Events_MemberJoinedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_MemberJoinedDelegate != null && sinkHelper.m_MemberJoinedDelegate.Equals(handler))
                    {
                        // Example: the same handler added twice gives helpers [h1, h2]; this call
                        // removes h1 at index 0 and unadvises its cookie, while h2 keeps receiving
                        // events.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one NetworkEstimationFinished handler, following the lock, lookup, Advise and
        /// record order used by every add accessor in this class.
        /// </summary>
        public void add_NetworkEstimationFinished(_IVidConfWrap3Events_NetworkEstimationFinishedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                // Init has run by this point whenever the field was null, so Advise is never
                // called on a null connection point unless the lookup itself gave back null.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NetworkEstimationFinishedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one NetworkEstimationFinished handler. Calling it before any add, or after
        /// the last helper was removed, finds a null list, reads a count of 0 and leaves both
        /// fields as they are.
        /// </summary>
        public void remove_NetworkEstimationFinished(_IVidConfWrap3Events_NetworkEstimationFinishedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_NetworkEstimationFinishedDelegate != null && sinkHelper.m_NetworkEstimationFinishedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise detaches this helper's cookie from the source before any
                        // teardown decision, so a helper is never left advised once it is out of
                        // the list.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one MsgFromUser handler. The lock is entered before the try so that the
        /// finally block only exits a monitor that was actually entered.
        /// </summary>
        public void add_MsgFromUser(_IVidConfWrap3Events_MsgFromUserEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the MsgFromUser field of the new helper is assigned; remove_MsgFromUser
                // matches on that field alone.
                sinkHelper.m_MsgFromUserDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one MsgFromUser handler; an unmatched handler leaves the list, the cookies and
        /// the connection point unchanged.
        /// </summary>
        public void remove_MsgFromUser(_IVidConfWrap3Events_MsgFromUserEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_MsgFromUserDelegate != null && sinkHelper.m_MsgFromUserDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // One helper before removal means none after it; this is the only path in
                        // the class that releases the connection point and clears the list.
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one Proceeding handler. Example: after a teardown left both fields null, this
        /// call runs Init, which asks the stored container for the connection point again and
        /// starts a new, empty list before Advise.
        /// </summary>
        public void add_Proceeding(_IVidConfWrap3Events_ProceedingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler goes onto a helper that already holds its cookie, so
                // remove_Proceeding can both match it and unadvise it.
                sinkHelper.m_ProceedingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first Proceeding helper with an equal delegate and unadvises it by the
        /// cookie that helper carries.
        /// </summary>
        public void remove_Proceeding(_IVidConfWrap3Events_ProceedingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_ProceedingDelegate != null && sinkHelper.m_ProceedingDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Teardown depends on the list size read before the loop, not on the list
                        // after RemoveAt; the two differ by exactly one because only one entry is
                        // removed per call.
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one MasterModeResumed handler, each call adding one helper and one advise to
        /// the shared connection point.
        /// </summary>
        public void add_MasterModeResumed(_IVidConfWrap3Events_MasterModeResumedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                // The out cookie starts at 0 only so the local is definitely assigned; Advise
                // overwrites it before it is stored.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MasterModeResumedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one MasterModeResumed handler, stopping at the first match in add order.
        /// </summary>
        public void remove_MasterModeResumed(_IVidConfWrap3Events_MasterModeResumedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_MasterModeResumedDelegate != null && sinkHelper.m_MasterModeResumedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Nulling the field marks the connection point as released; it is the
                            // condition the add accessors test before they call Init.
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one MasterModeRequested handler. An exception from Init or Advise propagates
        /// to the caller with the lock released and no helper recorded.
        /// </summary>
        public void add_MasterModeRequested(_IVidConfWrap3Events_MasterModeRequestedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                // The helper object itself is handed to Advise as the sink; the cookie identifies
                // this registration in the source.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MasterModeRequestedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one MasterModeRequested handler. The helper found here may sit anywhere in the
        /// list, since helpers for all events share it.
        /// </summary>
        public void remove_MasterModeRequested(_IVidConfWrap3Events_MasterModeRequestedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_MasterModeRequestedDelegate != null && sinkHelper.m_MasterModeRequestedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Example: list [Ready, MasterModeRequested, Ringing]: the match is at
                        // index 1, RemoveAt leaves [Ready, Ringing], and its cookie alone is
                        // unadvised.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one HoldStateChanged handler on a helper of its own.
        /// </summary>
        public void add_HoldStateChanged(_IVidConfWrap3Events_HoldStateChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // A second HoldStateChanged handler would get a second helper and a second cookie;
                // the source holds one registration per helper.
                sinkHelper.m_HoldStateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one HoldStateChanged handler, matched by delegate equality on that one
        /// field.
        /// </summary>
        public void remove_HoldStateChanged(_IVidConfWrap3Events_HoldStateChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_HoldStateChangedDelegate != null && sinkHelper.m_HoldStateChangedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Once the list is null, all remove accessors read a count of 0 until
                            // some add accessor runs Init again.
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one DataReceived handler, following the same lock, lookup, Advise and record
        /// steps as the other add accessors.
        /// </summary>
        public void add_DataReceived(_IVidConfWrap3Events_DataReceivedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The delegate field that remove_DataReceived reads is the only one set here, so
                // this helper is matched by no other remove accessor through this handler.
                sinkHelper.m_DataReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one DataReceived handler; the cast below holds because the add accessors put
        /// only sink helpers into the list.
        /// </summary>
        public void remove_DataReceived(_IVidConfWrap3Events_DataReceivedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_DataReceivedDelegate != null && sinkHelper.m_DataReceivedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie belongs to this helper alone, so other DataReceived helpers
                        // in the list stay advised.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one DataChannelRejected handler. The null test and Init run under the lock,
        /// so two threads adding at once cannot each run Init and replace each other's list.
        /// </summary>
        public void add_DataChannelRejected(_IVidConfWrap3Events_DataChannelRejectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stored after the cookie, both inside the lock, so no remove call sees the helper
                // half filled.
                sinkHelper.m_DataChannelRejectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first DataChannelRejected helper whose delegate equals handler.
        /// </summary>
        public void remove_DataChannelRejected(_IVidConfWrap3Events_DataChannelRejectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_DataChannelRejectedDelegate != null && sinkHelper.m_DataChannelRejectedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: count 1 with the match at index 0: the list becomes empty, the
                        // connection point is released, and both fields are nulled.
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one DataChannelClosed handler with its own helper and cookie.
        /// </summary>
        public void add_DataChannelClosed(_IVidConfWrap3Events_DataChannelClosedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the DataChannelClosed field of this helper is set by this accessor.
                sinkHelper.m_DataChannelClosedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one DataChannelClosed handler; repeated calls detach equal handlers one at
        /// a time, oldest first.
        /// </summary>
        public void remove_DataChannelClosed(_IVidConfWrap3Events_DataChannelClosedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_DataChannelClosedDelegate != null && sinkHelper.m_DataChannelClosedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // A count above 1 leaves the connection point advised for the helpers that
                        // remain.
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one DataChannelCreated handler; on a provider with no connection point held,
        /// Init runs first.
        /// </summary>
        public void add_DataChannelCreated(_IVidConfWrap3Events_DataChannelCreatedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // remove_DataChannelCreated finds this helper through this field and unadvises it
                // through the stored cookie.
                sinkHelper.m_DataChannelCreatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DataChannelCreated handler; a null list, from before the first add or after
        /// teardown, gives a count of 0 and no work.
        /// </summary>
        public void remove_DataChannelCreated(_IVidConfWrap3Events_DataChannelCreatedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_DataChannelCreatedDelegate != null && sinkHelper.m_DataChannelCreatedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise must precede the release below because it calls through the
                        // connection point being released.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one OptimizePerformanceProgress handler, one helper and one cookie per call.
        /// </summary>
        public void add_OptimizePerformanceProgress(_IVidConfWrap3Events_OptimizePerformanceProgressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The other delegate fields of this new helper are not set by this accessor.
                sinkHelper.m_OptimizePerformanceProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OptimizePerformanceProgress handler, stopping at the first equal
        /// delegate.
        /// </summary>
        public void remove_OptimizePerformanceProgress(_IVidConfWrap3Events_OptimizePerformanceProgressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OptimizePerformanceProgressDelegate != null && sinkHelper.m_OptimizePerformanceProgressDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            // ReleaseComObject lowers the runtime wrapper's reference count on the
                            // connection point; the field is nulled straight after so the wrapper
                            // is not used again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one Ringing handler. Example: with two helpers already listed, this call adds
        /// a third at index 2 and reuses the connection point without calling Init.
        /// </summary>
        public void add_Ringing(_IVidConfWrap3Events_RingingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stored on the helper that Advise just registered, so that helper's cookie and
                // delegate belong to one subscription.
                sinkHelper.m_RingingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Ringing handler, searching from the oldest helper.
        /// </summary>
        public void remove_Ringing(_IVidConfWrap3Events_RingingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_RingingDelegate != null && sinkHelper.m_RingingDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // The size here counts helpers of every event, so teardown waits until no
                        // subscription of any kind is left.
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one LogonFailed handler on its own helper.
        /// </summary>
        public void add_LogonFailed(_IVidConfWrap3Events_LogonFailedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper object is dropped and the list is unchanged.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LogonFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one LogonFailed handler; a handler that was never added returns quietly.
        /// </summary>
        public void remove_LogonFailed(_IVidConfWrap3Events_LogonFailedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_LogonFailedDelegate != null && sinkHelper.m_LogonFailedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Only this helper's cookie is unadvised; helpers of other events keep
                        // their registrations.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one LoggedOff handler, in the same lock, lookup, Advise and record order as
        /// the other add accessors.
        /// </summary>
        public void add_LoggedOff(_IVidConfWrap3Events_LoggedOffEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The helper holds this delegate as long as it stays in the list, that is until a
                // matching remove_LoggedOff call.
                sinkHelper.m_LoggedOffDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first LoggedOff helper whose delegate equals handler.
        /// </summary>
        public void remove_LoggedOff(_IVidConfWrap3Events_LoggedOffEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_LoggedOffDelegate != null && sinkHelper.m_LoggedOffDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Reached only after a match, so a call that finds nothing never releases
                        // the connection point.
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one LoggedOn handler. If the connection point was released earlier, Init
        /// looks it up again before Advise.
        /// </summary>
        public void add_LoggedOn(_IVidConfWrap3Events_LoggedOnEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Set after the cookie, both under the lock.
                sinkHelper.m_LoggedOnDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one LoggedOn handler, one helper per call.
        /// </summary>
        public void remove_LoggedOn(_IVidConfWrap3Events_LoggedOnEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_LoggedOnDelegate != null && sinkHelper.m_LoggedOnDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: a single LoggedOn helper: the count is 1, so after its Unadvise
                        // the connection point is released and the list is set to null.
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one ConferenceClosed handler on its own helper and cookie.
        /// </summary>
        public void add_ConferenceClosed(_IVidConfWrap3Events_ConferenceClosedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The ConferenceClosed field is the one remove_ConferenceClosed compares against
                // handler.
                sinkHelper.m_ConferenceClosedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one ConferenceClosed handler; equal handlers added more than once need one
        /// remove call each.
        /// </summary>
        public void remove_ConferenceClosed(_IVidConfWrap3Events_ConferenceClosedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_ConferenceClosedDelegate != null && sinkHelper.m_ConferenceClosedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Teardown clears both fields together, which keeps the add accessors'
                        // null test on the connection point sufficient.
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one Rejected handler following the shared add sequence.
        /// </summary>
        public void add_Rejected(_IVidConfWrap3Events_RejectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the Rejected field of this helper is set here.
                sinkHelper.m_RejectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one Rejected handler, first match in add order.
        /// </summary>
        public void remove_Rejected(_IVidConfWrap3Events_RejectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_RejectedDelegate != null && sinkHelper.m_RejectedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // A count of 1 before removal means the list is empty after it, so no
                        // helper is left on the connection point being released.
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one Accepted handler on its own helper and cookie.
        /// </summary>
        public void add_Accepted(_IVidConfWrap3Events_AcceptedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // remove_Accepted matches this helper through this field and no other.
                sinkHelper.m_AcceptedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Accepted handler; a null list or no match changes nothing.
        /// </summary>
        public void remove_Accepted(_IVidConfWrap3Events_AcceptedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_AcceptedDelegate != null && sinkHelper.m_AcceptedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie comes from the helper just taken out of the list, as Advise
                        // returned it in add_Accepted.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one IncomingCall handler. On a fresh provider this is one of the accessors
        /// that may trigger the first connection-point lookup.
        /// </summary>
        public void add_IncomingCall(_IVidConfWrap3Events_IncomingCallEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // This helper's IncomingCall field now holds the handler; other fields are left as
                // the new helper has them.
                sinkHelper.m_IncomingCallDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one IncomingCall handler, stopping at the first equal delegate.
        /// </summary>
        public void remove_IncomingCall(_IVidConfWrap3Events_IncomingCallEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_IncomingCallDelegate != null && sinkHelper.m_IncomingCallDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: helpers for IncomingCall and Ready: removing the IncomingCall
                        // handler sees 2, so the connection point stays for Ready.
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one Ready handler, following the same lock, lookup, Advise and record steps.
        /// </summary>
        public void add_Ready(_IVidConfWrap3Events_ReadyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IVidConfWrap3Events_SinkHelper sinkHelper = new _IVidConfWrap3Events_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stored after Advise succeeded; a failed Advise leaves no helper holding this
                // handler.
                sinkHelper.m_ReadyDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first Ready helper whose delegate equals handler and unadvises it.
        /// </summary>
        public void remove_Ready(_IVidConfWrap3Events_ReadyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int eventSinkCount = m_aEventSinkHelpers?.Count ?? 0;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    _IVidConfWrap3Events_SinkHelper sinkHelper = (_IVidConfWrap3Events_SinkHelper) m_aEventSinkHelpers[index];
                    if (sinkHelper.m_ReadyDelegate != null && sinkHelper.m_ReadyDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Teardown happens here only if this Ready helper was the last helper of
                        // any event in the list.
                        if (eventSinkCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container only; no lookup and no Advise happen until the first add call. The
        /// cast throws InvalidCastException when the object does not expose the connection-point
        /// container interface.
        /// </summary>
        public _IVidConfWrap3Events_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Takes no lock on the instance, unlike the add and remove accessors.
        /// </summary>
        public void Dispose()
        {
            // The finalizer is reached through reflection, as C# allows no direct call, and then
            // suppressed. Its body runs on this call and not a second time when the collector
            // reclaims the object.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
