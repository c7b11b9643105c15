// Stand-in for the native video-conferencing component's VidConfWrap coclass, with the
// IVidConfWrapClient, IRecording and IVcNatTest interfaces that a cast of the component gives.
// Linux has no COM and the component can't be had, so this keeps its state plainly and raises its
// events to the sinks that the library's providers advise. Nothing connects anywhere: the server
// and the remote side are played by the caller through the Remote... and Server... methods.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VidConfWrapLib;

namespace VidConfStubs
{
    public sealed class VidConfWrapStandIn : StandInComObject, VidConfWrap, IVidConfWrapClient, IRecording, IVcNatTest, _IVidConfWrap3Events_Event
    {
        // Tests run by each OptimizePerformance level: CurNetwork, CurHw, FullRun, MoreFrames and
        // FullRun with MoreFrames; each test takes StepsPerTest steps.
        static readonly int[] TestsPerLevel = { 1, 2, 3, 1, 4 };
        const int StepsPerTest = 2;

        // A blank 1x1 white 24-bit bitmap, written by Snapshot as its placeholder image.
        static readonly byte[] BlankBitmap =
        {
            0x42, 0x4D, 58, 0, 0, 0, 0, 0, 0, 0, 54, 0, 0, 0, 40, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 24, 0,
            0, 0, 0, 0, 4, 0, 0, 0, 0x13, 0x0B, 0, 0, 0x13, 0x0B, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0xFF, 0xFF, 0xFF, 0,
        };

        // An AVI (RIFF) file with an empty movie list, written by StartRecording.
        static readonly byte[] EmptyAvi =
        {
            0x52, 0x49, 0x46, 0x46, 16, 0, 0, 0, 0x41, 0x56, 0x49, 0x20, 0x4C, 0x49, 0x53, 0x54, 4, 0, 0, 0, 0x6D, 0x6F, 0x76, 0x69,
        };

        readonly Dictionary<vcwDeviceGroupEnum, List<string>> devices = new Dictionary<vcwDeviceGroupEnum, List<string>>();
        readonly Dictionary<vcwDeviceGroupEnum, int> deviceIndex = new Dictionary<vcwDeviceGroupEnum, int>();
        readonly Dictionary<string, int> channels = new Dictionary<string, int>();
        readonly Dictionary<string, int> registeredChannelIds = new Dictionary<string, int>();
        readonly List<VidConfWrap> clients = new List<VidConfWrap>();
        string caller;
        int? rejectReason;
        bool onHold;
        bool channelCreated;

        public VidConfWrapStandIn() : base(typeof(_IVidConfWrapEvents), typeof(_IVidConfWrap3Events))
        {
            State = vcwControlStateEnum.ST_NOT_INITIALIZED;
            foreach (vcwDeviceGroupEnum group in Enum.GetValues(typeof(vcwDeviceGroupEnum)))
            {
                devices[group] = new List<string>();
                deviceIndex[group] = -1;
            }
            RecordVideo = true;
            RecordAudio = true;
        }

        public vcwControlStateEnum State { get; private set; }

        /// <summary>The user logged on, or null.</summary>
        public string UserId { get; private set; }

        /// <summary>The server address given to Login; it is only recorded.</summary>
        public string Server { get; private set; }

        /// <summary>The member object handed in through IVidConfWrapClient.</summary>
        public object Member { get; private set; }

        /// <summary>A device of this machine, as the component would find it.</summary>
        public void AddDevice(vcwDeviceGroupEnum group, string name)
        {
            devices[group].Add(name);
        }

        public int Initialize()
        {
            if (State != vcwControlStateEnum.ST_NOT_INITIALIZED)
            {
                return (int) vcwReturnCodeEnum.VCWRET_INVALID_STATE;
            }
            State = vcwControlStateEnum.ST_READY;
            Notify(e => e.Ready(false), e => e.Ready(false));
            return (int) vcwReturnCodeEnum.VCWRET_OK;
        }

        public bool Login(string UserId, string Server, string Password, int PasswordType = 0)
        {
            if (State == vcwControlStateEnum.ST_NOT_INITIALIZED || this.UserId != null || string.IsNullOrEmpty(UserId))
            {
                return false;
            }
            this.UserId = UserId;
            this.Server = Server;
            Notify(e => e.LoggedOn(), e => e.LoggedOn());
            return true;
        }

        public bool Logout()
        {
            if (UserId == null || State != vcwControlStateEnum.ST_READY)
            {
                return false;
            }
            UserId = null;
            Notify(e => e.LoggedOut(), e => e.LoggedOff());
            return true;
        }

