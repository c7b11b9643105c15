/*
 * Tests one event source interface each. Every test adds handlers for two of the interface's
 * events where it has more than one, calls a component method that raises one of them, and
 * compares the shared received list against the triggered handler's expected entry. Arguments are
 * written into the entries, so the check also proves which values reach the handler.
 */
using System.Collections.Generic;
using VidConfStubs;
using Xunit;

namespace VidConfWrapLib.Tests
{
    /// <summary>
    /// One test per event source interface: a handler added through the coclass interface receives
    /// its event with its arguments, and a handler of another event of the same interface does not.
    /// </summary>
    public class EventSourceTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so this list starts empty every
        /// time.
        /// </summary>
        readonly List<string> received = new List<string>();

        [Fact]
        public void VidConfWrapEvents_ReachOnlyTheirOwnHandler()
        {
            var standIn = new VidConfWrapStandIn();
            VidConfWrap conference = standIn;
            // This IncomingCall passes one value, which the expected entry shows is the third
            // argument given to RemoteIncomingCall.
            conference.add_IncomingCall(info => received.Add("IncomingCall " + info));
            conference.add_Ringing((last, first) => received.Add("Ringing"));
            conference.Initialize();

            standIn.RemoteIncomingCall("Ann Lee", "ann", "urgent");

            Assert.Equal(new[] { "IncomingCall urgent" }, received);
        }

        [Fact]
        public void VidConfWrap3Events_ReachOnlyTheirOwnHandler()
        {
            var standIn = new VidConfWrapStandIn();
            _IVidConfWrap3Events_Event conference = standIn;
            // Unlike the single-argument IncomingCall above, this interface's IncomingCall passes
            // the first two arguments of RemoteIncomingCall.
            conference.add_IncomingCall((name, dest) => received.Add("IncomingCall " + name + " " + dest));
            conference.add_Ringing((display, gateKeeper, ip, email, location) => received.Add("Ringing"));
            standIn.Initialize();

            standIn.RemoteIncomingCall("Ann Lee", "ann", "urgent");

            Assert.Equal(new[] { "IncomingCall Ann Lee ann" }, received);
        }

        [Fact]
        public void ApplicationSharingEvents_ReachOnlyTheirOwnHandler()
        {
            var standIn = new ApplicationSharingStandIn();
            ApplicationSharing sharing = standIn;
            var ann = new MemberStandIn("ann");
            member joined = null;
            sharing.add_MemberJoined(m => joined = m);
            sharing.add_MemberLeft(m => received.Add("MemberLeft"));

            standIn.RemoteMemberJoined(ann);

            // Same rather than Equal: the handler must get the very member object that was passed
            // in.
            Assert.Same(ann, joined);
            Assert.Empty(received);
        }

        [Fact]
        public void DataConferenceEvents_ReachOnlyTheirOwnHandler()
        {
            var standIn = new DataConferenceStandIn();
            DataConference conference = standIn;
            // Events of this interface are added with += rather than add_ calls.
            conference.DataConferenceDown += reason => received.Add("Down " + reason);
            conference.DataConferenceReady += () => received.Add("Ready");

            standIn.RemoteDown(tagEDcDownReason.DC_DOWN_ERROR_INIT_FAILED);

            // The enum value appears by its name, because string concatenation calls ToString on
            // it.
            Assert.Equal(new[] { "Down DC_DOWN_ERROR_INIT_FAILED" }, received);
        }

        [Fact]
        public void DataConference2Events_ReachOnlyTheirOwnHandler()
        {
            DataConference2 conference = new DataConferenceStandIn();
            conference.add_DcReady(() => received.Add("DcReady"));
            conference.add_DcDown(() => received.Add("DcDown"));

            ((IDataConference) conference).StartDc();

            // StartDc, reached through IDataConference, must raise DcReady on the DataConference2
            // handlers and leave DcDown untouched.
            Assert.Equal(new[] { "DcReady" }, received);
        }

        [Fact]
        public void DesktopSharingEvents_ReachOnlyTheirOwnHandler()
        {
            DesktopSharing sharing = new DesktopSharingStandIn();
            // ShareDesktop runs before any handler is added, so only the events of UnshareDesktop
            // can be recorded.
            sharing.ShareDesktop();
            sharing.DesktopSharingDown += reason => received.Add("Down " + reason);
            sharing.DesktopSharingReady += () => received.Add("Ready");

            sharing.UnshareDesktop();

            Assert.Equal(new[] { "Down DS_DOWN_NO_ERROR" }, received);
        }

        [Fact]
        public void FileTransferEvents_ReachOnlyTheirOwnHandler()
        {
            var standIn = new FileTransferStandIn();
            FileTransfer transfer = standIn;
            var ann = new MemberStandIn("ann");
            member joined = null;
            transfer.add_MemberJoined(m => joined = m);
            transfer.add_FileTransferAborted(handle => received.Add("Aborted"));

            standIn.RemoteMemberJoined(ann);

            Assert.Same(ann, joined);
            Assert.Empty(received);
        }

        [Fact]
        public void PresentAndShareGUIEvents_ReachTheirHandler()
        {
            PresentAndShareGUI gui = new PresentAndShareGUIStandIn();
            gui.ControlStateUpdate += state => received.Add(state.ToString());

            gui.DoControl();

            // DoControl is expected to raise ControlStateUpdate once, with
            // PS_CONTROL_STATE_REQUEST.
            Assert.Equal(new[] { "PS_CONTROL_STATE_REQUEST" }, received);
        }

        [Fact]
        public void CamCtrlEvents_ReachTheirHandler()
        {
            VidConfCamCtrl camera = new VidConfCamCtrlStandIn();
            camera.Ready += result => received.Add("Ready " + result);

            camera.SetMember(new object());
            camera.SetManager(new object());

            // Across both calls only one Ready is expected, and its result is true.
            Assert.Equal(new[] { "Ready True" }, received);
        }
    }
}
