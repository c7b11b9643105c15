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
        readonly Dictionary<int, int> states = new Dictionary<int, int>();
        readonly Dictionary<int, int[]> positions = new Dictionary<int, int[]>();
        object member;
        object manager;
        int moveDirection, moveSpeed, zoomDirection, zoomSpeed;

        public VidConfCamCtrlStandIn() : base(typeof(_IVidConfCamCtrlEvents))
        {
        }

        /// <summary>The capabilities that the camera reports, by capability id.</summary>
        public Dictionary<int, int> Capabilities { get; } = new Dictionary<int, int>();

        public int Pan { get; private set; }

        public int Zoom { get; private set; }

        public bool RemoteControlEnabled { get; private set; }

        public bool Moving => moveSpeed != 0;

        public bool Zooming => zoomSpeed != 0;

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
            Check(speed > 0 && direction != 0);
            moveDirection = direction;
            moveSpeed = speed;
        }

        /// <summary>The pan moves one step of the speed in the direction given to StartMoving.</summary>
        public void StopMoving()
        {
            Check(Moving, vcwReturnCodeEnum.VCWRET_INVALID_STATE);
            Pan += System.Math.Sign(moveDirection) * moveSpeed;
            moveSpeed = 0;
        }

        public void StartZooming(int direction, int speed)
        {
            Check(speed > 0 && direction != 0);
            zoomDirection = direction;
            zoomSpeed = speed;
        }

        public void StopZooming()
        {
            Check(Zooming, vcwReturnCodeEnum.VCWRET_INVALID_STATE);
            Zoom += System.Math.Sign(zoomDirection) * zoomSpeed;
            zoomSpeed = 0;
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
            int[] position;
            Check(positions.TryGetValue(positionId, out position), vcwReturnCodeEnum.VCWRET_OBJ_UNKNOWN);
            Pan = position[0];
            Zoom = position[1];
        }

        public void StoreCamPosition(int positionId)
        {
            Check(true);
            positions[positionId] = new[] { Pan, Zoom };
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