        /// <summary>Calls Address; the remote side rings and accepts at once, or rejects when
        /// RemoteRejectNextCall asked it to.</summary>
        public bool Call(string Address, int AddressType, string AddCallInfo)
        {
            if (State != vcwControlStateEnum.ST_READY || string.IsNullOrEmpty(Address) || !Enum.IsDefined(typeof(vcwAddressTypeEnum), AddressType)
                || (AddressType == (int) vcwAddressTypeEnum.AT_USER_ID && UserId == null))
            {
                return false;
            }
            State = vcwControlStateEnum.ST_OUTGOING_CALL_PROCEEDING;
            string ip = AddressType == (int) vcwAddressTypeEnum.AT_IP_ADDRESS ? Address : "";
            Notify(null, e => e.Proceeding(Address));
            Notify(e => e.Ringing(Address, ""), e => e.Ringing(Address, Server ?? "", ip, "", ""));
            if (rejectReason.HasValue)
            {
                int reason = rejectReason.Value;
                rejectReason = null;
                State = vcwControlStateEnum.ST_READY;
                Notify(e => e.Rejected(reason), e => e.Rejected(reason, Address));
                return true;
            }
            caller = Address;
            State = vcwControlStateEnum.ST_IN_CONFERENCE;
            Notify(e => e.Accepted(), e => e.Accepted(Address));
            return true;
        }

        public bool Accept()
        {
            if (State != vcwControlStateEnum.ST_INCOMING_CALL_PROCEEDING)
            {
                return false;
            }
            State = vcwControlStateEnum.ST_IN_CONFERENCE;
            Notify(e => e.Accepted(), e => e.Accepted(caller));
            return true;
        }

        public bool Reject()
        {
            if (State != vcwControlStateEnum.ST_INCOMING_CALL_PROCEEDING)
            {
                return false;
            }
            State = vcwControlStateEnum.ST_READY;
            caller = null;
            return true;
        }

        public bool HangUp()
        {
            if (State != vcwControlStateEnum.ST_IN_CONFERENCE)
            {
                return false;
            }
            foreach (string channel in channels.Keys.ToArray())
            {
                CloseDataChannel(channel);
            }
            IsRecordingRunning = false;
            onHold = false;
            caller = null;
            State = vcwControlStateEnum.ST_READY;
            Notify(e => e.ConferenceClosed(), e => e.ConferenceClosed(0, ""));
            return true;
        }

        public bool IsFeatureSupported(int Feature)
        {
            return State != vcwControlStateEnum.ST_NOT_INITIALIZED && Enum.IsDefined(typeof(vcwFeatureEnum), Feature);
        }

        /// <summary>Adds a client; every notification of this object reaches its clients too.</summary>
        public int AddClient(VidConfWrap NewClient)
        {
            if (NewClient == null)
            {
                return (int) vcwReturnCodeEnum.VCWRET_NULL_POINTER;
            }
            if (ReferenceEquals(NewClient, this))
            {
                return (int) vcwReturnCodeEnum.VCWRET_INVALID_PARAM;
            }
            if (clients.Contains(NewClient))
            {
                return (int) vcwReturnCodeEnum.VCWRET_OBJ_ALREADY_LISTED;
            }
            clients.Add(NewClient);
            return (int) vcwReturnCodeEnum.VCWRET_OK;
        }

        public int RemoveClient(VidConfWrap Client)
        {
            return clients.Remove(Client) ? (int) vcwReturnCodeEnum.VCWRET_OK : (int) vcwReturnCodeEnum.VCWRET_OBJ_UNKNOWN;
        }

        /// <summary>Available when a conference runs with a video capture device chosen.</summary>
        public bool IsVidRecDevCapAvailable(int Cap)
        {
            return Cap != 0 && State == vcwControlStateEnum.ST_IN_CONFERENCE && deviceIndex[vcwDeviceGroupEnum.DG_VIDEO_CAPTURE] >= 0;
        }

        /// <summary>The stand-in has no window to show; it checks what the dialog would need.</summary>
        public int ShowVideoSourceDialog(int VideoSrcDialog)
        {
            if (!Enum.IsDefined(typeof(vcwDialogIDEnum), VideoSrcDialog))
            {
                return (int) vcwReturnCodeEnum.VCWRET_INVALID_PARAM;
            }
            return deviceIndex[vcwDeviceGroupEnum.DG_VIDEO_CAPTURE] < 0 ? (int) vcwReturnCodeEnum.VCWRET_DEVICE_ERROR : (int) vcwReturnCodeEnum.VCWRET_OK;
        }

