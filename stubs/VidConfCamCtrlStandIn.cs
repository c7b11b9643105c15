// Stand-in for the native component's VidConfCamCtrl coclass, the control of a camera. There is
// no camera here: the stand-in keeps the camera's position, states and stored positions, and the
// capabilities that the caller gives it as the device would report them.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VidConfWrapLib;

namespace VidConfStubs
{
    public sealed class VidConfCamCtrlStandIn : StandInComObject, VidConfCamCtrl
    {
        const int PanAxis = 0, ZoomAxis = 1;
        readonly Dictionary<int, int> states = new Dictionary<int, int>();
        readonly Dictionary<int, int[]> positions = new Dictionary<int, int[]>();
        readonly int[] position = new int[2], direction = new int[2], speed = new int[2];
        object member;
        object manager;

        public VidConfCamCtrlStandIn() : base(typeof(_IVidConfCamCtrlEvents))
        {
        }

        /// <summary>The capabilities that the camera reports, by capability id.</summary>
        public Dictionary<int, int> Capabilities { get; } = new Dictionary<int, int>();

        public int Pan => position[PanAxis];

        public int Zoom => position[ZoomAxis];

        public bool RemoteControlEnabled { get; private set; }

        /// <summary>The camera is set up, and Ready raised, once both member and manager are set.</summary>
        public void SetMember(object pUnknown)
        {
            member = pUnknown;
            RaiseReadyWhenSetUp();
        }

        public void SetManager(object pUnknown)
        {
            manager = pUnknown;
            RaiseReadyWhenSetUp();
        }

        public void StartMoving(int direction, int speed)
        {
            Start(PanAxis, direction, speed);
        }

        public void StopMoving()
        {
            Stop(PanAxis);
        }

        public void StartZooming(int direction, int speed)
        {
            Start(ZoomAxis, direction, speed);
        }

        public void StopZooming()
        {
            Stop(ZoomAxis);
        }

        public void SetCamState(int stateId, int stateValue)
        {
            Check(true);
            states[stateId] = stateValue;
        }

        public int GetCamState(int stateId)
        {
            int value;
            return states.TryGetValue(stateId, out value) ? value : 0;
        }

        public int GetCamCapabilities(int capabilityId)
        {
            int value;
            return Capabilities.TryGetValue(capabilityId, out value) ? value : 0;
        }

        public void MoveCamToPosition(int positionId)
        {
            int[] stored;
            Check(positions.TryGetValue(positionId, out stored), vcwReturnCodeEnum.VCWRET_OBJ_UNKNOWN);
            stored.CopyTo(position, 0);
        }

        public void StoreCamPosition(int positionId)
        {
            Check(true);
            positions[positionId] = (int[]) position.Clone();
        }

        public void EnableRemoteCamCtrl(bool enableCtrl)
        {
            Check(true);
            RemoteControlEnabled = enableCtrl;
        }

        event _IVidConfCamCtrlEvents_ReadyEventHandler _IVidConfCamCtrlEvents_Event.Ready
        {
            add => Events<_IVidConfCamCtrlEvents_Event>().Ready += value;
            remove => Events<_IVidConfCamCtrlEvents_Event>().Ready -= value;
        }

        void Start(int axis, int direction, int speed)
        {
            Check(speed > 0 && direction != 0);
            this.direction[axis] = direction;
            this.speed[axis] = speed;
        }

        /// <summary>The axis moves one step of the speed in the direction that Start was given.</summary>
        void Stop(int axis)
        {
            Check(speed[axis] != 0, vcwReturnCodeEnum.VCWRET_INVALID_STATE);
            position[axis] += System.Math.Sign(direction[axis]) * speed[axis];
            speed[axis] = 0;
        }

        void RaiseReadyWhenSetUp()
        {
            if (member != null && manager != null)
            {
                Raise<_IVidConfCamCtrlEvents>(e => e.Ready(true));
            }
        }

        /// <summary>A void call fails as COM reports it: a COMException carrying the return code.</summary>
        void Check(bool valid, vcwReturnCodeEnum failure = vcwReturnCodeEnum.VCWRET_INVALID_PARAM)
        {
            if (member == null || manager == null)
            {
                throw new COMException("The camera is not set up.", (int) vcwReturnCodeEnum.VCWRET_NOT_INITIALIZED);
            }
            if (!valid)
            {
                throw new COMException(failure.ToString(), (int) failure);
            }
        }
    }
}
