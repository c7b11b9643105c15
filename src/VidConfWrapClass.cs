using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VidConfWrapLib
{
    /// <summary>
    /// COM Class VidConfWrapClass.  
    ///</summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("DB44ED53-5FB9-44FB-B31D-BD93B10D6547")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("VidConfWrapLib._IVidConfWrapEvents\0\0")]
    public class VidConfWrapClass : IVidConfWrap, VidConfWrap, _IVidConfWrapEvents_Event, IVidConfWrapClient
    {
        #region Method Int32 Initialize ()

        /// <summary>
        /// Initialize() method of VidConfWrapClass object.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// </para>
        /// <para>
        /// <para><b> Return Value: Int32</b></para>
        /// <para>
        /// Zero if success, an error code otherwise.
        /// </para>
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern int Initialize();

        #endregion Method Initialize ()

        #region Method bool Logout ()

        /// <summary>
        /// Logout the currently login user.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// If there is an on going call, this method will fail. 
        /// </para>
        /// <para>
        /// <para><b> Return Value: bool</b></para>
        /// <para>
        /// True if success, false otherwise.
        /// </para>
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern bool Logout();

        #endregion Method Logout ()

        #region Method bool Login ([In] BSTR UserId, [In] BSTR Server, [In] BSTR Password, [In] Int32 PasswordType = 0)

        /// <summary>
        /// Login to the RSVP server with the specified credential.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// If there is already a user login, this method will fail. 
        /// </para>
        /// <para>
        /// <para><b> Return Value: bool</b></para>
        /// <para>
        /// True if success, false otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="UserId">(In) User's id, such as joe. Must be valid.</param>
        /// <param name="Server">(In) RSVP server address. Either an IP or a host name that could be resolved.</param>
        /// <param name="Password">(In) User's password.</param>
        /// <param name="PasswordType">(In) Type of the password.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern bool Login([In, MarshalAs(UnmanagedType.BStr)] string UserId, [In, MarshalAs(UnmanagedType.BStr)] string Server, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In] int PasswordType = 0);

        #endregion Method Login ([In] BSTR UserId, [In] BSTR Server, [In] BSTR Password, [In] Int32 PasswordType = 0)

        #region Method bool Call ([In] BSTR Address, [In] Int32 AddressType, [In] BSTR AddCallInfo)

        /// <summary>
        /// Make a new call.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// If there is already a call, this method will fail.
        /// </para>
        /// <para>
        /// <para><b> Return Value: bool</b></para>
        /// <para>
        /// True if success, false otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="Address">(In) Call address, such as a user id or email.</param>
        /// <param name="AddressType">(In) Type of the address.</param>
        /// <param name="AddCallInfo">(In) Additional call information. </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern bool Call([In, MarshalAs(UnmanagedType.BStr)] string Address, [In] int AddressType, [In, MarshalAs(UnmanagedType.BStr)] string AddCallInfo);

        #endregion Method Call ([In] BSTR Address, [In] Int32 AddressType, [In] BSTR AddCallInfo)

        #region Method bool Accept ()

        /// <summary>
        /// Accept the incoming call.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// Valid only after ST_INCOMING_CALL is reported by callstatechanged event.  
        /// </para>
        /// <para>
        /// <para><b> Return Value: bool</b></para>
        /// <para>
        /// True if success, false otherwise.
        /// </para>
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern bool Accept();

        #endregion Method Accept ()

        #region Method bool Reject ()

        /// <summary>
        /// Reject the incoming call.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// Valid only after ST_INCOMING_CALL is reported by call state changed event.  
        /// </para>
        /// <para>
        /// <para><b> Return Value: bool</b></para>
        /// <para>
        /// True if success, false otherwise.
        /// </para>
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern bool Reject();

        #endregion Method Reject ()

        #region Method bool HangUp ()

        /// <summary>
        /// Hang up the current call.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// Valid only when a call is active.
        /// </para>
        /// <para>
        /// <para><b> Return Value: bool</b></para>
        /// <para>
        /// True if success, false otherwise.
        /// </para>
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern bool HangUp();

        #endregion Method HangUp ()

        #region Method bool IsFeatureSupported (Int32 Feature)

        /// <summary>
        /// Query if the specified feature is supported by the SDK.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// Must be called after the COM object has been initialized.
        /// </para>
        /// <para>
        /// <para><b> Return Value: bool</b></para>
        /// <para>
        /// True if supported, false if not.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="Feature">(In) Feature to check.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern bool IsFeatureSupported(int Feature);

        #endregion Method IsFeatureSupported (Int32 Feature)

        #region Method Int32 AddClient ([In] VidConfWrap NewClient)

        /// <summary>
        /// Add a COM object of type VidConfWrap to the multiplexer.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// This enables multiple client mode. All notifications will be delivered to all clients managed by the multiplexer.
        /// </para>
        /// <para>
        /// <para><b> Return Value: Int32</b></para>
        /// <para>
        /// Zero if success, an error code otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="NewClient">(In) New client.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern int AddClient([In, MarshalAs(UnmanagedType.Interface)] VidConfWrap NewClient);

        #endregion Method AddClient ([In] VidConfWrap NewClient)

        #region Method Int32 RemoveClient ([In] VidConfWrap Client)

        /// <summary>
        /// Remove a client from the multiplexer.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// </para>
        /// <para>
        /// <para><b> Return Value: Int32</b></para>
        /// <para>
        /// Zero if success, an error code otherwise.
        /// </para>
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern int RemoveClient([In, MarshalAs(UnmanagedType.Interface)] VidConfWrap Client);

        #endregion Method RemoveClient ([In] VidConfWrap Client)

        #region Method bool IsVidRecDevCapAvailable ([In] Int32 Cap)

        /// <summary>
        /// Query if the specified device capability is supported by both the local video device and the video device at the remote site.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// DevCapSnapshot can only be included in vcdevcapDefault(the default value). 
        /// DevCapMirror can only be included in vcdevcapSpecial.
        /// </para>
        /// <para>
        /// <para><b> Return Value: bool</b></para>
        /// <para>
        /// True if a device capability is available, false if not.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="Cap">(In) The device capability to query. A combination of vidcap* flags.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern bool IsVidRecDevCapAvailable([In] int Cap);

        #endregion Method IsVidRecDevCapAvailable ([In] Int32 Cap)

        #region Method Int32 ShowVideoSourceDialog ([In] Int32 VideoSrcDialog)

        /// <summary>
        /// Bring up the UI that allows the user to setup device-specific parameters, such as camera white balance, etc,.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// </para>
        /// <para>
        /// <para><b> Return Value: Int32</b></para>
        /// <para>
        /// Zero if success, an error code otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="VideoSrcDialog">(In) The UI to bring up.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern int ShowVideoSourceDialog([In] int VideoSrcDialog);

        #endregion Method ShowVideoSourceDialog ([In] Int32 VideoSrcDialog)

        #region Method bool SetSliderCaption ([In] BSTR MicSider, [In] BSTR VolSlider, [In] BSTR SmthSlider)

        /// <summary>
        /// Set captions to different devices.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// </para>
        /// <para>
        /// <para><b> Return Value: bool</b></para>
        /// <para>
        /// True if success, false otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="MicSider">(In) Caption to be set to a microphone device. Set to an empty string to skip.</param>
        /// <param name="VolSlider">(In) Caption to be set to a speaker device. Set to an empty string to skip.</param>
        /// <param name="SmthSlider">(In) Caption to be set to a video device. Set to an empty string to skip.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern bool SetSliderCaption([In, MarshalAs(UnmanagedType.BStr)] string MicSider, [In, MarshalAs(UnmanagedType.BStr)] string VolSlider, [In, MarshalAs(UnmanagedType.BStr)] string SmthSlider);

        #endregion Method SetSliderCaption ([In] BSTR MicSider, [In] BSTR VolSlider, [In] BSTR SmthSlider)

        #region Method BSTR GetDeviceName ([In] Int32 Group, [In] Int32 index)

        /// <summary>
        /// Retrieve the name of a device.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// Use this method to find out all available devices. 
        /// A while loop can be used to get all devices, with index being increased for each loop.
        /// </para>
        /// <para>
        /// <para><b> Return Value: BSTR</b></para>
        /// <para>
        /// A string describing the device name represented by index. An empty string (NULL) indicates it is an invalid index.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="Group">(In) Type of device. See VideoGroupConstants.</param>
        /// <param name="index">(In) Index of the device.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeviceName([In] int Group, [In] int index);

        #endregion Method GetDeviceName ([In] Int32 Group, [In] Int32 index)

        #region Method Int32 Snapshot ([In] BSTR Path, [In] bool Local)

        /// <summary>
        /// Take a snapshot for local or remote video.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// Very CPU intensive operation, avoid invoking it frequently. Will take up to 5 seconds for this method to complete.
        /// </para>
        /// <para>
        /// <para><b> Return Value: Int32</b></para>
        /// <para>
        /// Zero if success, an error code otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="Path">(In) File to save the snapshot to. </param>
        /// <param name="Local">(In) true if to take a snapshot for local video, false for remote.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern int Snapshot([In, MarshalAs(UnmanagedType.BStr)] string Path, [In] bool Local);

        #endregion Method Snapshot ([In] BSTR Path, [In] bool Local)

        #region Method Int32 GetDeviceIndex ([In] Int32 Group)

        /// <summary>
        /// Get the device index currently in use.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// </para>
        /// <para>
        /// <para><b> Return Value: Int32</b></para>
        /// <para>
        /// Device index currently in use. -1 indicates a specific device is not chosen right now.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="Group">(In) Type of device. See VideoGroupConstants.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern int GetDeviceIndex([In] int Group);

        #endregion Method GetDeviceIndex ([In] Int32 Group)

        #region Method Int32 SetDeviceIndex ([In] Int32 Group, [In] Int32 index)

        /// <summary>
        /// Select a device. 
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// </para>
        /// <para>
        /// <para><b> Return Value: Int32</b></para>
        /// <para>
        /// Zero if success, an error code otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="Group">(In) Type of device to select.</param>
        /// <param name="index">(In) Device index to set to. Can be obtained by using the same index passed to GetDeviceName.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern int SetDeviceIndex([In] int Group, [In] int index);

        #endregion Method SetDeviceIndex ([In] Int32 Group, [In] Int32 index)

        #region Method Int32 OptimizePerformance ([In] Int32 Level)

        /// <summary>
        /// Initiate the process of optimizing performance.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// </para>
        /// <para>
        /// <para><b> Return Value: Int32</b></para>
        /// <para>
        /// Zero if success, an error code otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="Level">(In) Type of test to run. CurNetwork will run current network tests only. CurHw runs current network and current hardware setting. FullRun will run current network, network estimation, and current hardware test. MoreFrames only applies when bandwidth is not optimal. It will double the frame rate, study its impact, and try switching back to the original setting if the result is not improved. FullRunw/MoreFrames will run all tests if bandwidth is not optimal.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern int OptimizePerformance([In] int Level);

        #endregion Method OptimizePerformance ([In] Int32 Level)

        #region Method Int32 CreateDataChannel ([In] BSTR ChannelID, [In] Int32 DataType)

        /// <summary>
        /// Create a data channel to send user data.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// DataType can be: 
        ///	VidChannelDataString
        ///	VidChannelDataArray
        ///	VidChannelDataByte
        ///	VidChannelDataBool
        ///	VidChannelDataInteger
        ///	VidChannelDataSingle
        ///	VidChannelDataDouble
        ///	VidChannelDataShort
        ///	VidChannelDataShortNoDrop
        /// </para>
        /// <para>
        /// <para><b> Return Value: Int32</b></para>
        /// <para>
        /// Zero if success, an error code otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="ChannelID">(In) Channel id. Any valid string.</param>
        /// <param name="DataType">(In) Type of data to be sent for this channel.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern int CreateDataChannel([In, MarshalAs(UnmanagedType.BStr)] string ChannelID, [In] int DataType);

        #endregion Method CreateDataChannel ([In] BSTR ChannelID, [In] Int32 DataType)

        #region Method Int32 CloseDataChannel ([In] BSTR ChannelID)

        /// <summary>
        /// Close a data channel.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// </para>
        /// <para>
        /// <para><b> Return Value: Int32</b></para>
        /// <para>
        /// Zero if success, an error code otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="ChannelID">(In) Channel id of the data channel to close.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern int CloseDataChannel([In, MarshalAs(UnmanagedType.BStr)] string ChannelID);

        #endregion Method CloseDataChannel ([In] BSTR ChannelID)

        #region Method Int32 RegisterDataChannelID ([In] BSTR ChannelID, [In] Int32 DataType)

        /// <summary>
        /// Register a data channel id.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// </para>
        /// <para>
        /// <para><b> Return Value: Int32</b></para>
        /// <para>
        /// Zero if success, an error code otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="ChannelID">(In) Channel id to be registered in the form of a string. Only alphanumeric characters are permissible.</param>
        /// <param name="DataType">(In) Type of data to be sent for this channel.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern int RegisterDataChannelID([In, MarshalAs(UnmanagedType.BStr)] string ChannelID, [In] int DataType);

        #endregion Method RegisterDataChannelID ([In] BSTR ChannelID, [In] Int32 DataType)

        #region Method Int32 UnRegisterDataChannelID ([In] BSTR ChannelID)

        /// <summary>
        /// Unregister a data channel id.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// ChannelID needs to be registered before calling this method. Once a channel id is unregistered, no one can send data to it.
        /// </para>
        /// <para>
        /// <para><b> Return Value: Int32</b></para>
        /// <para>
        /// Zero if success, an error code otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="ChannelID">(In) Channel id to be unregistered.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern int UnRegisterDataChannelID([In, MarshalAs(UnmanagedType.BStr)] string ChannelID);

        #endregion Method UnRegisterDataChannelID ([In] BSTR ChannelID)

        #region Method Int32 SendData ([In] BSTR ChannelID, [In] VARIANT Data)

        /// <summary>
        /// Send application data to one or more data channels.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// If ChannelID is empty, data will be sent to all data channels.
        /// </para>
        /// <para>
        /// <para><b> Return Value: Int32</b></para>
        /// <para>
        /// Zero if success, an error code otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="ChannelID">(In) Data channel(s) to which to send data.</param>
        /// <param name="Data">(In) Data to be sent. Can be any type of data. </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern int SendData([In, MarshalAs(UnmanagedType.BStr)] string ChannelID, [In, MarshalAs(UnmanagedType.Struct)] object Data);

        #endregion Method SendData ([In] BSTR ChannelID, [In] VARIANT Data)

        #region Method bool SwitchLocalHoldState ([In] bool HoldOn)

        /// <summary>
        /// Change local hold state.
        /// <para>
        /// <para><b> Remarks:</b></para>
        /// An active hold state parameterized with false will cause LocalHoldStateChanged event to fire.
        /// </para>
        /// <para>
        /// <para><b> Return Value: bool</b></para>
        /// <para>
        /// True if success, false otherwise.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="HoldOn">(In) true to place local call on hold(no audio/video data will be sent to the remote site any longer until a call to this method is made parameterized false), false to activate it again.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern bool SwitchLocalHoldState([In] bool HoldOn);

        #endregion Method SwitchLocalHoldState ([In] bool HoldOn)

        #region Property IUnknown mbIUnknown [write-only]

        /// <summary>
        /// SetMember method for mbIUnknown property.
        /// </summary>
        /// <param name="pUnknown">New value of the property.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMember(
                        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]object pUnknown);

        #endregion Property IUnknown mbIUnknown [write-only]

        #region Property Boolean mbChannelCreated [read-only]

        /// <summary>
        /// GetMember method for mbChannelCreated property.
        /// </summary>
        /// <returns>Value of the property.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ChannelCreated();

        #endregion Property Boolean mbChannelCreated [read-only]

        #region Method void ResetMember (IUnknown pUnknown, Boolean newVal)

        /// <summary>
        /// ResetMember method of VidConfWrapClass object.
        /// </summary>
        /// <param name="pUnknown">(In) Member object.</param>
        /// <param name="newVal">(In) New value.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetMember([MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]object pUnknown, [In] bool newVal);

        #endregion Method void ResetMember (IUnknown pUnknown, Boolean newVal)

        #region Events of _IVidConfWrapEvents_Event

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Ready(_IVidConfWrapEvents_ReadyEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Ready(_IVidConfWrapEvents_ReadyEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_IncomingCall(_IVidConfWrapEvents_IncomingCallEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_IncomingCall(_IVidConfWrapEvents_IncomingCallEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Accepted(_IVidConfWrapEvents_AcceptedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Accepted(_IVidConfWrapEvents_AcceptedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Rejected(_IVidConfWrapEvents_RejectedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Rejected(_IVidConfWrapEvents_RejectedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ConferenceClosed(_IVidConfWrapEvents_ConferenceClosedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ConferenceClosed(_IVidConfWrapEvents_ConferenceClosedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_LoggedOn(_IVidConfWrapEvents_LoggedOnEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_LoggedOn(_IVidConfWrapEvents_LoggedOnEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_LoggedOut(_IVidConfWrapEvents_LoggedOutEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_LoggedOut(_IVidConfWrapEvents_LoggedOutEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ServerError(_IVidConfWrapEvents_ServerErrorEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ServerError(_IVidConfWrapEvents_ServerErrorEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Ringing(_IVidConfWrapEvents_RingingEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Ringing(_IVidConfWrapEvents_RingingEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OptimizePerformanceProgress(_IVidConfWrapEvents_OptimizePerformanceProgressEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OptimizePerformanceProgress(_IVidConfWrapEvents_OptimizePerformanceProgressEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DataChannelCreated(_IVidConfWrapEvents_DataChannelCreatedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DataChannelCreated(_IVidConfWrapEvents_DataChannelCreatedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DataChannelClosed(_IVidConfWrapEvents_DataChannelClosedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DataChannelClosed(_IVidConfWrapEvents_DataChannelClosedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DataChannelRejected(_IVidConfWrapEvents_DataChannelRejectedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DataChannelRejected(_IVidConfWrapEvents_DataChannelRejectedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DataReceived(_IVidConfWrapEvents_DataReceivedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DataReceived(_IVidConfWrapEvents_DataReceivedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_HoldStateChanged(_IVidConfWrapEvents_HoldStateChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_HoldStateChanged(_IVidConfWrapEvents_HoldStateChangedEventHandler handler);

        #endregion Events of _IVidConfWrapEvents_Event

    }

    /// <summary>
    /// COM Interface VidConfWrap, the coclass interface of VidConfWrapClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("807AED78-449D-44A3-AC5D-D1F64C8D4F8A")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(VidConfWrapClass))]
    public interface VidConfWrap : IVidConfWrap, _IVidConfWrapEvents_Event
    {
    }
}
