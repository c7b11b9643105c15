/*
 * Drives the VidConfWrap methods of one component per test as a sequence of calls. The checks
 * cover return codes and the events each call raises, recorded as strings in received. The final
 * assertion of each test compares the whole list, so reordering calls changes the expected events.
 * The tests cover login and call state, devices, snapshots, the performance test and hold, data
 * channels, client fan-out, recording, and the connection test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VidConfStubs;
using Xunit;

namespace VidConfWrapLib.Tests
{
    /// <summary>The VidConfWrap component's calls, checked through the events and values they cause.</summary>
    public class VidConfWrapTests
    {
        /// <summary>
        /// xUnit builds a new test object per test, so each test gets its own component and an
        /// empty list.
        /// </summary>
        readonly VidConfWrapStandIn standIn = new VidConfWrapStandIn();
        readonly List<string> received = new List<string>();

        /// <summary>
        /// Returns the same component typed as the VidConfWrap interface, whose add_ accessors and
        /// calls the tests use.
        /// </summary>
        VidConfWrap Conference => standIn;

        [Fact]
        public void CallControl()
        {
            Conference.add_LoggedOn(() => received.Add("LoggedOn"));
            Conference.add_Accepted(() => received.Add("Accepted"));
            Conference.add_ConferenceClosed(() => received.Add("ConferenceClosed"));
            Conference.add_LoggedOut(() => received.Add("LoggedOut"));

            // Login fails before Initialize, succeeds after it, and fails a second time while a
            // user is logged on.
            Assert.False(Conference.Login("joe", "localhost", "secret"));
            Assert.Equal(0, Conference.Initialize());
            Assert.True(Conference.Login("joe", "localhost", "secret"));
            Assert.False(Conference.Login("ann", "localhost", "secret"));
            // Accept needs an incoming call, so it fails here; a call succeeds, and a second call
            // while one is active fails.
            Assert.False(Conference.Accept());
            Assert.True(Conference.Call("ann", (int) vcwAddressTypeEnum.AT_USER_ID, ""));
            Assert.False(Conference.Call("bob", (int) vcwAddressTypeEnum.AT_USER_ID, ""));
            // Logout is refused during a call, and HangUp succeeds once, then fails with no call
            // left.
            Assert.False(Conference.Logout());
            Assert.True(Conference.HangUp());
            Assert.False(Conference.HangUp());
            Assert.True(standIn.RemoteIncomingCall("Bob", "bob", ""));
            // Rejecting an incoming call raises no event; the expected list has no entry for it.
            Assert.True(Conference.Reject());
            Assert.True(standIn.RemoteIncomingCall("Bob", "bob", ""));
            Assert.True(Conference.Accept());
            Assert.True(Conference.HangUp());
            Assert.True(Conference.Logout());

            // The first Accepted comes from the outgoing call being answered, the second from
            // accepting the incoming one; each HangUp adds a ConferenceClosed.
            Assert.Equal(new[] { "LoggedOn", "Accepted", "ConferenceClosed", "Accepted", "ConferenceClosed", "LoggedOut" }, received);
        }

        [Fact]
        public void DevicesAndMedia()
        {
            string snapshot = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
            Conference.add_OptimizePerformanceProgress((test, tests, step, steps, done) => received.Add(test + "/" + tests + " " + step + "/" + steps + (done ? " done" : "")));
            Conference.add_HoldStateChanged(state => received.Add("hold " + state));
            standIn.AddDevice(vcwDeviceGroupEnum.DG_VIDEO_CAPTURE, "Camera");
            Conference.Initialize();

            // No capture device is selected at first, so the index is -1; with one device, index 1
            // is out of range and index 0 is accepted.
            Assert.Equal(-1, Conference.GetDeviceIndex((int) vcwDeviceGroupEnum.DG_VIDEO_CAPTURE));
            Assert.Equal((int) vcwReturnCodeEnum.VCWRET_INDEX_OUT_OF_RANGE, Conference.SetDeviceIndex((int) vcwDeviceGroupEnum.DG_VIDEO_CAPTURE, 1));
            Assert.Equal(0, Conference.SetDeviceIndex((int) vcwDeviceGroupEnum.DG_VIDEO_CAPTURE, 0));
            Assert.Equal("Camera", Conference.GetDeviceName((int) vcwDeviceGroupEnum.DG_VIDEO_CAPTURE, Conference.GetDeviceIndex((int) vcwDeviceGroupEnum.DG_VIDEO_CAPTURE)));
            // No playback device was added, so its name comes back null.
            Assert.Null(Conference.GetDeviceName((int) vcwDeviceGroupEnum.DG_AUDIO_PLAYBACK, 0));

            Assert.Equal(0, Conference.Snapshot(snapshot, true));
            // A bitmap file starts with the letter B.
            Assert.Equal((byte) 'B', File.ReadAllBytes(snapshot)[0]);
            File.Delete(snapshot);
            // The path puts a folder under the snapshot file's name, which cannot exist, so the
            // snapshot fails with VCWRET_INVALID_PATH.
            Assert.Equal((int) vcwReturnCodeEnum.VCWRET_INVALID_PATH, Conference.Snapshot(Path.Combine(snapshot, "missing", "x.bmp"), true));

            Assert.Equal(0, Conference.OptimizePerformance(1));
            Conference.Call("127.0.0.1", (int) vcwAddressTypeEnum.AT_IP_ADDRESS, "");
            Assert.True(Conference.SwitchLocalHoldState(true));

            // OptimizePerformance(1) is expected to report two tests of two steps each, marking
            // only the last step done; the IP call made before it lets the hold switch report
            // state 1.
            Assert.Equal(new[] { "1/2 1/2", "1/2 2/2", "2/2 1/2", "2/2 2/2 done", "hold 1" }, received);
        }

        [Fact]
        public void DataChannels()
        {
            Conference.add_DataChannelCreated(id => received.Add("created " + id));
            Conference.add_DataChannelRejected(id => received.Add("rejected " + id));
            Conference.add_DataReceived((id, data) => received.Add(id + ": " + data));
            Conference.add_DataChannelClosed(id => received.Add("closed " + id));
            Conference.Initialize();
            Conference.Call("ann", (int) vcwAddressTypeEnum.AT_AUTO, "");

            Assert.Equal(0, Conference.CreateDataChannel("chat", 0));
            // A second channel with the name "chat" is refused, and sending on a channel never
            // created returns VCWRET_CHANNEL_UNKNOWN.
            Assert.Equal((int) vcwReturnCodeEnum.VCWRET_CHANNEL_EXISTS, Conference.CreateDataChannel("chat", 0));
            Assert.Equal(0, Conference.SendData("chat", "hi"));
            Assert.Equal((int) vcwReturnCodeEnum.VCWRET_CHANNEL_UNKNOWN, Conference.SendData("board", "hi"));
            // Registering "board" lets the remote request create that channel; "files" was never
            // registered, so its request is rejected.
            Assert.Equal(0, Conference.RegisterDataChannelID("board", 0));
            standIn.RemoteCreateDataChannel("board");
            Assert.Equal(0, Conference.UnRegisterDataChannelID("board"));
            standIn.RemoteCreateDataChannel("files");
            Assert.Equal(0, Conference.CloseDataChannel("chat"));
            // Closing "chat" raises its closed event, and closing it again finds no such channel.
            Assert.Equal((int) vcwReturnCodeEnum.VCWRET_CHANNEL_UNKNOWN, Conference.CloseDataChannel("chat"));

            Assert.Equal(new[] { "created chat", "chat: hi", "created board", "rejected files", "closed chat" }, received);
        }

        [Fact]
        public void Clients()
        {
            var client = new VidConfWrapStandIn();
            ((VidConfWrap) client).add_LoggedOn(() => received.Add("client LoggedOn"));
            Conference.Initialize();

            // A listed client gets the conference's events: the first login reaches its LoggedOn
            // handler; the second login comes after removal and reaches nothing.
            Assert.Equal(0, Conference.AddClient(client));
            // Adding the same client twice returns VCWRET_OBJ_ALREADY_LISTED, and removing it
            // twice returns VCWRET_OBJ_UNKNOWN.
            Assert.Equal((int) vcwReturnCodeEnum.VCWRET_OBJ_ALREADY_LISTED, Conference.AddClient(client));
            Conference.Login("joe", "localhost", "secret");
            Assert.Equal(0, Conference.RemoveClient(client));
            Assert.Equal((int) vcwReturnCodeEnum.VCWRET_OBJ_UNKNOWN, Conference.RemoveClient(client));
            Conference.Logout();
            Conference.Login("joe", "localhost", "secret");

            Assert.Equal(new[] { "client LoggedOn" }, received);
        }

        [Fact]
        public void RecordingAndNatTest()
        {
            string video = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".avi");
            var recording = (IRecording) Conference;
            Conference.Initialize();

            // Recording needs an active call, so before Call it returns VCWRET_INVALID_STATE.
            Assert.Equal(vcwReturnCodeEnum.VCWRET_INVALID_STATE, recording.StartRecording(video));
            Conference.Call("ann", (int) vcwAddressTypeEnum.AT_AUTO, "");
            Assert.Equal(vcwReturnCodeEnum.VCWRET_OK, recording.StartRecording(video));
            Assert.True(recording.IsRecordingRunning);
            Assert.Equal(vcwReturnCodeEnum.VCWRET_OK, recording.StopRecording());
            // AVI files begin with the ASCII bytes of "RIFF".
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(video), 0, 4));
            File.Delete(video);

            var natTest = (IVcNatTest) Conference;
            // An empty address is rejected as VCWRET_INVALID_PARAM, while the loopback address
            // gives VCWRET_NETWORK_ERROR.
            Assert.Equal((int) vcwReturnCodeEnum.VCWRET_INVALID_PARAM, natTest.ConnectionTest("", "localhost"));
            Assert.Equal((int) vcwReturnCodeEnum.VCWRET_NETWORK_ERROR, natTest.ConnectionTest("127.0.0.1", "localhost"));
        }
    }
}
