// Stand-in for the native component's DesktopSharing coclass. Nothing is captured or sent: it
// keeps whether the desktop is shared, and the availability that the conference gives it.
using VidConfWrapLib;

namespace VidConfStubs
{
    public sealed class DesktopSharingStandIn : StandInComObject, DesktopSharing
    {
        public DesktopSharingStandIn() : base(typeof(IDesktopSharingEvents))
        {
        }

        /// <summary>Whether the conference lets the desktop be shared.</summary>
        public tagEDesktopSharingAvailability Availability { get; set; }

        public bool Sharing { get; private set; }

        public vcwReturnCodeEnum ShareDesktop()
        {
            if (Sharing)
            {
                return vcwReturnCodeEnum.VCWRET_DS_ALREADY_SHARING;
            }
            switch (Availability)
            {
                case tagEDesktopSharingAvailability.DS_AVAILABILITY_NOT_IN_P2P_CONFERENCE:
                    return vcwReturnCodeEnum.VCWRET_DS_NOT_IN_P2P_CONFERENCE;
                case tagEDesktopSharingAvailability.DS_AVAILABILITY_NOT_INSTALLED:
                    return vcwReturnCodeEnum.VCWRET_DS_NOT_AVAILABLE;
                case tagEDesktopSharingAvailability.DS_AVAILABILITY_NO_OTHER_PARTY_WITH_DS:
                    return vcwReturnCodeEnum.VCWRET_DS_NOT_REMOTE_ENABLED;
            }
            Sharing = true;
            Raise<IDesktopSharingEvents>(e => e.DesktopSharingReady());
            return vcwReturnCodeEnum.VCWRET_OK;
        }

        public vcwReturnCodeEnum UnshareDesktop()
        {
            if (!Sharing)
            {
                return vcwReturnCodeEnum.VCWRET_INVALID_STATE;
            }
            Sharing = false;
            Raise<IDesktopSharingEvents>(e => e.DesktopSharingDown(tagEDesktopSharingDownReason.DS_DOWN_NO_ERROR));
            return vcwReturnCodeEnum.VCWRET_OK;
        }

        event IDesktopSharingEvents_DesktopSharingReadyEventHandler IDesktopSharingEvents_Event.DesktopSharingReady
        {
            add => Events<IDesktopSharingEvents_Event>().DesktopSharingReady += value;
            remove => Events<IDesktopSharingEvents_Event>().DesktopSharingReady -= value;
        }
        event IDesktopSharingEvents_DesktopSharingDownEventHandler IDesktopSharingEvents_Event.DesktopSharingDown
        {
            add => Events<IDesktopSharingEvents_Event>().DesktopSharingDown += value;
            remove => Events<IDesktopSharingEvents_Event>().DesktopSharingDown -= value;
        }
    }
}
