/*
 * Declares the interop types for a native COM component: an IUnknown-only interface, a class whose
 * extern methods the runtime forwards to the COM object, and a coclass interface. The coclass
 * interface is marked with CoClass, so creating it with new builds a PresentAndShareGUIClass. The
 * ControlStateUpdate event is raised through the source interface named in ComSourceInterfaces.
 */
namespace VidConfWrapLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using stdole;

    /// <summary>
    /// Early-bound vtable interface: InterfaceIsIUnknown means IUnknown-only, so method order here
    /// must match the native vtable exactly; reordering breaks every call.
    /// </summary>
    [ComImport]
    [GuidAttribute("A73D4064-76DE-4780-A0E0-1E019F4AA405")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
    public interface IVidConfWrapClient
    {
        /// <summary>
        /// pUnknown is passed as a bare IUnknown pointer, so any COM object fits here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMember([MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        /// <summary>
        /// With no MarshalAs, this bool uses the default 4-byte Win32 BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ChannelCreated();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetMember([MarshalAs(UnmanagedType.IUnknown)] object pUnknown, [In] bool newVal);
    }

    /// <summary>
    /// The Guid is the CLSID used to create the object, and the double null ends the list of source
    /// interface names. ClassInterfaceType.None stops an extra class interface from being
    /// generated.
    /// </summary>
    [ComImport]
    [Guid("6ABB279B-CA69-45FB-A0C7-D14D538115F3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("VidConfWrapLib.IPresentAndShareGUIEvents\0\0")]
    public class PresentAndShareGUIClass : IPresentAndShareGUI, PresentAndShareGUI, IPresentAndShareGUIEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowWindow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HideWindow();
        /// <summary>
        /// The returned pointer is wrapped as a managed IToolbar.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IToolbar GetToolbar([In] tagEToolbar eToolbar);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IToolbarControl GetToolbarControl([In] tagEToolbarControl pTC);
        /// <summary>
        /// This bool is also marshalled as a 4-byte BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoControl();

        // Events
        public virtual extern event IPresentAndShareGUIEvents_ControlStateUpdateEventHandler ControlStateUpdate;
    }

    /// <summary>
    /// The coclass interface: it joins the default interface with the event interface, and
    /// CoClass names the class that creates the component.
    /// </summary>
    [ComImport]
    [Guid("75A17525-D107-4DD7-B116-257BD7675FBA")]
    [CoClass(typeof(PresentAndShareGUIClass))]
    public interface PresentAndShareGUI : IPresentAndShareGUI, IPresentAndShareGUIEvents_Event
    {
    }
}