        /// <summary>The captions of the microphone, speaker and video sliders.</summary>
        public string[] SliderCaptions { get; } = { "", "", "" };

        public bool SetSliderCaption(string MicSider, string VolSlider, string SmthSlider)
        {
            if (State == vcwControlStateEnum.ST_NOT_INITIALIZED)
            {
                return false;
            }
            string[] captions = { MicSider, VolSlider, SmthSlider };
            for (int i = 0; i < captions.Length; i++)
            {
                if (!string.IsNullOrEmpty(captions[i]))
                {
                    SliderCaptions[i] = captions[i];
                }
            }
            return true;
        }

        public string GetDeviceName(int Group, int index)
        {
            List<string> names;
            if (!devices.TryGetValue((vcwDeviceGroupEnum) Group, out names) || index < 0 || index >= names.Count)
            {
                return null;
            }
            return names[index];
        }

        public int Snapshot(string Path, bool Local)
        {
            if (State == vcwControlStateEnum.ST_NOT_INITIALIZED)
            {
                return (int) vcwReturnCodeEnum.VCWRET_NOT_INITIALIZED;
            }
            if (!Local && State != vcwControlStateEnum.ST_IN_CONFERENCE)
            {
                return (int) vcwReturnCodeEnum.VCWRET_INVALID_STATE;
            }
            return Write(Path, BlankBitmap);
        }

        public int GetDeviceIndex(int Group)
        {
            int index;
            return deviceIndex.TryGetValue((vcwDeviceGroupEnum) Group, out index) ? index : -1;
        }

        public int SetDeviceIndex(int Group, int index)
        {
            List<string> names;
            if (!devices.TryGetValue((vcwDeviceGroupEnum) Group, out names))
            {
                return (int) vcwReturnCodeEnum.VCWRET_INVALID_PARAM;
            }
            if (index < 0 || index >= names.Count)
            {
                return (int) vcwReturnCodeEnum.VCWRET_INDEX_OUT_OF_RANGE;
            }
            deviceIndex[(vcwDeviceGroupEnum) Group] = index;
            return (int) vcwReturnCodeEnum.VCWRET_OK;
        }

        public int OptimizePerformance(int Level)
        {
            if (Level < 0 || Level >= TestsPerLevel.Length)
            {
                return (int) vcwReturnCodeEnum.VCWRET_INVALID_PARAM;
            }
            if (State != vcwControlStateEnum.ST_READY)
            {
                return (int) (State == vcwControlStateEnum.ST_NOT_INITIALIZED ? vcwReturnCodeEnum.VCWRET_NOT_INITIALIZED : vcwReturnCodeEnum.VCWRET_INVALID_STATE);
            }
            State = vcwControlStateEnum.ST_TEST_PERFORMANCE;
            int tests = TestsPerLevel[Level];
            for (int test = 1; test <= tests; test++)
            {
                for (int step = 1; step <= StepsPerTest; step++)
                {
                    int currentTest = test, currentStep = step;
                    bool done = test == tests && step == StepsPerTest;
                    Notify(e => e.OptimizePerformanceProgress(currentTest, tests, currentStep, StepsPerTest, done),
                           e => e.OptimizePerformanceProgress(currentTest, tests, currentStep, StepsPerTest, done));
                }
            }
            State = vcwControlStateEnum.ST_READY;
            return (int) vcwReturnCodeEnum.VCWRET_OK;
        }

        public int CreateDataChannel(string ChannelID, int DataType)
        {
            if (string.IsNullOrEmpty(ChannelID))
            {
                return (int) vcwReturnCodeEnum.VCWRET_INVALID_PARAM;
            }
            if (State != vcwControlStateEnum.ST_IN_CONFERENCE)
            {
                return (int) vcwReturnCodeEnum.VCWRET_INVALID_STATE;
            }
            if (channels.ContainsKey(ChannelID))
            {
                return (int) vcwReturnCodeEnum.VCWRET_CHANNEL_EXISTS;
            }
            channels.Add(ChannelID, DataType);
            channelCreated = true;
            Notify(e => e.DataChannelCreated(ChannelID), e => e.DataChannelCreated(ChannelID));
            return (int) vcwReturnCodeEnum.VCWRET_OK;
        }

