// Stand-in for the native component's ApplicationSharing coclass and for what it hands out:
// conference members, the sharable objects of this machine (its desktop and the applications the
// caller adds, as the operating system would list them) with their windows, and SharableApps.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VidConfWrapLib;

namespace VidConfStubs
{
    /// <summary>A conference member; files sent to it are kept by name.</summary>
    public sealed class MemberStandIn : member
    {
        public MemberStandIn(string userId)
        {
            UserId = userId;
        }

        public string UserId { get; }

        public Dictionary<string, byte[]> ReceivedFiles { get; } = new Dictionary<string, byte[]>();
    }

    public sealed class SharableWindowStandIn : ISharableWindow
    {
        internal SharableWindowStandIn(string title, string handle)
        {
            WindowTitle = title;
            WindowHandle = handle;
        }

        public string WindowTitle { get; }

        public string WindowHandle { get; }

        public bool Hidden { get; set; }
    }

    public sealed class SharableObjectStandIn : ISharableObject, SharableApp
    {
        readonly StandInCollection windows;

        internal SharableObjectStandIn(tagESharableObjectType type, string name, string handle, IEnumerable<SharableWindowStandIn> windows)
        {
            ObjectType = type;
            Name = name;
            Handle = handle;
            this.windows = new StandInCollection(windows.ToArray());
        }

        public tagESharableObjectType ObjectType { get; }

        public string Name { get; }

        public string Handle { get; }

        public bool Shared { get; private set; }

        /// <summary>False when the object already is in the state asked for.</summary>
        public bool Share(bool Share)
        {
            if (Shared == Share)
            {
                return false;
            }
            Shared = Share;
            return true;
        }

        public ISharableWindows GetSharableWindows()
        {
            return windows;
        }
    }

    /// <summary>The collections the component hands out: sharable objects, windows and apps.</summary>
    public sealed class StandInCollection : ISharableObjects, ISharableWindows, SharableApps
    {
        readonly IList<object> items;

        internal StandInCollection(IList<object> items)
        {
            this.items = items;
        }

        public int Count => items.Count;

        ISharableObject ISharableObjects.Item(int index) => (ISharableObject) At(index);

        ISharableWindow ISharableWindows.Item(int index) => (ISharableWindow) At(index);

        SharableApp ISharableApps.Item(int index) => (SharableApp) At(index);

        object At(int index)
        {
            return At(items, index);
        }

        /// <summary>The item at index; out of range, the call fails as COM reports it.</summary>
        internal static T At<T>(IList<T> items, int index)
        {
            if (index < 0 || index >= items.Count)
            {
                throw new COMException("Index out of range.", (int) vcwReturnCodeEnum.VCWRET_INDEX_OUT_OF_RANGE);
            }
            return items[index];
        }
    }

    public sealed class ApplicationSharingStandIn : StandInComObject, ApplicationSharing
    {
        readonly List<object> sharableObjects = new List<object>();
        readonly List<MemberStandIn> members = new List<MemberStandIn>();
        readonly HashSet<string> controlRequests = new HashSet<string>();
        int lastHandle = 0x1000;

        public ApplicationSharingStandIn() : base(typeof(IApplicationSharingEvents))
        {
            sharableObjects.Add(new SharableObjectStandIn(tagESharableObjectType.AS_SHARABLE_OBJECT_TYPE_DESKTOP, "Desktop", NextHandle(), new SharableWindowStandIn[0]));
        }

        public tagEASState State { get; private set; }

        /// <summary>An application running on this machine, with its windows.</summary>
        public SharableObjectStandIn AddApplication(string name, params string[] windowTitles)
        {
            var application = new SharableObjectStandIn(tagESharableObjectType.AS_SHARABLE_OBJECT_TYPE_APPLICATION, name, NextHandle(),
                windowTitles.Select(title => new SharableWindowStandIn(title, NextHandle())));
            sharableObjects.Add(application);
            return application;
        }

        internal StandInCollection SharableApps()
        {
            return new StandInCollection(sharableObjects.Where(o => ((ISharableObject) o).ObjectType == tagESharableObjectType.AS_SHARABLE_OBJECT_TYPE_APPLICATION).ToArray());
        }

        internal void ChangeState(tagEASState state)
        {
            State = state;
            Raise<IApplicationSharingEvents>(e => e.ASStateChanged(state));
        }

