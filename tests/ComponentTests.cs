using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using VidConfStubs;
using Xunit;

namespace VidConfWrapLib.Tests
{
    /// <summary>The other coclasses' calls, checked through the events and values they cause.</summary>
    public class ComponentTests
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each test, so every test starts with
        /// this list empty.
        /// </summary>
        readonly List<string> received = new List<string>();

        [Fact]
        public void CameraControl()
        {
            var standIn = new VidConfCamCtrlStandIn();
            VidConfCamCtrl camera = standIn;
            // Seeded here so that `GetCamCapabilities(1)` can be checked against 4 further down.
            standIn.Capabilities[1] = 4;

            // Until `SetMember` and `SetManager` have both been called, camera calls throw a
            // COMException with the not-initialized code.
            Assert.Equal((int) vcwReturnCodeEnum.VCWRET_NOT_INITIALIZED, Assert.Throws<COMException>(() => camera.StartMoving(1, 2)).ErrorCode);
            camera.SetMember(new object());
            camera.SetManager(new object());
            camera.StartMoving(1, 2);
            camera.StopMoving();
            camera.StoreCamPosition(7);
            camera.StartZooming(-1, 3);
            camera.StopZooming();
            camera.StartMoving(-1, 5);
            camera.StopMoving();
            // Pan and zoom add up as direction times speed: pan goes 1*2 = 2, then 2 + (-1*5) =
            // -3, and zoom goes 0 + (-1*3) = -3.
            Assert.Equal(new[] { -3, -3 }, new[] { standIn.Pan, standIn.Zoom });
            // Position 7 was stored while pan was 2 and zoom 0, so moving back to it restores
            // those values, as the next assertions check.
            camera.MoveCamToPosition(7);
            camera.SetCamState(2, 9);
            camera.EnableRemoteCamCtrl(true);

            Assert.Equal(new[] { 2, 0 }, new[] { standIn.Pan, standIn.Zoom });
            Assert.Equal(9, camera.GetCamState(2));
            Assert.Equal(4, camera.GetCamCapabilities(1));
            Assert.True(standIn.RemoteControlEnabled);
            // Position 8 was never stored, so moving to it throws a COMException with the
            // object-unknown code.
            Assert.Equal((int) vcwReturnCodeEnum.VCWRET_OBJ_UNKNOWN, Assert.Throws<COMException>(() => camera.MoveCamToPosition(8)).ErrorCode);
        }

        [Fact]
        public void DataConferenceAndItsGetters()
        {
            var standIn = new DataConferenceStandIn();
            DataConference conference = standIn;
            conference.AppSharingReady += () => received.Add("AppSharingReady");
            FileTransfer transfer;
            ApplicationSharing sharing;
            PresentAndShareGUI gui;
            SharableApps apps;

            // Before `StartDc`, both app sharing and the file-transfer getter answer with the
            // not-ready code.
            Assert.Equal(vcwReturnCodeEnum.VCWRET_DC_NOT_READY, conference.StartAppSharing());
            Assert.Equal(vcwReturnCodeEnum.VCWRET_DC_NOT_READY, ((IDataConference2) conference).GetFileTransferInterface(out transfer));
            Assert.Equal(vcwReturnCodeEnum.VCWRET_OK, conference.StartDc());
            // `StartDc` alone is not enough; sharable apps stay unavailable until
            // `StartAppSharing` has run.
            Assert.Equal(vcwReturnCodeEnum.VCWRET_DC_APPSHARING_NOT_READY, conference.GetSharableApps(out apps));
            Assert.Equal(vcwReturnCodeEnum.VCWRET_OK, conference.StartAppSharing());

            var conference2 = (IDataConference2) conference;
            Assert.Equal(vcwReturnCodeEnum.VCWRET_OK, conference2.GetFileTransferInterface(out transfer));
            Assert.Equal(vcwReturnCodeEnum.VCWRET_OK, conference2.GetPresentAndShareGUI(out gui));
            Assert.Equal(vcwReturnCodeEnum.VCWRET_OK, conference2.GetApplicationSharingInterface(out sharing));
            Assert.Equal(vcwReturnCodeEnum.VCWRET_OK, conference.GetSharableApps(out apps));
            Assert.Same(standIn.FileTransfer, transfer);
            Assert.Same(standIn.PresentAndShareGUI, gui);
            Assert.Equal(tagEASState.AS_STATE_INITIALIZED, ((ApplicationSharingStandIn) sharing).State);
            // `AppSharingReady` fired once, from the successful `StartAppSharing`, and not from
            // the earlier failed call.
            Assert.Equal(new[] { "AppSharingReady" }, received);
        }

