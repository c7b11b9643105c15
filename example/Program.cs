using System;
using VidConfStubs;
using VidConfWrapLib;

namespace VidConfExample
{
    /// <summary>
    /// A session on the component's stand-in: handlers are added through the library's
    /// _IVidConfWrapEvents_Event members, and each event is printed as it arrives.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            using (var standIn = new VidConfWrapStandIn())
            {
                VidConfWrap conference = standIn;
                // Every handler is added before Initialize, so any event raised during the calls
                // below reaches the console.
                conference.add_Ready(inCall => Console.WriteLine("Ready (in call: {0})", inCall));
                conference.add_LoggedOn(() => Console.WriteLine("LoggedOn"));
                // The handler receives both names but prints only the last one.
                conference.add_Ringing((lastName, firstName) => Console.WriteLine("Ringing {0}", lastName));
                conference.add_Accepted(() => Console.WriteLine("Accepted"));
                conference.add_DataChannelCreated(channel => Console.WriteLine("DataChannelCreated {0}", channel));
                conference.add_DataReceived((channel, data) => Console.WriteLine("DataReceived on {0}: {1}", channel, data));
                conference.add_DataChannelClosed(channel => Console.WriteLine("DataChannelClosed {0}", channel));
                conference.add_ConferenceClosed(() => Console.WriteLine("ConferenceClosed"));
                conference.add_LoggedOut(() => Console.WriteLine("LoggedOut"));

                conference.Initialize();
                conference.Login("joe", "server.example", "secret");
                // Call takes the address type as an int, so the enum member is cast.
                conference.Call("ann", (int) vcwAddressTypeEnum.AT_USER_ID, "");
                conference.CreateDataChannel("chat", 0);
                conference.SendData("chat", "Hello, Ann");
                conference.HangUp();
                conference.Logout();
            }
        }
    }
}