        public int CloseDataChannel(string ChannelID)
        {
            if (ChannelID == null || !channels.Remove(ChannelID))
            {
                return (int) vcwReturnCodeEnum.VCWRET_CHANNEL_UNKNOWN;
            }
            Notify(e => e.DataChannelClosed(ChannelID), e => e.DataChannelClosed(ChannelID));
            return (int) vcwReturnCodeEnum.VCWRET_OK;
        }

        /// <summary>Registers an id under which the remote side may open a channel.</summary>
        public int RegisterDataChannelID(string ChannelID, int DataType)
        {
            if (string.IsNullOrEmpty(ChannelID) || !ChannelID.All(char.IsLetterOrDigit))
            {
                return (int) vcwReturnCodeEnum.VCWRET_INVALID_PARAM;
            }
            if (registeredChannelIds.ContainsKey(ChannelID))
            {
                return (int) vcwReturnCodeEnum.VCWRET_CHANNEL_EXISTS;
            }
            registeredChannelIds.Add(ChannelID, DataType);
            return (int) vcwReturnCodeEnum.VCWRET_OK;
        }

        public int UnRegisterDataChannelID(string ChannelID)
        {
            return ChannelID != null && registeredChannelIds.Remove(ChannelID) ? (int) vcwReturnCodeEnum.VCWRET_OK : (int) vcwReturnCodeEnum.VCWRET_CHANNEL_UNKNOWN;
        }

        /// <summary>Sends Data on one channel, or on all when ChannelID is empty; the remote end
        /// echoes it, so it comes back as DataReceived.</summary>
        public int SendData(string ChannelID, object Data)
        {
            if (Data == null)
            {
                return (int) vcwReturnCodeEnum.VCWRET_NULL_POINTER;
            }
            string[] targets = string.IsNullOrEmpty(ChannelID) ? channels.Keys.ToArray() : new[] { ChannelID };
            if (targets.Length == 0 || !targets.All(channels.ContainsKey))
            {
                return (int) vcwReturnCodeEnum.VCWRET_CHANNEL_UNKNOWN;
            }
            foreach (string channel in targets)
            {
                Notify(e => e.DataReceived(channel, Data), e => e.DataReceived(channel, Data));
            }
            return (int) vcwReturnCodeEnum.VCWRET_OK;
        }

        public bool SwitchLocalHoldState(bool HoldOn)
        {
            if (State != vcwControlStateEnum.ST_IN_CONFERENCE)
            {
                return false;
            }
            if (onHold != HoldOn)
            {
                onHold = HoldOn;
                int state = HoldOn ? 1 : 0;
                Notify(e => e.HoldStateChanged(state), e => e.HoldStateChanged(state));
            }
            return true;
        }

        #region IVidConfWrapClient

        public void SetMember(object pUnknown)
        {
            Member = pUnknown;
        }

        public bool ChannelCreated()
        {
            return channelCreated;
        }

        public void ResetMember(object pUnknown, bool newVal)
        {
            Member = pUnknown;
            channelCreated = newVal;
        }

        #endregion

        #region IRecording

        public bool IsRecordingRunning { get; private set; }

        public bool RecordVideo { get; set; }

        public bool RecordAudio { get; set; }

        public vcwReturnCodeEnum StartRecording(string aviFilePath)
        {
            if (State != vcwControlStateEnum.ST_IN_CONFERENCE || IsRecordingRunning)
            {
                return vcwReturnCodeEnum.VCWRET_INVALID_STATE;
            }
            if (!RecordVideo && !RecordAudio)
            {
                return vcwReturnCodeEnum.VCWRET_INVALID_PARAM;
            }
            vcwReturnCodeEnum result = (vcwReturnCodeEnum) Write(aviFilePath, EmptyAvi);
            IsRecordingRunning = result == vcwReturnCodeEnum.VCWRET_OK;
            return result;
        }

        public vcwReturnCodeEnum StopRecording()
        {
            if (!IsRecordingRunning)
            {
                return vcwReturnCodeEnum.VCWRET_INVALID_STATE;
            }
            IsRecordingRunning = false;
            return vcwReturnCodeEnum.VCWRET_OK;
        }

        #endregion

        /// <summary>The NAT test needs the network, which the stand-in never reaches: a valid pair
        /// of addresses fails with VCWRET_NETWORK_ERROR.</summary>
        public int ConnectionTest(string Addr1, string Addr2)
        {
            if (string.IsNullOrEmpty(Addr1) || string.IsNullOrEmpty(Addr2))
            {
                return (int) vcwReturnCodeEnum.VCWRET_INVALID_PARAM;
            }
            return (int) vcwReturnCodeEnum.VCWRET_NETWORK_ERROR;
        }