        [Fact]
        public void ApplicationSharingWithSharableObjectsAndWindows()
        {
            var standIn = new ApplicationSharingStandIn();
            ApplicationSharing sharing = standIn;
            sharing.add_ControlStateUpdate(state => received.Add(state.ToString()));
            // Adds one application with two windows, titled by the extra arguments.
            standIn.AddApplication("Editor", "notes.txt", "todo.txt");
            var ann = new MemberStandIn("ann");
            ISharableObjects objects;

            Assert.False(sharing.DoControl());
            Assert.Equal(vcwReturnCodeEnum.VCWRET_OK, sharing.GetSharableObjects(out objects));
            // The list holds the desktop at index 0 and the editor at index 1.
            Assert.Equal(2, objects.Count);
            Assert.Equal(tagESharableObjectType.AS_SHARABLE_OBJECT_TYPE_DESKTOP, objects.Item(0).ObjectType);
            ISharableObject editor = objects.Item(1);
            Assert.True(editor.Share(true));
            // Sharing an object that is already shared returns false.
            Assert.False(editor.Share(true));
            Assert.True(editor.Shared);
            ISharableWindows windows = editor.GetSharableWindows();
            windows.Item(1).Hidden = true;
            Assert.Equal(new[] { "todo.txt", "True" }, new[] { windows.Item(1).WindowTitle, windows.Item(1).Hidden.ToString() });
            // Indexes start at zero, so with two windows index 2 throws the out-of-range code.
            Assert.Equal((int) vcwReturnCodeEnum.VCWRET_INDEX_OUT_OF_RANGE, Assert.Throws<COMException>(() => windows.Item(2)).ErrorCode);

            standIn.RemoteMemberJoined(ann);
            Assert.Same(ann, sharing.GetMember(0));
            // A reply with no pending request from that member gets the object-unknown code.
            Assert.Equal(vcwReturnCodeEnum.VCWRET_OBJ_UNKNOWN, sharing.ReplyToControlRequest("ann", true));
            standIn.RemoteRequestsControl(ann);
            Assert.Equal(vcwReturnCodeEnum.VCWRET_OK, sharing.ReplyToControlRequest("ann", true));
            Assert.True(sharing.DoControl());
            // Only the control request raised a state update; the reply and `DoControl` added
            // none.
            Assert.Equal(new[] { "PS_CONTROL_STATE_REQUEST" }, received);
        }

        [Fact]
        public void DesktopSharing()
        {
            var standIn = new DesktopSharingStandIn { Availability = tagEDesktopSharingAvailability.DS_AVAILABILITY_NOT_IN_P2P_CONFERENCE };
            DesktopSharing sharing = standIn;
            sharing.DesktopSharingReady += () => received.Add("Ready");

            // The `Availability` value chosen decides the error code, here the one for not being
            // in a P2P conference.
            Assert.Equal(vcwReturnCodeEnum.VCWRET_DS_NOT_IN_P2P_CONFERENCE, sharing.ShareDesktop());
            standIn.Availability = tagEDesktopSharingAvailability.DS_AVAILABILITY_AVAILABLE;
            Assert.Equal(vcwReturnCodeEnum.VCWRET_OK, sharing.ShareDesktop());
            Assert.Equal(vcwReturnCodeEnum.VCWRET_DS_ALREADY_SHARING, sharing.ShareDesktop());
            Assert.Equal(vcwReturnCodeEnum.VCWRET_OK, sharing.UnshareDesktop());
            // Unsharing a second time is rejected with the invalid-state code.
            Assert.Equal(vcwReturnCodeEnum.VCWRET_INVALID_STATE, sharing.UnshareDesktop());
            Assert.Equal(new[] { "Ready" }, received);
        }

