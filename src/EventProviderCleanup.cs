namespace VidConfWrapLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// The cleanup that each event provider's destructor runs, on Dispose or when the collector
    /// reclaims a provider that was never disposed. Under the lock on the provider, a connected
    /// provider unadvises every sink still in its list by the sink's cookie and releases the
    /// connection point; the provider is left unconnected, so a later add looks the connection
    /// point up again.
    /// </summary>
    internal static class EventProviderCleanup
    {
        internal static void Disconnect(object provider, ref UCOMIConnectionPoint connectionPoint, ref ArrayList sinkHelpers, Converter<object, int> cookieOf)
        {
            Monitor.Enter(provider);
            try
            {
                if (connectionPoint != null)
                {
                    foreach (object sinkHelper in sinkHelpers)
                    {
                        connectionPoint.Unadvise(cookieOf(sinkHelper));
                    }
                    Marshal.ReleaseComObject(connectionPoint);
                }
            }
            catch (Exception)
            {
                // This runs as a finalizer too, which must not throw, so a failure of the event
                // source is swallowed.
            }
            finally
            {
                connectionPoint = null;
                sinkHelpers = null;
                Monitor.Exit(provider);
            }
        }
    }

    internal sealed partial class _IVidConfWrap3Events_EventProvider
    {
        ~_IVidConfWrap3Events_EventProvider()
        {
            EventProviderCleanup.Disconnect(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IVidConfWrap3Events_SinkHelper) sinkHelper).m_dwCookie);
        }
    }

    internal sealed partial class IApplicationSharingEvents_EventProvider
    {
        ~IApplicationSharingEvents_EventProvider()
        {
            EventProviderCleanup.Disconnect(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((IApplicationSharingEvents_SinkHelper) sinkHelper).m_dwCookie);
        }
    }

    internal sealed partial class _IVidConfWrapEvents_EventProvider
    {
        ~_IVidConfWrapEvents_EventProvider()
        {
            EventProviderCleanup.Disconnect(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IVidConfWrapEvents_SinkHelper) sinkHelper).m_dwCookie);
        }
    }

    internal sealed partial class IDataConference2Events_EventProvider
    {
        ~IDataConference2Events_EventProvider()
        {
            EventProviderCleanup.Disconnect(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((IDataConference2Events_SinkHelper) sinkHelper).m_dwCookie);
        }
    }

    internal sealed partial class IFileTransferEvents_EventProvider
    {
        ~IFileTransferEvents_EventProvider()
        {
            EventProviderCleanup.Disconnect(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((IFileTransferEvents_SinkHelper) sinkHelper).m_dwCookie);
        }
    }

    internal sealed partial class IDataConferenceEvents_EventProvider
    {
        ~IDataConferenceEvents_EventProvider()
        {
            EventProviderCleanup.Disconnect(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((IDataConferenceEvents_SinkHelper) sinkHelper).m_dwCookie);
        }
    }

    internal sealed partial class _IVidConfCamCtrlEvents_EventProvider
    {
        ~_IVidConfCamCtrlEvents_EventProvider()
        {
            EventProviderCleanup.Disconnect(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((_IVidConfCamCtrlEvents_SinkHelper) sinkHelper).m_dwCookie);
        }
    }

    internal sealed partial class IDesktopSharingEvents_EventProvider
    {
        ~IDesktopSharingEvents_EventProvider()
        {
            EventProviderCleanup.Disconnect(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((IDesktopSharingEvents_SinkHelper) sinkHelper).m_dwCookie);
        }
    }

    internal sealed partial class IPresentAndShareGUIEvents_EventProvider
    {
        ~IPresentAndShareGUIEvents_EventProvider()
        {
            EventProviderCleanup.Disconnect(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sinkHelper => ((IPresentAndShareGUIEvents_SinkHelper) sinkHelper).m_dwCookie);
        }
    }
}