        #region What the remote side and the server start

        /// <summary>The remote side calls; false when this side can't take a call now.</summary>
        public bool RemoteIncomingCall(string DispName, string Dest, string AdditionalCallInfo)
        {
            if (State != vcwControlStateEnum.ST_READY)
            {
                return false;
            }
            State = vcwControlStateEnum.ST_INCOMING_CALL_PROCEEDING;
            caller = Dest;
            Notify(e => e.IncomingCall(AdditionalCallInfo), e => e.IncomingCall(DispName, Dest));
            return true;
        }

        /// <summary>The remote side will reject the next outgoing call with this reason.</summary>
        public void RemoteRejectNextCall(int Reason)
        {
            rejectReason = Reason;
        }

        public void RemoteMemberJoined(string memberId)
        {
            Notify(null, e => e.MemberJoined(memberId));
        }

        public void RemoteMemberLeft(string memberId)
        {
            Notify(null, e => e.MemberLeft(memberId));
        }

        /// <summary>The remote side opens a channel: created when its id is registered here,
        /// rejected otherwise.</summary>
        public void RemoteCreateDataChannel(string ChannelID)
        {
            if (State != vcwControlStateEnum.ST_IN_CONFERENCE || channels.ContainsKey(ChannelID) || !registeredChannelIds.ContainsKey(ChannelID))
            {
                Notify(e => e.DataChannelRejected(ChannelID), e => e.DataChannelRejected(ChannelID));
                return;
            }
            channels.Add(ChannelID, registeredChannelIds[ChannelID]);
            channelCreated = true;
            Notify(e => e.DataChannelCreated(ChannelID), e => e.DataChannelCreated(ChannelID));
        }

        public void ServerMessageFromUser(string displayName, string message, string pid)
        {
            Notify(null, e => e.MsgFromUser(displayName, message, pid));
        }

        /// <summary>Another instance asks for master mode; returns the Reject flag that the
        /// handlers leave, as the server receives it.</summary>
        public bool ServerRequestsMasterMode(string requestingInstance, vcwModeRequestEnum requestType)
        {
            bool reject = false;
            Notify(null, e => e.MasterModeRequested(requestingInstance, requestType, ref reject));
            return reject;
        }

        public void ServerResumesMasterMode()
        {
            Notify(null, e => e.MasterModeResumed());
        }

        /// <summary>The network estimation finishes with the caller's figures; the stand-in
        /// measures nothing.</summary>
        public void RemoteNetworkEstimationFinished(int nSourceReceiveBitRate, int nSourceReceiveChannnel, int nDestinationReceiveBitRate, int nDestinationReceiveChannel, int nRenegotiatReceiveBitRate)
        {
            Notify(null, e => e.NetworkEstimationFinished(nSourceReceiveBitRate, nSourceReceiveChannnel, nDestinationReceiveBitRate, nDestinationReceiveChannel, nRenegotiatReceiveBitRate));
        }

        /// <summary>A transfer of the call fails; false when no conference runs.</summary>
        public bool RemoteCallTransferFailed(int dwReason, string strCalledParty)
        {
            if (State != vcwControlStateEnum.ST_IN_CONFERENCE)
            {
                return false;
            }
            Notify(null, e => e.CallTransferFailed(dwReason, strCalledParty));
            return true;
        }

        /// <summary>The call's destination changes; false when no conference runs.</summary>
        public bool RemoteCallDestinationChanged(string strNewDest)
        {
            if (State != vcwControlStateEnum.ST_IN_CONFERENCE)
            {
                return false;
            }
            Notify(null, e => e.CallDestinationChanged(strNewDest));
            return true;
        }

        public void ServerRequestsLogonSignature(string strStringToSign)
        {
            Notify(null, e => e.LogonSignatureRequest(strStringToSign));
        }

        /// <summary>The server refuses the user who logged on.</summary>
        public void ServerLogonFailed(int status)
        {
            UserId = null;
            Notify(e => e.ServerError(status), e => e.LogonFailed(status));
        }

        #endregion

        static int Write(string path, byte[] content)
        {
            try
            {
                File.WriteAllBytes(path, content);
                return (int) vcwReturnCodeEnum.VCWRET_OK;
            }
            catch (Exception e) when (e is ArgumentException || e is IOException || e is UnauthorizedAccessException || e is NotSupportedException)
            {
                return (int) vcwReturnCodeEnum.VCWRET_INVALID_PATH;
            }
        }

