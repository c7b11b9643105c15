// Stand-in for the native component's DataConference coclass, which is its DataConference2 too
// (IDataConference2 is obtained by casting the conference object). It hands out the stand-ins for
// file transfer, the present-and-share GUI and application sharing of its conference.
using VidConfWrapLib;

namespace VidConfStubs
{
    public sealed class DataConferenceStandIn : StandInComObject, DataConference, DataConference2
    {
        bool started;
        bool appSharing;

        public DataConferenceStandIn() : base(typeof(IDataConferenceEvents), typeof(IDataConference2Events))
        {
        }

        public ApplicationSharingStandIn ApplicationSharing { get; } = new ApplicationSharingStandIn();

        public FileTransferStandIn FileTransfer { get; } = new FileTransferStandIn();

        public PresentAndShareGUIStandIn PresentAndShareGUI { get; } = new PresentAndShareGUIStandIn();

        public vcwReturnCodeEnum StartDc()
        {
            if (started)
            {
                return vcwReturnCodeEnum.VCWRET_INVALID_STATE;
            }
            started = true;
            Raise<IDataConferenceEvents>(e => e.DataConferenceReady());
            Raise<IDataConference2Events>(e => e.DcReady());
            return vcwReturnCodeEnum.VCWRET_OK;
        }

        public vcwReturnCodeEnum StartAppSharing()
        {
            if (!started)
            {
                return vcwReturnCodeEnum.VCWRET_DC_NOT_READY;
            }
            if (appSharing)
            {
                return vcwReturnCodeEnum.VCWRET_INVALID_STATE;
            }
            appSharing = true;
            Raise<IDataConferenceEvents>(e => e.AppSharingReady());
            ApplicationSharing.ChangeState(tagEASState.AS_STATE_INITIALIZED);
            return vcwReturnCodeEnum.VCWRET_OK;
        }

        public vcwReturnCodeEnum GetSharableApps(out SharableApps ppISharableApps)
        {
            ppISharableApps = appSharing ? ApplicationSharing.SharableApps() : null;
            return appSharing ? vcwReturnCodeEnum.VCWRET_OK : vcwReturnCodeEnum.VCWRET_DC_APPSHARING_NOT_READY;
        }

        public vcwReturnCodeEnum GetFileTransferInterface(out FileTransfer ppIFt)
        {
            ppIFt = started ? FileTransfer : null;
            return started ? vcwReturnCodeEnum.VCWRET_OK : vcwReturnCodeEnum.VCWRET_DC_NOT_READY;
        }

        public vcwReturnCodeEnum GetPresentAndShareGUI(out PresentAndShareGUI ppIPSGUI)
        {
            ppIPSGUI = started ? PresentAndShareGUI : null;
            return started ? vcwReturnCodeEnum.VCWRET_OK : vcwReturnCodeEnum.VCWRET_DC_NOT_READY;
        }

        public vcwReturnCodeEnum GetApplicationSharingInterface(out ApplicationSharing ppIAppSharing)
        {
            ppIAppSharing = appSharing ? ApplicationSharing : null;
            return appSharing ? vcwReturnCodeEnum.VCWRET_OK : vcwReturnCodeEnum.VCWRET_DC_APPSHARING_NOT_READY;
        }

        /// <summary>The remote side ends the data conference, and with it application sharing.</summary>
        public void RemoteDown(tagEDcDownReason reason)
        {
            started = false;
            if (appSharing)
            {
                appSharing = false;
                ApplicationSharing.ChangeState(tagEASState.AS_STATE_UNINITIALIZED);
                tagEDcAppSharingDownReason appSharingReason = reason == tagEDcDownReason.DC_DOWN_NO_ERROR
                    ? tagEDcAppSharingDownReason.DC_DOWN_APP_SHARING_NO_ERROR : tagEDcAppSharingDownReason.DC_DOWN_APP_SHARING_ERROR;
                Raise<IDataConferenceEvents>(e => e.AppSharingDown(appSharingReason));
            }
            Raise<IDataConferenceEvents>(e => e.DataConferenceDown(reason));
            Raise<IDataConference2Events>(e => e.DcDown());
        }

        #region IDataConferenceEvents_Event and IDataConference2Events_Event: handled by their providers

        event IDataConferenceEvents_DataConferenceReadyEventHandler IDataConferenceEvents_Event.DataConferenceReady
        {
            add => Events<IDataConferenceEvents_Event>().DataConferenceReady += value;
            remove => Events<IDataConferenceEvents_Event>().DataConferenceReady -= value;
        }
        event IDataConferenceEvents_DataConferenceDownEventHandler IDataConferenceEvents_Event.DataConferenceDown
        {
            add => Events<IDataConferenceEvents_Event>().DataConferenceDown += value;
            remove => Events<IDataConferenceEvents_Event>().DataConferenceDown -= value;
        }
        event IDataConferenceEvents_AppSharingReadyEventHandler IDataConferenceEvents_Event.AppSharingReady
        {
            add => Events<IDataConferenceEvents_Event>().AppSharingReady += value;
            remove => Events<IDataConferenceEvents_Event>().AppSharingReady -= value;
        }
        event IDataConferenceEvents_AppSharingDownEventHandler IDataConferenceEvents_Event.AppSharingDown
        {
            add => Events<IDataConferenceEvents_Event>().AppSharingDown += value;
            remove => Events<IDataConferenceEvents_Event>().AppSharingDown -= value;
        }

        void IDataConference2Events_Event.add_DcReady(IDataConference2Events_DcReadyEventHandler handler) => Events<IDataConference2Events_Event>().add_DcReady(handler);
        void IDataConference2Events_Event.remove_DcReady(IDataConference2Events_DcReadyEventHandler handler) => Events<IDataConference2Events_Event>().remove_DcReady(handler);
        void IDataConference2Events_Event.add_DcDown(IDataConference2Events_DcDownEventHandler handler) => Events<IDataConference2Events_Event>().add_DcDown(handler);
        void IDataConference2Events_Event.remove_DcDown(IDataConference2Events_DcDownEventHandler handler) => Events<IDataConference2Events_Event>().remove_DcDown(handler);

        #endregion
    }
}