        public member GetMember(int index)
        {
            return StandInCollection.At(members, index);
        }

        public vcwReturnCodeEnum GetSharableObjects(out ISharableObjects ppSharableObjects)
        {
            ppSharableObjects = new StandInCollection(sharableObjects.ToArray());
            return vcwReturnCodeEnum.VCWRET_OK;
        }

        /// <summary>Answers a member's request for control; a user with no request is unknown.</summary>
        public vcwReturnCodeEnum ReplyToControlRequest(string requestingUserID, bool answer)
        {
            if (requestingUserID == null || !controlRequests.Remove(requestingUserID))
            {
                return vcwReturnCodeEnum.VCWRET_OBJ_UNKNOWN;
            }
            return vcwReturnCodeEnum.VCWRET_OK;
        }

        /// <summary>Asks the members for control of what they share; false when nobody is there.</summary>
        public bool DoControl()
        {
            if (members.Count == 0)
            {
                return false;
            }
            Raise<IApplicationSharingEvents>(e => e.ControlStateUpdate(tagEControlState.PS_CONTROL_STATE_REQUEST));
            return true;
        }

        #region What the remote side starts

        public void RemoteMemberJoined(MemberStandIn member)
        {
            members.Add(member);
            Raise<IApplicationSharingEvents>(e => e.MemberJoined(member));
        }

        public void RemoteMemberLeft(MemberStandIn member)
        {
            members.Remove(member);
            controlRequests.Remove(member.UserId);
            Raise<IApplicationSharingEvents>(e => e.MemberLeft(member));
        }

        public void RemoteRequestsControl(MemberStandIn member)
        {
            controlRequests.Add(member.UserId);
            Raise<IApplicationSharingEvents>(e => e.OnControlRequest(member));
        }

        #endregion

        #region IApplicationSharingEvents_Event: handled by its provider

        void IApplicationSharingEvents_Event.add_OnControlRequest(IApplicationSharingEvents_OnControlRequestEventHandler handler) => Events<IApplicationSharingEvents_Event>().add_OnControlRequest(handler);
        void IApplicationSharingEvents_Event.remove_OnControlRequest(IApplicationSharingEvents_OnControlRequestEventHandler handler) => Events<IApplicationSharingEvents_Event>().remove_OnControlRequest(handler);
        void IApplicationSharingEvents_Event.add_ControlStateUpdate(IApplicationSharingEvents_ControlStateUpdateEventHandler handler) => Events<IApplicationSharingEvents_Event>().add_ControlStateUpdate(handler);
        void IApplicationSharingEvents_Event.remove_ControlStateUpdate(IApplicationSharingEvents_ControlStateUpdateEventHandler handler) => Events<IApplicationSharingEvents_Event>().remove_ControlStateUpdate(handler);
        void IApplicationSharingEvents_Event.add_MemberJoined(IApplicationSharingEvents_MemberJoinedEventHandler handler) => Events<IApplicationSharingEvents_Event>().add_MemberJoined(handler);
        void IApplicationSharingEvents_Event.remove_MemberJoined(IApplicationSharingEvents_MemberJoinedEventHandler handler) => Events<IApplicationSharingEvents_Event>().remove_MemberJoined(handler);
        void IApplicationSharingEvents_Event.add_MemberLeft(IApplicationSharingEvents_MemberLeftEventHandler handler) => Events<IApplicationSharingEvents_Event>().add_MemberLeft(handler);
        void IApplicationSharingEvents_Event.remove_MemberLeft(IApplicationSharingEvents_MemberLeftEventHandler handler) => Events<IApplicationSharingEvents_Event>().remove_MemberLeft(handler);
        void IApplicationSharingEvents_Event.add_ASStateChanged(IApplicationSharingEvents_ASStateChangedEventHandler handler) => Events<IApplicationSharingEvents_Event>().add_ASStateChanged(handler);
        void IApplicationSharingEvents_Event.remove_ASStateChanged(IApplicationSharingEvents_ASStateChangedEventHandler handler) => Events<IApplicationSharingEvents_Event>().remove_ASStateChanged(handler);

        #endregion

        string NextHandle()
        {
            return "0x" + (++lastHandle).ToString("X");
        }
    }
}