        [Fact]
        public void FileTransfer()
        {
            var standIn = new FileTransferStandIn();
            FileTransfer transfer = standIn;
            var ann = new MemberStandIn("ann");
            standIn.RemoteMemberJoined(ann);
            string file = Path.GetTempFileName();
            // 100 KiB, which appears as 102400 in the "started" events.
            File.WriteAllBytes(file, new byte[100 * 1024]);
            transfer.add_FileTransferStarted((handle, name, size, background, from) => received.Add("started " + size));
            transfer.add_FileTransferProgress((handle, percentage) => received.Add(percentage + "%"));
            transfer.add_FileTransferCompleted(handle => received.Add("completed"));
            transfer.add_FileTransferAborted(handle => received.Add("aborted"));

            // "bob" never joined, so no transfer starts and no handle comes back.
            Assert.Null(transfer.SendFile("bob", file));
            string sent = transfer.SendFile("ann", file);
            Assert.NotNull(sent);
            // The first transfer has already raised all of its events by the time `SendFile`
            // returns, so cancelling it now fails.
            Assert.False(transfer.CancelFileTransfer(sent));
            // This handler stays registered for the rest of the test and cancels each later
            // transfer at its first progress event.
            transfer.add_FileTransferProgress((handle, percentage) => transfer.CancelFileTransfer(handle));
            transfer.SendFile("ann", file);
            // A source that does not exist gives an "aborted" event without a "started" event
            // before it.
            transfer.SendFile("ann", file + ".missing");
            File.Delete(file);

            // Received files are keyed by file name only, without the directory.
            Assert.Equal(100 * 1024, ann.ReceivedFiles[Path.GetFileName(file)].Length);
            Assert.Same(ann, transfer.GetMember(0));
            // Expected order: a full first transfer, then a second transfer cut off after 64%,
            // then the abort of the missing file.
            Assert.Equal(new[] { "started 102400", "64%", "100%", "completed", "started 102400", "64%", "aborted", "aborted" }, received);
        }

        [Fact]
        public void PresentAndShareGUIWithToolbarsAndControls()
        {
            PresentAndShareGUI gui = new PresentAndShareGUIStandIn();
            IToolbar drawings = gui.GetToolbar(tagEToolbar.TOOLBAR_PS_DRAWINGS);
            IToolbarControl line = gui.GetToolbarControl(tagEToolbarControl.TOOLBAR_CONTROL_PS_DRAWINGS_LINE);
            IToolbarControl bold = gui.GetToolbarControl(tagEToolbarControl.TOOLBAR_CONTROL_PS_TEXT_FORMAT_BOLD);

            Assert.Null(gui.GetToolbar(tagEToolbar.TOOLBAR_UNKNOWN));
            // Controls report as not visible until `ShowWindow` is called.
            Assert.False(line.IsVisible);
            gui.ShowWindow();
            Assert.True(drawings.IsVisible && line.IsVisible && bold.IsVisible);
            drawings.SetAllToolbarControls(tagEToolbarControlVisibility.TOOLBAR_CONTROL_VISIBILITY_HIDE);
            Assert.False(line.IsVisible);
            // Hiding every control on the drawings toolbar leaves controls on other toolbars, such
            // as bold, visible.
            Assert.True(bold.IsVisible);
            drawings.SetVisibility(tagEToolbarVisibility.TOOLBAR_VISIBILITY_HIDE);
            gui.HideWindow();
            Assert.False(drawings.IsVisible);
            Assert.Equal(tagEToolbar.TOOLBAR_PS_DRAWINGS, drawings.Type);
            Assert.False(line.IsEnabled);
            Assert.True(gui.DoControl());
            // `DoControl` succeeds only once; it also enables the toolbar controls, as the last
            // assertion shows.
            Assert.False(gui.DoControl());
            Assert.True(line.IsEnabled);
        }

        [Fact]
        public void SharableApps()
        {
            var standIn = new DataConferenceStandIn();
            DataConference conference = standIn;
            standIn.ApplicationSharing.AddApplication("Editor");
            standIn.ApplicationSharing.AddApplication("Browser");
            SharableApps apps;
            // The return codes are not checked here; `StartDc` then `StartAppSharing` is the order
            // that the data-conference test shows makes `GetSharableApps` succeed.
            conference.StartDc();
            conference.StartAppSharing();

            conference.GetSharableApps(out apps);

            // Unlike `GetSharableObjects`, this list has no desktop entry, so index 1 is the
            // second application added.
            Assert.Equal("Browser", ((ISharableObject) apps.Item(1)).Name);
            Assert.Equal((int) vcwReturnCodeEnum.VCWRET_INDEX_OUT_OF_RANGE, Assert.Throws<COMException>(() => apps.Item(2)).ErrorCode);
        }
    }
}
