/*
 * Declares managed views of the COM interfaces of a native component, covering recording, sharing
 * of objects and windows, toolbars, camera control, a connection test, and the main session with
 * login, calls, devices and data channels. None of the members have bodies: each is marked so that
 * the runtime supplies the implementation and forwards the call to the native object through COM
 * interop. The sharing interfaces form a chain: an ISharableObjects collection yields
 * ISharableObject items, and each of those can return an ISharableWindows collection of
 * ISharableWindow entries. Because the interfaces are ComImport, their Guid values and member
 * order must stay aligned with the native definitions.
 */
namespace VidConfWrapLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Declared without InterfaceType, so the runtime treats it as dual. Early-bound calls use the
    /// vtable in declaration order, and IDispatch callers use the DispId values, so neither the
    /// member order nor the ids may change.
    /// </summary>
    [ComImport()]
    [Guid("BD1E94FE-B0B4-4316-930F-01CADC144863")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IRecording {
        
        /// <summary>
        /// Read-only, so code can observe whether recording is running but cannot switch it through
        /// this property.
        /// </summary>
        [DispId(0x60030000)]
        bool IsRecordingRunning {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Readable and writable; the [In] on the setter marshals the new value to the native side
        /// only.
        /// </summary>
        [DispId(0x60030001)]
        bool RecordVideo {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        [DispId(0x60030003)]
        bool RecordAudio {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The native BSTR is converted to a managed string, so callers receive an ordinary string.
        /// </summary>
        [DispId(0x60030005)]
        string UserId {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Because PreserveSig is not set, a failing HRESULT is raised as a COMException. A call
        /// that succeeds still reports its outcome through the returned vcwReturnCodeEnum, so
        /// callers have to check that value as well as handle exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        vcwReturnCodeEnum StartRecording([In(), MarshalAs(UnmanagedType.BStr)] string aviFilePath);
        
        /// <summary>
        /// Returns the same vcwReturnCodeEnum type as StartRecording, so its result needs the same
        /// checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        vcwReturnCodeEnum StopRecording();
    }
    
    /// <summary>
    /// Marked as IUnknown-only, so every call goes through the vtable and needs no IDispatch.
    /// Unlike the other collections in this file, it has no Count member, so callers cannot find
    /// the index range through this interface.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("53B4A539-CE89-4892-9030-0132BC5F0035")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISharableApps {
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper of type
        /// SharableApp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SharableApp Item([In()] int index);
    }
    
    /// <summary>
    /// IUnknown-only, so the DispId attributes on its members play no part in vtable calls. The
    /// member order alone decides which native slot each call reaches.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("3F316354-60D2-4DC7-96C9-9F761C21C661")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISharableObject {
        
        [DispId(0x60020000)]
        tagESharableObjectType ObjectType {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x60020001)]
        string Name {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The handle is returned as a BSTR string rather than as a numeric handle type, so any
        /// numeric use requires the caller to convert it.
        /// </summary>
        [DispId(0x60020002)]
        string Handle {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Has no setter, so the sharing state can be changed only through Share.
        /// </summary>
        [DispId(0x60020003)]
        bool Shared {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The parameter has the same name as the method, which C# allows. The bool result is the
        /// native [out, retval] value, not an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Share([In()] bool Share);
        
        /// <summary>
        /// Links an object to its window collection and returns a new wrapper for each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISharableWindows GetSharableWindows();
    }
    
    /// <summary>
    /// Uses a collection pattern: read Count first, then call Item for each index that the native
    /// side accepts.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("AB5D39FF-541C-47BC-A2A9-2F0D76890FC3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISharableObjects {
        
        [DispId(0x60020000)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The native side interprets the index; this declaration does no range checking before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISharableObject Item([In()] int index);
    }
    
    /// <summary>
    /// IUnknown-only, like the other sharing interfaces, so its member order must match the native
    /// vtable.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("6BAEE7E4-44A5-41A2-A611-B7493B070F21")]
    public interface ISharableWindow {
        
        [DispId(0x60020000)]
        string WindowTitle {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Like ISharableObject.Handle, it comes back as a string and not as a numeric handle.
        /// </summary>
        [DispId(0x60020001)]
        string WindowHandle {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The only writable property among the sharing interfaces; setting it passes the flag to
        /// the native window entry.
        /// </summary>
        [DispId(0x60020002)]
        bool Hidden {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// Follows the same Count-then-Item pattern as ISharableObjects, but its items are
    /// ISharableWindow entries.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("B10B36CF-96DF-4CB4-B201-2232E3640D8B")]
    public interface ISharableWindows {
        
        [DispId(0x60020000)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISharableWindow Item([In()] int index);
    }
    
    /// <summary>
    /// IUnknown-only. Its properties are read-only, so any change goes through the two setter
    /// methods.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("1F0DEFF3-70A6-4AC1-BCC0-BE2066DE2287")]
    public interface IToolbar {
        
        [DispId(0x60020000)]
        tagEToolbar Type {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x60020001)]
        bool IsVisible {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Takes the same control-visibility enum as IToolbarControl.SetVisibility, but applies it
        /// to all controls of this toolbar in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAllToolbarControls([In()] tagEToolbarControlVisibility pTCV);
        
        /// <summary>
        /// IsVisible has no setter, so this method is the only way to change toolbar visibility
        /// through this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetVisibility([In()] tagEToolbarVisibility pTV);
    }
    
    /// <summary>
    /// IUnknown-only. It offers read-only state plus one method to change visibility.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("88207BD2-E8A9-48CC-A3DC-AF06903EA8B9")]
    public interface IToolbarControl {
        
        [DispId(0x60020000)]
        bool IsEnabled {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(0x60020001)]
        bool IsVisible {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetVisibility([In()] tagEToolbarControlVisibility pTV);
    }
    
    /// <summary>
    /// Flagged as dual and dispatchable, so it can be called either through the vtable or by DispId
    /// through IDispatch.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("A19B5FA1-3C52-4D33-8AFC-64BCFD6D85FE")]
    public interface IVcNatTest {
        
        /// <summary>
        /// Both addresses are passed in as BSTRs, and the native result comes back as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        int ConnectionTest([In(), MarshalAs(UnmanagedType.BStr)] string Addr1, [In(), MarshalAs(UnmanagedType.BStr)] string Addr2);
    }
    
    /// <summary>
    /// A dual interface whose DispIds run from 1 to 12 in declaration order. Both the order and the
    /// ids must stay as declared.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("839CBBE2-AD01-45B4-B39E-C81888FF076E")]
    public interface IVidConfCamCtrl {
        
        /// <summary>
        /// The argument is passed as a bare IUnknown pointer, so any COM-visible object is accepted
        /// here without a type check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void SetMember([MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        
        /// <summary>
        /// Marshals its argument the same way as SetMember: as a bare IUnknown pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void SetManager([MarshalAs(UnmanagedType.IUnknown)] object pUnknown);
        
        /// <summary>
        /// Starts movement and has a matching StopMoving; direction and speed go to the native side
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void StartMoving([In()] int direction, [In()] int speed);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void StopMoving();
        
        /// <summary>
        /// Pairs with StopZooming in the same way that StartMoving pairs with StopMoving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void StartZooming([In()] int direction, [In()] int speed);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void StopZooming();
        
        /// <summary>
        /// Takes its stateId key from the same set that GetCamState reads from, so the two methods
        /// act as a keyed setter and getter.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCamState([In()] int stateId, [In()] int stateValue);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        int GetCamState([In()] int stateId);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetCamCapabilities([In()] int capabilityId);
        
        /// <summary>
        /// Shares the positionId key with StoreCamPosition.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MoveCamToPosition([In()] int positionId);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        void StoreCamPosition([In()] int positionId);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        void EnableRemoteCamCtrl([In()] bool enableCtrl);
    }
    
    /// <summary>
    /// A dual interface for the main session. Its DispIds start at 40 and skip some values, and
    /// each id must stay as declared because IDispatch callers look up members by these numbers.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("807AED78-449D-44A3-AC5D-D1F64C8D4F8A")]
    public interface IVidConfWrap {
        
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Initialize();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(41)]
        bool Logout();
        
        /// <summary>
        /// PasswordType is optional for C# callers; when a caller leaves it out, the compiler
        /// passes 0.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Login([In(), MarshalAs(UnmanagedType.BStr)] string UserId, [In(), MarshalAs(UnmanagedType.BStr)] string Server, [In(), MarshalAs(UnmanagedType.BStr)] string Password, [In()] int PasswordType=0);
        
        /// <summary>
        /// The address, its type code and the extra call info all go to the native side unchanged;
        /// the native result arrives as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(43)]
        bool Call([In(), MarshalAs(UnmanagedType.BStr)] string Address, [In()] int AddressType, [In(), MarshalAs(UnmanagedType.BStr)] string AddCallInfo);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(44)]
        bool Accept();
        
        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Reject();
        
        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HangUp();
        
        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsFeatureSupported(int Feature);
        
        /// <summary>
        /// The client is marshaled as an interface pointer. RemoveClient takes the same type, so
        /// the object passed there should be the one that was added.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddClient([In(), MarshalAs(UnmanagedType.Interface)] VidConfWrap NewClient);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(49)]
        int RemoveClient([In(), MarshalAs(UnmanagedType.Interface)] VidConfWrap Client);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(50)]
        bool IsVidRecDevCapAvailable([In()] int Cap);
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ShowVideoSourceDialog([In()] int VideoSrcDialog);
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetSliderCaption([In(), MarshalAs(UnmanagedType.BStr)] string MicSider, [In(), MarshalAs(UnmanagedType.BStr)] string VolSlider, [In(), MarshalAs(UnmanagedType.BStr)] string SmthSlider);
        
        /// <summary>
        /// Takes the same Group argument as GetDeviceIndex and SetDeviceIndex. The returned BSTR is
        /// converted to a managed string.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceName([In()] int Group, [In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(54)]
        int Snapshot([In(), MarshalAs(UnmanagedType.BStr)] string Path, [In()] bool Local);
        
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetDeviceIndex([In()] int Group);
        
        /// <summary>
        /// Uses the same Group key that GetDeviceIndex reads from.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetDeviceIndex([In()] int Group, [In()] int index);
        
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OptimizePerformance([In()] int Level);
        
        /// <summary>
        /// ChannelID is the string key used across CreateDataChannel, CloseDataChannel,
        /// RegisterDataChannelID, UnRegisterDataChannelID and SendData.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CreateDataChannel([In(), MarshalAs(UnmanagedType.BStr)] string ChannelID, [In()] int DataType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(60)]
        int CloseDataChannel([In(), MarshalAs(UnmanagedType.BStr)] string ChannelID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(61)]
        int RegisterDataChannelID([In(), MarshalAs(UnmanagedType.BStr)] string ChannelID, [In()] int DataType);
        
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int UnRegisterDataChannelID([In(), MarshalAs(UnmanagedType.BStr)] string ChannelID);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so Data must be a
        /// value that the interop marshaler can convert to a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(63)]
        int SendData([In(), MarshalAs(UnmanagedType.BStr)] string ChannelID, [In(), MarshalAs(UnmanagedType.Struct)] object Data);
        
        /// <summary>
        /// The DispId jumps here from 63 to 72; keep the value as declared.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SwitchLocalHoldState([In()] bool HoldOn);
    }
}
