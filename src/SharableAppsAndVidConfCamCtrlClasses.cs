/*
 * Declares .NET interop types through which managed code creates and calls two COM components: a
 * collection of sharable applications read by index, and a camera control that moves, zooms, reads
 * and sets camera state, handles stored positions and raises a Ready event. Both classes are
 * ComImport, so the runtime creates the COM object from the class Guid and forwards each extern
 * call to it. The CoClass attributes let code write new SharableApps() or new VidConfCamCtrl() and
 * get these classes.
 */
namespace VidConfWrapLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None keeps the runtime from generating a class interface, so callers
    /// reach the component only through the interfaces it lists.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("95FD20FF-52DB-4548-88EF-97E54440EE5A"), ComImport]
    public class SharableAppsClass : ISharableApps, SharableApps
    {
        /// <summary>
        /// With no body and InternalCall, the runtime forwards the call to the COM object, and the
        /// returned interface pointer is wrapped as a SharableApp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SharableApp Item([In] int index);

    }

    /// <summary>
    /// The coclass interface; the component raises no events for it. CoClass names the class
    /// that creates the component.
    /// </summary>
    [ComImport]
    [Guid("53B4A539-CE89-4892-9030-0132BC5F0035")]
    [CoClass(typeof(SharableAppsClass))]
    public interface SharableApps : ISharableApps
    {
    }

    /// <summary>
    /// A sharable application as ISharableApps.Item hands it out. No member of it is called here.
    /// </summary>
    public interface SharableApp
    {
    }

    /// <summary>
    /// FCanCreate marks the component as creatable, and ComSourceInterfaces names
    /// _IVidConfCamCtrlEvents as its outgoing interface, whose Ready event the class exposes by
    /// implementing _IVidConfCamCtrlEvents_Event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("5B07DEFB-202D-45F2-A85D-E5EDAA2AEE76"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces(typeof(_IVidConfCamCtrlEvents)), ComImport]
    public class VidConfCamCtrlClass : IVidConfCamCtrl, VidConfCamCtrl, _IVidConfCamCtrlEvents_Event
    {
        /// <summary>
        /// The DispId values are the member ids seen by late-bound IDispatch callers, so changing
        /// one breaks those callers; the argument is marshaled as a bare IUnknown pointer.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMember([MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetManager([MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        /// <summary>
        /// Direction and speed pass through as plain ints with no check here; the component alone
        /// decides which values it accepts.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartMoving([In] int direction, [In] int speed);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopMoving();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartZooming([In] int direction, [In] int speed);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopZooming();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCamState([In] int stateId, [In] int stateValue);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetCamState([In] int stateId);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetCamCapabilities([In] int capabilityId);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveCamToPosition([In] int positionId);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreCamPosition([In] int positionId);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableRemoteCamCtrl([In] bool enableCtrl);

        // Events
        public virtual extern event _IVidConfCamCtrlEvents_ReadyEventHandler Ready;
    }

    /// <summary>
    /// The coclass interface: it joins the default interface with the event interface, and
    /// CoClass names the class that creates the component.
    /// </summary>
    [ComImport]
    [Guid("839CBBE2-AD01-45B4-B39E-C81888FF076E")]
    [CoClass(typeof(VidConfCamCtrlClass))]
    public interface VidConfCamCtrl : IVidConfCamCtrl, _IVidConfCamCtrlEvents_Event
    {
    }
}