        /// <summary>Raises an event on both event interfaces (where it has one there), and on
        /// every client of this object.</summary>
        void Notify(Action<_IVidConfWrapEvents> events, Action<_IVidConfWrap3Events> events3)
        {
            if (events != null)
            {
                Raise(events);
            }
            if (events3 != null)
            {
                Raise(events3);
            }
            foreach (VidConfWrapStandIn client in clients.OfType<VidConfWrapStandIn>().ToArray())
            {
                client.Notify(events, events3);
            }
        }

        #region _IVidConfWrapEvents_Event and _IVidConfWrap3Events_Event: handled by their providers

        void _IVidConfWrapEvents_Event.add_Ready(_IVidConfWrapEvents_ReadyEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_Ready(handler);
        void _IVidConfWrapEvents_Event.remove_Ready(_IVidConfWrapEvents_ReadyEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_Ready(handler);
        void _IVidConfWrapEvents_Event.add_IncomingCall(_IVidConfWrapEvents_IncomingCallEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_IncomingCall(handler);
        void _IVidConfWrapEvents_Event.remove_IncomingCall(_IVidConfWrapEvents_IncomingCallEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_IncomingCall(handler);
        void _IVidConfWrapEvents_Event.add_Accepted(_IVidConfWrapEvents_AcceptedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_Accepted(handler);
        void _IVidConfWrapEvents_Event.remove_Accepted(_IVidConfWrapEvents_AcceptedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_Accepted(handler);
        void _IVidConfWrapEvents_Event.add_Rejected(_IVidConfWrapEvents_RejectedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_Rejected(handler);
        void _IVidConfWrapEvents_Event.remove_Rejected(_IVidConfWrapEvents_RejectedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_Rejected(handler);
        void _IVidConfWrapEvents_Event.add_ConferenceClosed(_IVidConfWrapEvents_ConferenceClosedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_ConferenceClosed(handler);
        void _IVidConfWrapEvents_Event.remove_ConferenceClosed(_IVidConfWrapEvents_ConferenceClosedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_ConferenceClosed(handler);
        void _IVidConfWrapEvents_Event.add_LoggedOn(_IVidConfWrapEvents_LoggedOnEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_LoggedOn(handler);
        void _IVidConfWrapEvents_Event.remove_LoggedOn(_IVidConfWrapEvents_LoggedOnEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_LoggedOn(handler);
        void _IVidConfWrapEvents_Event.add_LoggedOut(_IVidConfWrapEvents_LoggedOutEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_LoggedOut(handler);
        void _IVidConfWrapEvents_Event.remove_LoggedOut(_IVidConfWrapEvents_LoggedOutEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_LoggedOut(handler);
        void _IVidConfWrapEvents_Event.add_ServerError(_IVidConfWrapEvents_ServerErrorEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_ServerError(handler);
        void _IVidConfWrapEvents_Event.remove_ServerError(_IVidConfWrapEvents_ServerErrorEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_ServerError(handler);
        void _IVidConfWrapEvents_Event.add_Ringing(_IVidConfWrapEvents_RingingEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_Ringing(handler);
        void _IVidConfWrapEvents_Event.remove_Ringing(_IVidConfWrapEvents_RingingEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_Ringing(handler);
        void _IVidConfWrapEvents_Event.add_OptimizePerformanceProgress(_IVidConfWrapEvents_OptimizePerformanceProgressEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_OptimizePerformanceProgress(handler);
        void _IVidConfWrapEvents_Event.remove_OptimizePerformanceProgress(_IVidConfWrapEvents_OptimizePerformanceProgressEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_OptimizePerformanceProgress(handler);
        void _IVidConfWrapEvents_Event.add_DataChannelCreated(_IVidConfWrapEvents_DataChannelCreatedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_DataChannelCreated(handler);
        void _IVidConfWrapEvents_Event.remove_DataChannelCreated(_IVidConfWrapEvents_DataChannelCreatedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_DataChannelCreated(handler);
        void _IVidConfWrapEvents_Event.add_DataChannelClosed(_IVidConfWrapEvents_DataChannelClosedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_DataChannelClosed(handler);
        void _IVidConfWrapEvents_Event.remove_DataChannelClosed(_IVidConfWrapEvents_DataChannelClosedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_DataChannelClosed(handler);
        void _IVidConfWrapEvents_Event.add_DataChannelRejected(_IVidConfWrapEvents_DataChannelRejectedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_DataChannelRejected(handler);
        void _IVidConfWrapEvents_Event.remove_DataChannelRejected(_IVidConfWrapEvents_DataChannelRejectedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_DataChannelRejected(handler);
        void _IVidConfWrapEvents_Event.add_DataReceived(_IVidConfWrapEvents_DataReceivedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_DataReceived(handler);
        void _IVidConfWrapEvents_Event.remove_DataReceived(_IVidConfWrapEvents_DataReceivedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_DataReceived(handler);
        void _IVidConfWrapEvents_Event.add_HoldStateChanged(_IVidConfWrapEvents_HoldStateChangedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().add_HoldStateChanged(handler);
        void _IVidConfWrapEvents_Event.remove_HoldStateChanged(_IVidConfWrapEvents_HoldStateChangedEventHandler handler) => Events<_IVidConfWrapEvents_Event>().remove_HoldStateChanged(handler);

        void _IVidConfWrap3Events_Event.add_Ready(_IVidConfWrap3Events_ReadyEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_Ready(handler);
        void _IVidConfWrap3Events_Event.remove_Ready(_IVidConfWrap3Events_ReadyEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_Ready(handler);
        void _IVidConfWrap3Events_Event.add_IncomingCall(_IVidConfWrap3Events_IncomingCallEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_IncomingCall(handler);
        void _IVidConfWrap3Events_Event.remove_IncomingCall(_IVidConfWrap3Events_IncomingCallEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_IncomingCall(handler);
        void _IVidConfWrap3Events_Event.add_Accepted(_IVidConfWrap3Events_AcceptedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_Accepted(handler);
        void _IVidConfWrap3Events_Event.remove_Accepted(_IVidConfWrap3Events_AcceptedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_Accepted(handler);
        void _IVidConfWrap3Events_Event.add_Rejected(_IVidConfWrap3Events_RejectedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_Rejected(handler);
        void _IVidConfWrap3Events_Event.remove_Rejected(_IVidConfWrap3Events_RejectedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_Rejected(handler);
        void _IVidConfWrap3Events_Event.add_ConferenceClosed(_IVidConfWrap3Events_ConferenceClosedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_ConferenceClosed(handler);
        void _IVidConfWrap3Events_Event.remove_ConferenceClosed(_IVidConfWrap3Events_ConferenceClosedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_ConferenceClosed(handler);
        void _IVidConfWrap3Events_Event.add_LoggedOn(_IVidConfWrap3Events_LoggedOnEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_LoggedOn(handler);
        void _IVidConfWrap3Events_Event.remove_LoggedOn(_IVidConfWrap3Events_LoggedOnEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_LoggedOn(handler);
        void _IVidConfWrap3Events_Event.add_LoggedOff(_IVidConfWrap3Events_LoggedOffEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_LoggedOff(handler);
        void _IVidConfWrap3Events_Event.remove_LoggedOff(_IVidConfWrap3Events_LoggedOffEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_LoggedOff(handler);
        void _IVidConfWrap3Events_Event.add_LogonFailed(_IVidConfWrap3Events_LogonFailedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_LogonFailed(handler);
        void _IVidConfWrap3Events_Event.remove_LogonFailed(_IVidConfWrap3Events_LogonFailedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_LogonFailed(handler);
        void _IVidConfWrap3Events_Event.add_Ringing(_IVidConfWrap3Events_RingingEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_Ringing(handler);
        void _IVidConfWrap3Events_Event.remove_Ringing(_IVidConfWrap3Events_RingingEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_Ringing(handler);
        void _IVidConfWrap3Events_Event.add_OptimizePerformanceProgress(_IVidConfWrap3Events_OptimizePerformanceProgressEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_OptimizePerformanceProgress(handler);
        void _IVidConfWrap3Events_Event.remove_OptimizePerformanceProgress(_IVidConfWrap3Events_OptimizePerformanceProgressEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_OptimizePerformanceProgress(handler);
        void _IVidConfWrap3Events_Event.add_DataChannelCreated(_IVidConfWrap3Events_DataChannelCreatedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_DataChannelCreated(handler);
        void _IVidConfWrap3Events_Event.remove_DataChannelCreated(_IVidConfWrap3Events_DataChannelCreatedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_DataChannelCreated(handler);
        void _IVidConfWrap3Events_Event.add_DataChannelClosed(_IVidConfWrap3Events_DataChannelClosedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_DataChannelClosed(handler);
        void _IVidConfWrap3Events_Event.remove_DataChannelClosed(_IVidConfWrap3Events_DataChannelClosedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_DataChannelClosed(handler);
        void _IVidConfWrap3Events_Event.add_DataChannelRejected(_IVidConfWrap3Events_DataChannelRejectedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_DataChannelRejected(handler);
        void _IVidConfWrap3Events_Event.remove_DataChannelRejected(_IVidConfWrap3Events_DataChannelRejectedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_DataChannelRejected(handler);
        void _IVidConfWrap3Events_Event.add_DataReceived(_IVidConfWrap3Events_DataReceivedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_DataReceived(handler);
        void _IVidConfWrap3Events_Event.remove_DataReceived(_IVidConfWrap3Events_DataReceivedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_DataReceived(handler);
        void _IVidConfWrap3Events_Event.add_HoldStateChanged(_IVidConfWrap3Events_HoldStateChangedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_HoldStateChanged(handler);
        void _IVidConfWrap3Events_Event.remove_HoldStateChanged(_IVidConfWrap3Events_HoldStateChangedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_HoldStateChanged(handler);
        void _IVidConfWrap3Events_Event.add_MasterModeRequested(_IVidConfWrap3Events_MasterModeRequestedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_MasterModeRequested(handler);
        void _IVidConfWrap3Events_Event.remove_MasterModeRequested(_IVidConfWrap3Events_MasterModeRequestedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_MasterModeRequested(handler);
        void _IVidConfWrap3Events_Event.add_MasterModeResumed(_IVidConfWrap3Events_MasterModeResumedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_MasterModeResumed(handler);
        void _IVidConfWrap3Events_Event.remove_MasterModeResumed(_IVidConfWrap3Events_MasterModeResumedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_MasterModeResumed(handler);
        void _IVidConfWrap3Events_Event.add_Proceeding(_IVidConfWrap3Events_ProceedingEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_Proceeding(handler);
        void _IVidConfWrap3Events_Event.remove_Proceeding(_IVidConfWrap3Events_ProceedingEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_Proceeding(handler);
        void _IVidConfWrap3Events_Event.add_MsgFromUser(_IVidConfWrap3Events_MsgFromUserEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_MsgFromUser(handler);
        void _IVidConfWrap3Events_Event.remove_MsgFromUser(_IVidConfWrap3Events_MsgFromUserEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_MsgFromUser(handler);
        void _IVidConfWrap3Events_Event.add_NetworkEstimationFinished(_IVidConfWrap3Events_NetworkEstimationFinishedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_NetworkEstimationFinished(handler);
        void _IVidConfWrap3Events_Event.remove_NetworkEstimationFinished(_IVidConfWrap3Events_NetworkEstimationFinishedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_NetworkEstimationFinished(handler);
        void _IVidConfWrap3Events_Event.add_MemberJoined(_IVidConfWrap3Events_MemberJoinedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_MemberJoined(handler);
        void _IVidConfWrap3Events_Event.remove_MemberJoined(_IVidConfWrap3Events_MemberJoinedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_MemberJoined(handler);
        void _IVidConfWrap3Events_Event.add_MemberLeft(_IVidConfWrap3Events_MemberLeftEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_MemberLeft(handler);
        void _IVidConfWrap3Events_Event.remove_MemberLeft(_IVidConfWrap3Events_MemberLeftEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_MemberLeft(handler);
        void _IVidConfWrap3Events_Event.add_CallTransferFailed(_IVidConfWrap3Events_CallTransferFailedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_CallTransferFailed(handler);
        void _IVidConfWrap3Events_Event.remove_CallTransferFailed(_IVidConfWrap3Events_CallTransferFailedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_CallTransferFailed(handler);
        void _IVidConfWrap3Events_Event.add_CallDestinationChanged(_IVidConfWrap3Events_CallDestinationChangedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_CallDestinationChanged(handler);
        void _IVidConfWrap3Events_Event.remove_CallDestinationChanged(_IVidConfWrap3Events_CallDestinationChangedEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_CallDestinationChanged(handler);
        void _IVidConfWrap3Events_Event.add_LogonSignatureRequest(_IVidConfWrap3Events_LogonSignatureRequestEventHandler handler) => Events<_IVidConfWrap3Events_Event>().add_LogonSignatureRequest(handler);
        void _IVidConfWrap3Events_Event.remove_LogonSignatureRequest(_IVidConfWrap3Events_LogonSignatureRequestEventHandler handler) => Events<_IVidConfWrap3Events_Event>().remove_LogonSignatureRequest(handler);

        #endregion
    }
}
