/*
 * Declares managed views of a video-conferencing component's COM types, so .NET code can create
 * its objects, call them through their native interfaces and receive their callbacks as handlers.
 * Each creatable component has four parts: a class marked ComImport, a same-named coclass
 * interface that lets code write new DataConference() and get that class, a vtable interface
 * holding the methods, and a source interface the component calls back. Delegates and an _Event
 * interface turn each source interface's callbacks into managed handlers. None of the methods has
 * PreserveSig, so each native method returns an HRESULT that the runtime turns into an exception
 * on failure, and the declared return value is really the method's final out parameter. Strings
 * cross as BSTRs and objects as interface pointers wrapped by the runtime.
 */
namespace VidConfWrapLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The runtime creates this class with CoCreateInstance under its GUID, and
    /// ClassInterfaceType.None means it exposes only the interfaces it lists. GetSharableApps hands
    /// back a SharableApps object through its out parameter as well as returning a code. The
    /// ComSourceInterfaces string is a list of source-interface names separated by nulls and ended
    /// by a double null, so another source interface would be inserted before the final pair.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BDB122F8-2CB0-4673-B8CF-2BB22C853148")]
    [ComSourceInterfaces("VidConfWrapLib.IDataConferenceEvents\0\0")]
    [ComImport()]
    public class DataConferenceClass : IDataConference, DataConference, IDataConferenceEvents_Event {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern vcwReturnCodeEnum GetSharableApps([MarshalAs(UnmanagedType.Interface)] out SharableApps ppISharableApps);
        /// <summary>
        /// StartDc and StartAppSharing take no arguments; a failing HRESULT from either surfaces as
        /// a COMException, and no code is returned in that case.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern vcwReturnCodeEnum StartDc();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern vcwReturnCodeEnum StartAppSharing();
        
        // Events
        public virtual extern event IDataConferenceEvents_DataConferenceReadyEventHandler DataConferenceReady;
        /// <summary>
        /// Adding a handler to any of these extern events goes through the event provider named on
        /// IDataConferenceEvents_Event, which connects to the component's IDataConferenceEvents
        /// connection point. DataConferenceDown hands its handler a tagEDcDownReason code.
        /// </summary>
        public virtual extern event IDataConferenceEvents_DataConferenceDownEventHandler DataConferenceDown;
        public virtual extern event IDataConferenceEvents_AppSharingReadyEventHandler AppSharingReady;
        /// <summary>
        /// AppSharingDown reports its own reason type, tagEDcAppSharingDownReason, which is
        /// distinct from the data-conference reason type.
        /// </summary>
        public virtual extern event IDataConferenceEvents_AppSharingDownEventHandler AppSharingDown;
    }

    /// <summary>
    /// The coclass interface: it joins the default interface with the event interface, and
    /// CoClass names the class that creates the component.
    /// </summary>
    [ComImport()]
    [Guid("8C12D8CB-1DCF-4A3B-A034-0716C52B2A31")]
    [CoClass(typeof(DataConferenceClass))]
    public interface DataConference : IDataConference, IDataConferenceEvents_Event {
    }
    
    /// <summary>
    /// Creatable desktop-sharing object; it names one source interface, IDesktopSharingEvents,
    /// whose two callbacks surface as the events at the end of the class.
    /// </summary>
    [ComSourceInterfaces("VidConfWrapLib.IDesktopSharingEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D15FC933-A789-4975-8B83-827A4E5FFDCE")]
    [ComImport()]
    public class DesktopSharingClass : IDesktopSharing, DesktopSharing, IDesktopSharingEvents_Event {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern vcwReturnCodeEnum ShareDesktop();
        /// <summary>
        /// UnshareDesktop pairs with ShareDesktop. Neither takes arguments, and each reports
        /// through its returned code, or through an exception when the HRESULT fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern vcwReturnCodeEnum UnshareDesktop();
        
        // Events
        public virtual extern event IDesktopSharingEvents_DesktopSharingReadyEventHandler DesktopSharingReady;
        /// <summary>
        /// DesktopSharingDown passes a tagEDesktopSharingDownReason code to its handler;
        /// DesktopSharingReady passes nothing.
        /// </summary>
        public virtual extern event IDesktopSharingEvents_DesktopSharingDownEventHandler DesktopSharingDown;
    }

    /// <summary>
    /// The coclass interface: it joins the default interface with the event interface, and
    /// CoClass names the class that creates the component.
    /// </summary>
    [ComImport()]
    [Guid("E0685E73-0934-4BD6-9BE2-A9FF38CAA66D")]
    [CoClass(typeof(DesktopSharingClass))]
    public interface DesktopSharing : IDesktopSharing, IDesktopSharingEvents_Event {
    }
    
    /// <summary>
    /// CT_UNKNOWN is 0, so a field or default(EConferenceType) that was never assigned reads as
    /// CT_UNKNOWN. CT_MP and CT_P2P are fixed at 1 and 2, whatever order the members are declared
    /// in.
    /// </summary>
    public enum EConferenceType {
        
        // Fields
        CT_MP = 1,
        CT_P2P = 2,
        CT_UNKNOWN = 0,
    }
    
    /// <summary>
    /// Unlike the other two classes, this one declares its event accessors as explicit add_ and
    /// remove_ methods rather than C# events, matching IFileTransferEvents_Event. C# callers must
    /// therefore call these methods with a delegate instead of using += and -=.
    /// </summary>
    [ComSourceInterfaces("VidConfWrapLib.IFileTransferEvents\0\0")]
    [Guid("57A91171-8891-4825-B163-E596A84698CB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FileTransferClass : IFileTransfer, FileTransfer, IFileTransferEvents_Event {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SendFile([In] [MarshalAs(UnmanagedType.BStr)] string useridOfRecipient, [In] [MarshalAs(UnmanagedType.BStr)] string fullFilePath);
        /// <summary>
        /// SendFile passes both strings to the component as BSTRs and turns the returned BSTR into
        /// a managed string. CancelFileTransfer takes a transfer ID; with no MarshalAs, its bool
        /// result crosses as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CancelFileTransfer([In] [MarshalAs(UnmanagedType.BStr)] string fileTransferID);
        /// <summary>
        /// The interface pointer GetMember returns is wrapped by the runtime and typed as member;
        /// nothing here checks index, so any value is passed to the component as it stands.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern member GetMember([In] int index);
        
        // Events
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MemberJoined(IFileTransferEvents_MemberJoinedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MemberJoined(IFileTransferEvents_MemberJoinedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MemberLeft(IFileTransferEvents_MemberLeftEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MemberLeft(IFileTransferEvents_MemberLeftEventHandler handler);
        /// <summary>
        /// FileTransferStarted handlers receive the transfer's file handle, a name or description,
        /// a size, a background flag and the sending member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FileTransferStarted(IFileTransferEvents_FileTransferStartedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FileTransferStarted(IFileTransferEvents_FileTransferStartedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FileTransferProgress(IFileTransferEvents_FileTransferProgressEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FileTransferProgress(IFileTransferEvents_FileTransferProgressEventHandler handler);
        /// <summary>
        /// Completed and aborted pass only the handle, so any per-transfer data a handler kept must
        /// be keyed by the handle from FileTransferStarted to be found again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FileTransferCompleted(IFileTransferEvents_FileTransferCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FileTransferCompleted(IFileTransferEvents_FileTransferCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FileTransferAborted(IFileTransferEvents_FileTransferAbortedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FileTransferAborted(IFileTransferEvents_FileTransferAbortedEventHandler handler);
    }

    /// <summary>
    /// The coclass interface: it joins the default interface with the event interface, and
    /// CoClass names the class that creates the component.
    /// </summary>
    [ComImport()]
    [Guid("089CE648-D8DE-4FCC-9C21-3C1A790D5022")]
    [CoClass(typeof(FileTransferClass))]
    public interface FileTransfer : IFileTransfer, IFileTransferEvents_Event {
    }

    /// <summary>
    /// A conference member as the component hands it out. No member of it is called here.
    /// </summary>
    public interface member {
    }
    
    /// <summary>
    /// Being InterfaceIsIUnknown, its methods occupy vtable slots in declaration order right after
    /// QueryInterface, AddRef and Release. Reordering, inserting or removing a declaration shifts
    /// every later call onto the wrong native method, and the same holds for every interface below.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("38ABD4B9-CAE6-4D05-930A-278CCC8B7570")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IApplicationSharing {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        member GetMember([In] int index);
        /// <summary>
        /// GetSharableObjects returns an ISharableObjects through its out parameter, together with
        /// a code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        vcwReturnCodeEnum GetSharableObjects([MarshalAs(UnmanagedType.Interface)] out ISharableObjects ppSharableObjects);
        /// <summary>
        /// ReplyToControlRequest identifies the requester by a string user ID, whereas
        /// OnControlRequest in the event interface hands over a member object. The bool answer
        /// crosses as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        vcwReturnCodeEnum ReplyToControlRequest([In] [MarshalAs(UnmanagedType.BStr)] string requestingUserID, [In] bool answer);
        /// <summary>
        /// DoControl takes no arguments and returns a bool; IPresentAndShareGUI declares a method
        /// of the same name and shape in its own vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoControl();
    }
    
    /// <summary>
    /// The component calls these methods on a sink it was given, reaching each one by slot, so the
    /// declaration order here has to match the native definition.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("93A5BE67-C51F-4212-88C6-E1C8FC8906A5")]
    [ComImport()]
    public interface IApplicationSharingEvents {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnControlRequest([In] [MarshalAs(UnmanagedType.Interface)] member member);
        /// <summary>
        /// ControlStateUpdate reports a tagEControlState; IPresentAndShareGUIEvents declares the
        /// same callback with the same argument type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ControlStateUpdate([In] tagEControlState State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MemberJoined([In] [MarshalAs(UnmanagedType.Interface)] member member);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MemberLeft([In] [MarshalAs(UnmanagedType.Interface)] member member);
        /// <summary>
        /// ASStateChanged reports a tagEASState value to the sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ASStateChanged([In] tagEASState State);
    }
    
    /// <summary>
    /// Each delegate here mirrors one IApplicationSharingEvents method parameter for parameter, so
    /// a handler sees exactly what the component passed. ComVisible(false) keeps the delegate types
    /// out of any COM export.
    /// </summary>
    [ComVisible(false)]
    public delegate void IApplicationSharingEvents_ASStateChangedEventHandler([In] tagEASState State);
    
    [ComVisible(false)]
    public delegate void IApplicationSharingEvents_ControlStateUpdateEventHandler([In] tagEControlState State);
    
    [ComVisible(false)]
    public delegate void IApplicationSharingEvents_MemberJoinedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] member member);
    
    [ComVisible(false)]
    public delegate void IApplicationSharingEvents_MemberLeftEventHandler([In] [MarshalAs(UnmanagedType.Interface)] member member);
    
    [ComVisible(false)]
    public delegate void IApplicationSharingEvents_OnControlRequestEventHandler([In] [MarshalAs(UnmanagedType.Interface)] member member);

    /// <summary>
    /// ComEventInterface names the provider that the runtime creates for the COM object; it
    /// advises one sink on the component for each handler added.
    /// </summary>
    [ComEventInterface(typeof(IApplicationSharingEvents), typeof(IApplicationSharingEvents_EventProvider))]
    [ComVisible(false)]
    public interface IApplicationSharingEvents_Event {
        
        /// <summary>
        /// Subscription here is by calling add_ with a delegate and remove_ to detach it, since
        /// these are plain methods rather than C# events.
        /// </summary>
        void add_OnControlRequest(IApplicationSharingEvents_OnControlRequestEventHandler handler);
        void remove_OnControlRequest(IApplicationSharingEvents_OnControlRequestEventHandler handler);
        void add_ControlStateUpdate(IApplicationSharingEvents_ControlStateUpdateEventHandler handler);
        void remove_ControlStateUpdate(IApplicationSharingEvents_ControlStateUpdateEventHandler handler);
        void add_MemberJoined(IApplicationSharingEvents_MemberJoinedEventHandler handler);
        void remove_MemberJoined(IApplicationSharingEvents_MemberJoinedEventHandler handler);
        void add_MemberLeft(IApplicationSharingEvents_MemberLeftEventHandler handler);
        void remove_MemberLeft(IApplicationSharingEvents_MemberLeftEventHandler handler);
        void add_ASStateChanged(IApplicationSharingEvents_ASStateChangedEventHandler handler);
        void remove_ASStateChanged(IApplicationSharingEvents_ASStateChangedEventHandler handler);
    }
    
    /// <summary>
    /// Shares its GUID with the DataConference coclass interface, so both name the same IID;
    /// DataConferenceClass forwards its three methods to these.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("8C12D8CB-1DCF-4A3B-A034-0716C52B2A31")]
    [ComImport()]
    public interface IDataConference {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        vcwReturnCodeEnum GetSharableApps([MarshalAs(UnmanagedType.Interface)] out SharableApps ppISharableApps);
        [MethodImpl(MethodImplOptions.InternalCall)]
        vcwReturnCodeEnum StartDc();
        [MethodImpl(MethodImplOptions.InternalCall)]
        vcwReturnCodeEnum StartAppSharing();
    }
    
    /// <summary>
    /// A second interface with its own IID. Casting an existing wrapper to it issues
    /// QueryInterface, and the runtime throws InvalidCastException if the component does not
    /// implement it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("F0F4762F-BD82-47B0-A4ED-624737C18D03")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IDataConference2 {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        vcwReturnCodeEnum GetFileTransferInterface([MarshalAs(UnmanagedType.Interface)] out FileTransfer ppIFt);
        /// <summary>
        /// Each getter hands back a further object through its out parameter.
        /// GetFileTransferInterface's result is typed as the FileTransfer coclass interface, so its
        /// events can be attached through the add_ methods of IFileTransferEvents_Event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        vcwReturnCodeEnum GetPresentAndShareGUI([MarshalAs(UnmanagedType.Interface)] out PresentAndShareGUI ppIPSGUI);
        [MethodImpl(MethodImplOptions.InternalCall)]
        vcwReturnCodeEnum GetApplicationSharingInterface([MarshalAs(UnmanagedType.Interface)] out ApplicationSharing ppIAppSharing);
    }
    
    /// <summary>
    /// Two argument-less callbacks; unlike DataConferenceDown, DcDown carries no reason code.
    /// </summary>
    [Guid("8300613E-ADA6-4E71-9F5D-C36489072810")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IDataConference2Events {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DcReady();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DcDown();
    }
    
    /// <summary>
    /// Both delegates take no parameters, matching DcReady and DcDown.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDataConference2Events_DcDownEventHandler();
    
    [ComVisible(false)]
    public delegate void IDataConference2Events_DcReadyEventHandler();

    /// <summary>
    /// ComEventInterface names the provider that the runtime creates for the COM object; it
    /// advises one sink on the component for each handler added.
    /// </summary>
    [ComEventInterface(typeof(IDataConference2Events), typeof(IDataConference2Events_EventProvider))]
    [ComVisible(false)]
    public interface IDataConference2Events_Event {
        
        /// <summary>
        /// Handlers for DcReady and DcDown are attached and detached only through these four
        /// methods.
        /// </summary>
        void add_DcReady(IDataConference2Events_DcReadyEventHandler handler);
        void remove_DcReady(IDataConference2Events_DcReadyEventHandler handler);
        void add_DcDown(IDataConference2Events_DcDownEventHandler handler);
        void remove_DcDown(IDataConference2Events_DcDownEventHandler handler);
    }
    
    /// <summary>
    /// Source interface named in DataConferenceClass's ComSourceInterfaces string. The two Down
    /// callbacks each receive an enum reason code; the two Ready callbacks receive nothing.
    /// </summary>
    [Guid("B8B3E9FE-BA88-4E55-88DD-93E6F504C52E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataConferenceEvents {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataConferenceReady();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataConferenceDown([In] tagEDcDownReason eCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppSharingReady();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppSharingDown([In] tagEDcAppSharingDownReason eCode);
    }
    
    /// <summary>
    /// Each delegate matches one IDataConferenceEvents method; the Down handlers receive the reason
    /// enum as their only argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDataConferenceEvents_AppSharingDownEventHandler([In] tagEDcAppSharingDownReason eCode);
    
    [ComVisible(false)]
    public delegate void IDataConferenceEvents_AppSharingReadyEventHandler();
    
    [ComVisible(false)]
    public delegate void IDataConferenceEvents_DataConferenceDownEventHandler([In] tagEDcDownReason eCode);
    
    [ComVisible(false)]
    public delegate void IDataConferenceEvents_DataConferenceReadyEventHandler();

    /// <summary>
    /// ComEventInterface names the provider that the runtime creates for the COM object; it
    /// advises one sink on the component for each handler added.
    /// </summary>
    [ComEventInterface(typeof(IDataConferenceEvents), typeof(IDataConferenceEvents_EventProvider))]
    [ComVisible(false)]
    public interface IDataConferenceEvents_Event {
        
        /// <summary>
        /// This interface, IDesktopSharingEvents_Event and IPresentAndShareGUIEvents_Event declare
        /// C# events, so callers use += and -= on them. The other three _Event interfaces use
        /// explicit methods instead.
        /// </summary>
        event IDataConferenceEvents_DataConferenceReadyEventHandler DataConferenceReady;
        event IDataConferenceEvents_DataConferenceDownEventHandler DataConferenceDown;
        event IDataConferenceEvents_AppSharingReadyEventHandler AppSharingReady;
        event IDataConferenceEvents_AppSharingDownEventHandler AppSharingDown;
    }
    
    /// <summary>
    /// Its GUID equals the DesktopSharing coclass interface's; ShareDesktop must stay before
    /// UnshareDesktop to keep the slots aligned.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("E0685E73-0934-4BD6-9BE2-A9FF38CAA66D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IDesktopSharing {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        vcwReturnCodeEnum ShareDesktop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        vcwReturnCodeEnum UnshareDesktop();
    }
    
    /// <summary>
    /// Source interface named in DesktopSharingClass's ComSourceInterfaces string;
    /// DesktopSharingDown takes a tagEDesktopSharingDownReason.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("3652C456-915F-4555-8205-A993719302FA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IDesktopSharingEvents {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DesktopSharingReady();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DesktopSharingDown([In] tagEDesktopSharingDownReason eCode);
    }
    
    /// <summary>
    /// Its single parameter carries the same reason enum as DesktopSharingDown, with no conversion
    /// in between.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDesktopSharingEvents_DesktopSharingDownEventHandler([In] tagEDesktopSharingDownReason eCode);
    
    [ComVisible(false)]
    public delegate void IDesktopSharingEvents_DesktopSharingReadyEventHandler();

    /// <summary>
    /// ComEventInterface names the provider that the runtime creates for the COM object; it
    /// advises one sink on the component for each handler added.
    /// </summary>
    [ComEventInterface(typeof(IDesktopSharingEvents), typeof(IDesktopSharingEvents_EventProvider))]
    [ComVisible(false)]
    public interface IDesktopSharingEvents_Event {
        
        /// <summary>
        /// Subscribing with += here reaches the event provider named above, which connects to the
        /// component on the caller's behalf.
        /// </summary>
        event IDesktopSharingEvents_DesktopSharingReadyEventHandler DesktopSharingReady;
        event IDesktopSharingEvents_DesktopSharingDownEventHandler DesktopSharingDown;
    }
    
    /// <summary>
    /// Same GUID as the FileTransfer coclass interface; its three methods are the ones
    /// FileTransferClass forwards to.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("089CE648-D8DE-4FCC-9C21-3C1A790D5022")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IFileTransfer {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendFile([In] [MarshalAs(UnmanagedType.BStr)] string useridOfRecipient, [In] [MarshalAs(UnmanagedType.BStr)] string fullFilePath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CancelFileTransfer([In] [MarshalAs(UnmanagedType.BStr)] string fileTransferID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        member GetMember([In] int index);
    }
    
    /// <summary>
    /// The file-transfer event interface. A transfer is reported by its file handle from start to
    /// completion or abort.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7D45BE26-743D-4694-95B2-CE8B3C48CD3F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IFileTransferEvents {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MemberJoined([In] [MarshalAs(UnmanagedType.Interface)] member Member);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MemberLeft([In] [MarshalAs(UnmanagedType.Interface)] member Member);
        /// <summary>
        /// FileTransferStarted passes five values in this order: handle, name or description, a
        /// uint size, a background flag and the sending member. Size is unsigned 32-bit, so it can
        /// never be negative and cannot exceed 4294967295.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FileTransferStarted([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileHandle, [In] [MarshalAs(UnmanagedType.BStr)] string bstrFileNameOrDescription, [In] uint Size, [In] bool Background, [In] [MarshalAs(UnmanagedType.Interface)] member from);
        /// <summary>
        /// nPercentage is unsigned, so it is never negative; nothing here bounds it from above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FileTransferProgress([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileHandle, [In] uint nPercentage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FileTransferCompleted([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileHandle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FileTransferAborted([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileHandle);
    }
    
    /// <summary>
    /// The file-transfer event delegates are managed-only.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFileTransferEvents_MemberJoinedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] member member);
    
    [ComVisible(false)]
    public delegate void IFileTransferEvents_MemberLeftEventHandler([In] [MarshalAs(UnmanagedType.Interface)] member member);
    
    /// <summary>
    /// The started delegate repeats the event method's five parameters and their marshaling, so a
    /// handler receives them unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFileTransferEvents_FileTransferStartedEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileHandle, [In] [MarshalAs(UnmanagedType.BStr)] string bstrFileNameOrDescription, [In] uint Size, [In] bool Background, [In] [MarshalAs(UnmanagedType.Interface)] member from);
    
    [ComVisible(false)]
    public delegate void IFileTransferEvents_FileTransferProgressEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileHandle, [In] uint nPercentage);
    
    [ComVisible(false)]
    public delegate void IFileTransferEvents_FileTransferCompletedEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileHandle);
    
    [ComVisible(false)]
    public delegate void IFileTransferEvents_FileTransferAbortedEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileHandle);

    /// <summary>
    /// ComEventInterface names the provider that the runtime creates for the COM object; it
    /// advises one sink on the component for each handler added.
    /// </summary>
    [ComEventInterface(typeof(IFileTransferEvents), typeof(IFileTransferEvents_EventProvider))]
    [ComVisible(false)]
    public interface IFileTransferEvents_Event {
        
        /// <summary>
        /// FileTransferClass implements these same twelve add_ and remove_ methods, one pair for
        /// each of the six callbacks.
        /// </summary>
        void add_MemberJoined(IFileTransferEvents_MemberJoinedEventHandler handler);
        void remove_MemberJoined(IFileTransferEvents_MemberJoinedEventHandler handler);
        void add_MemberLeft(IFileTransferEvents_MemberLeftEventHandler handler);
        void remove_MemberLeft(IFileTransferEvents_MemberLeftEventHandler handler);
        void add_FileTransferStarted(IFileTransferEvents_FileTransferStartedEventHandler handler);
        void remove_FileTransferStarted(IFileTransferEvents_FileTransferStartedEventHandler handler);
        void add_FileTransferProgress(IFileTransferEvents_FileTransferProgressEventHandler handler);
        void remove_FileTransferProgress(IFileTransferEvents_FileTransferProgressEventHandler handler);
        void add_FileTransferCompleted(IFileTransferEvents_FileTransferCompletedEventHandler handler);
        void remove_FileTransferCompleted(IFileTransferEvents_FileTransferCompletedEventHandler handler);
        void add_FileTransferAborted(IFileTransferEvents_FileTransferAbortedEventHandler handler);
        void remove_FileTransferAborted(IFileTransferEvents_FileTransferAbortedEventHandler handler);
    }
    
    /// <summary>
    /// ShowWindow and HideWindow take no arguments. GetToolbar and GetToolbarControl each pick an
    /// item by enum value and return it as an interface, which the runtime wraps.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("75A17525-D107-4DD7-B116-257BD7675FBA")]
    [ComImport()]
    public interface IPresentAndShareGUI {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowWindow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideWindow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IToolbar GetToolbar([In] tagEToolbar eToolbar);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IToolbarControl GetToolbarControl([In] tagEToolbarControl pTC);
        /// <summary>
        /// DoControl is the last slot of this interface; it shares only its name and signature with
        /// IApplicationSharing.DoControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoControl();
    }
    
    /// <summary>
    /// Single callback, ControlStateUpdate, with the same tagEControlState argument as the
    /// application-sharing callback.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("C65C5B05-1C16-4629-98D7-5E76FEABDB17")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IPresentAndShareGUIEvents {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ControlStateUpdate([In] tagEControlState State);
    }
    
    [ComVisible(false)]
    public delegate void IPresentAndShareGUIEvents_ControlStateUpdateEventHandler([In] tagEControlState State);

    /// <summary>
    /// ComEventInterface names the provider that the runtime creates for the COM object; it
    /// advises one sink on the component for each handler added.
    /// </summary>
    [ComEventInterface(typeof(IPresentAndShareGUIEvents), typeof(IPresentAndShareGUIEvents_EventProvider))]
    [ComVisible(false)]
    public interface IPresentAndShareGUIEvents_Event {
        
        /// <summary>
        /// The lone event here; += on it is routed to IPresentAndShareGUIEvents_EventProvider.
        /// </summary>
        event IPresentAndShareGUIEvents_ControlStateUpdateEventHandler ControlStateUpdate;
    }
}
