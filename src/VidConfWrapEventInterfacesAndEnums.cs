/*
 * Declares the managed side of a video-conferencing COM component's outgoing events, along with
 * the enums its API passes as integers. Two dispatch-only source interfaces list the callbacks the
 * component raises. Each callback has a delegate type with the same parameters and marshalling. A
 * matching _Event interface gives one add_/remove_ pair per callback and is tied by
 * ComEventInterface to a provider that links those delegates to the COM object's connection point.
 * Control flows from the component's dispatch call into the sink and then into the registered
 * delegates. Each enum crosses the boundary as its underlying int, so a member's number, not its
 * name, is what the component sees.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VidConfWrapLib
{
	/// <summary>
	/// Not exposed to COM. It has the same signature as the Ready handler of _IVidConfWrapEvents
	/// but is a distinct type, so the two are not interchangeable.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IVidConfWrap3Events_ReadyEventHandler([In] bool Result);

	/// <summary>
	/// The component calls this interface only through IDispatch, so each method is found by its
	/// DispId, not by vtable slot. Changing a DispId would route that event to the wrong method or
	/// to none.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("80ED0EA3-B839-4BA1-908F-FEBBCE98CC72")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface _IVidConfWrapEvents
	{
		/// <summary>
		/// InternalCall with no body means the runtime's COM interop supplies the call. In COM
		/// interop a plain bool marshals as VARIANT_BOOL by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void Ready([In] bool Result);

		/// <summary>
		/// A BSTR argument arrives as a managed string. A null BSTR arrives as null, so handlers
		/// should not assume the text is present.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void IncomingCall([MarshalAs(UnmanagedType.BStr), In] string AdditionalCallInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Accepted();

		/// <summary>
		/// Reason reaches the handler as the component's raw int. No enum is applied here, so any
		/// value can arrive.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Rejected([In] int Reason);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void ConferenceClosed();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void LoggedOn();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void LoggedOut();

		/// <summary>
		/// ErrorCode is likewise a raw int, passed through unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void ServerError([In] int ErrorCode);

		/// <summary>
		/// The two strings must stay in this order, because dispatch arguments are matched by
		/// position, not by name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void Ringing([MarshalAs(UnmanagedType.BStr), In] string LastName, [MarshalAs(UnmanagedType.BStr), In] string FirstName);

		/// <summary>
		/// Five by-value arguments: four ints followed by a bool. Their order and types must match
		/// what the component sends.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void OptimizePerformanceProgress([In] int CurrentTest, [In] int Test, [In] int CurrentStep, [In] int Steps, [In] bool Done);

		/// <summary>
		/// The numbering jumps from 10 to 12, so no method here carries DispId 11.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void DataChannelCreated([MarshalAs(UnmanagedType.BStr), In] string ChannelID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void DataChannelClosed([MarshalAs(UnmanagedType.BStr), In] string ChannelID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void DataChannelRejected([MarshalAs(UnmanagedType.BStr), In] string ChannelID);

		/// <summary>
		/// Data is marshalled as a VARIANT into object, so its managed type follows the variant the
		/// component sends. For example, a BSTR becomes string and a SAFEARRAY of bytes becomes
		/// byte[].
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void DataReceived([MarshalAs(UnmanagedType.BStr), In] string ChannelID, [MarshalAs(UnmanagedType.Struct), In] object Data);

		/// <summary>
		/// NewState is a raw int with no enum attached in this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void HoldStateChanged([In] int NewState);
	}

	/// <summary>
	/// Each delegate from here to the end of this group mirrors exactly one method of
	/// _IVidConfWrapEvents, with identical parameters and marshalling. ComVisible(false) keeps them
	/// out of any exported type library.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_ReadyEventHandler([In] bool Result);
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_AcceptedEventHandler();
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_RejectedEventHandler([In] int Reason);
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_ConferenceClosedEventHandler();
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_LoggedOnEventHandler();
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_LoggedOutEventHandler();
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_ServerErrorEventHandler([In] int ErrorCode);
	/// <summary>
	/// This delegate has the same int-int-int-int-bool shape as the newer interface's
	/// OptimizePerformanceProgress, but it is a separate type and cannot be passed where that one
	/// is expected.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_OptimizePerformanceProgressEventHandler([In] int CurrentTest, [In] int Test, [In] int CurrentStep, [In] int Steps, [In] bool Done);
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_HoldStateChangedEventHandler([In] int NewState);
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_IncomingCallEventHandler([MarshalAs(UnmanagedType.BStr), In] string AdditionalCallInfo);
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_RingingEventHandler([MarshalAs(UnmanagedType.BStr), In] string LastName, [MarshalAs(UnmanagedType.BStr), In] string FirstName);
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_DataChannelCreatedEventHandler([MarshalAs(UnmanagedType.BStr), In] string ChannelID);
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_DataChannelClosedEventHandler([MarshalAs(UnmanagedType.BStr), In] string ChannelID);
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_DataChannelRejectedEventHandler([MarshalAs(UnmanagedType.BStr), In] string ChannelID);
	/// <summary>
	/// This delegate keeps the VARIANT marshalling of Data, so a handler receives whatever managed
	/// object the variant converts to.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IVidConfWrapEvents_DataReceivedEventHandler([MarshalAs(UnmanagedType.BStr), In] string ChannelID, [MarshalAs(UnmanagedType.Struct), In] object Data);

	/// <summary>
	/// The attribute names the source interface and the provider that adds and removes handlers on
	/// its connection point; the runtime creates that provider for the COM object.
	/// </summary>
	[ComEventInterface(typeof(_IVidConfWrapEvents), typeof(_IVidConfWrapEvents_EventProvider))]
	[ComVisible(false)]
	public interface _IVidConfWrapEvents_Event
	{
		/// <summary>
		/// There is one add_/remove_ pair for each of the 15 source methods. Adding a handler
		/// subscribes it to that callback through the provider, and removing it unsubscribes the
		/// same delegate instance.
		/// </summary>
		void add_Ready(_IVidConfWrapEvents_ReadyEventHandler handler);
		void remove_Ready(_IVidConfWrapEvents_ReadyEventHandler handler);
		void add_IncomingCall(_IVidConfWrapEvents_IncomingCallEventHandler handler);
		void remove_IncomingCall(_IVidConfWrapEvents_IncomingCallEventHandler handler);
		void add_Accepted(_IVidConfWrapEvents_AcceptedEventHandler handler);
		void remove_Accepted(_IVidConfWrapEvents_AcceptedEventHandler handler);
		void add_Rejected(_IVidConfWrapEvents_RejectedEventHandler handler);
		void remove_Rejected(_IVidConfWrapEvents_RejectedEventHandler handler);
		void add_ConferenceClosed(_IVidConfWrapEvents_ConferenceClosedEventHandler handler);
		void remove_ConferenceClosed(_IVidConfWrapEvents_ConferenceClosedEventHandler handler);
		void add_LoggedOn(_IVidConfWrapEvents_LoggedOnEventHandler handler);
		void remove_LoggedOn(_IVidConfWrapEvents_LoggedOnEventHandler handler);
		void add_LoggedOut(_IVidConfWrapEvents_LoggedOutEventHandler handler);
		void remove_LoggedOut(_IVidConfWrapEvents_LoggedOutEventHandler handler);
		void add_ServerError(_IVidConfWrapEvents_ServerErrorEventHandler handler);
		void remove_ServerError(_IVidConfWrapEvents_ServerErrorEventHandler handler);
		void add_Ringing(_IVidConfWrapEvents_RingingEventHandler handler);
		void remove_Ringing(_IVidConfWrapEvents_RingingEventHandler handler);
		void add_OptimizePerformanceProgress(_IVidConfWrapEvents_OptimizePerformanceProgressEventHandler handler);
		void remove_OptimizePerformanceProgress(_IVidConfWrapEvents_OptimizePerformanceProgressEventHandler handler);
		void add_DataChannelCreated(_IVidConfWrapEvents_DataChannelCreatedEventHandler handler);
		void remove_DataChannelCreated(_IVidConfWrapEvents_DataChannelCreatedEventHandler handler);
		void add_DataChannelClosed(_IVidConfWrapEvents_DataChannelClosedEventHandler handler);
		void remove_DataChannelClosed(_IVidConfWrapEvents_DataChannelClosedEventHandler handler);
		void add_DataChannelRejected(_IVidConfWrapEvents_DataChannelRejectedEventHandler handler);
		void remove_DataChannelRejected(_IVidConfWrapEvents_DataChannelRejectedEventHandler handler);
		void add_DataReceived(_IVidConfWrapEvents_DataReceivedEventHandler handler);
		void remove_DataReceived(_IVidConfWrapEvents_DataReceivedEventHandler handler);
		void add_HoldStateChanged(_IVidConfWrapEvents_HoldStateChangedEventHandler handler);
		void remove_HoldStateChanged(_IVidConfWrapEvents_HoldStateChangedEventHandler handler);
	}

	/// <summary>
	/// The newer event interface of the component. Its DispIds are not known here, so none are
	/// declared.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("A0A9BF05-E840-427B-82F6-12BF9E03AFEF")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface _IVidConfWrap3Events
	{
		/// <summary>
		/// The parameter is named inCall here, while the delegate declared at the top of the file
		/// names it Result. The types match, and only the type and position matter for the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Ready([In] bool inCall);

		/// <summary>
		/// This IncomingCall takes two strings, whereas the older interface's takes one. Handlers
		/// for the two versions therefore need different delegate types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IncomingCall([MarshalAs(UnmanagedType.BStr), In] string DispName, [MarshalAs(UnmanagedType.BStr), In] string Dest);

		/// <summary>
		/// Accepted carries a destination string here, whereas the older event takes no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Accepted([MarshalAs(UnmanagedType.BStr), In] string Dest);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Rejected([In] int Reason, [MarshalAs(UnmanagedType.BStr), In] string DestConference);

		/// <summary>
		/// ConferenceClosed adds an int and a comment string compared with the parameterless older
		/// event.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConferenceClosed([In] int Reason, [MarshalAs(UnmanagedType.BStr), In] string Comment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoggedOn();

		/// <summary>
		/// The newer interface has LoggedOff and a separate LogonFailed where the older one has
		/// LoggedOut and ServerError.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoggedOff();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void LogonFailed([In] int Status);

		/// <summary>
		/// Ringing passes five strings here, against two in the older interface, and each may
		/// arrive as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Ringing([MarshalAs(UnmanagedType.BStr), In] string Display, [MarshalAs(UnmanagedType.BStr), In] string GateKeeper, [MarshalAs(UnmanagedType.BStr), In] string IP, [MarshalAs(UnmanagedType.BStr), In] string Email, [MarshalAs(UnmanagedType.BStr), In] string Location);

		/// <summary>
		/// The types line up with the older event's four ints and a bool, but every parameter name
		/// differs, so code written for one should not be reused for the other by shape alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OptimizePerformanceProgress([In] int ReceiveSourceAudioBW, [In] int ReceiveDestAudioBW, [In] int SendSourceAudioBW, [In] int SendDestAudioBW, [In] bool IsFirewalled);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DataChannelCreated([MarshalAs(UnmanagedType.BStr), In] string dataChannelId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DataChannelClosed([MarshalAs(UnmanagedType.BStr), In] string dataChannelId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DataChannelRejected([MarshalAs(UnmanagedType.BStr), In] string dataChannelId);

		/// <summary>
		/// The message arrives through VARIANT marshalling into object, the same as Data in the
		/// older interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DataReceived([MarshalAs(UnmanagedType.BStr), In] string dataChannelId, [MarshalAs(UnmanagedType.Struct), In] object message);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void HoldStateChanged([In] int State);

		/// <summary>
		/// bAccept is passed by reference in both directions, so a value a handler assigns is
		/// written back to the component when the handler returns. dwRequestType crosses as an int.
		/// A value outside 0 to 2 still converts to vcwModeRequestEnum without error.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MasterModeRequested([MarshalAs(UnmanagedType.BStr), In] string strDisplayName, [In] vcwModeRequestEnum dwRequestType, [In, Out] ref bool bAccept);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void MasterModeResumed();

		/// <summary>
		/// Proceeding has no counterpart in the older interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Proceeding([MarshalAs(UnmanagedType.BStr), In] string destination);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void MsgFromUser([MarshalAs(UnmanagedType.BStr), In] string strDisplayName, [MarshalAs(UnmanagedType.BStr), In] string strMsg, [MarshalAs(UnmanagedType.BStr), In] string strPid);

		/// <summary>
		/// This event passes five ints by value and in this order. None of them is tied to an enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NetworkEstimationFinished([In] int nSourceReceiveBitRate, [In] int nSourceReceiveChannnel, [In] int nDestinationReceiveBitRate, [In] int nDestinationReceiveChannel, [In] int nRenegotiatReceiveBitRate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void MemberJoined([MarshalAs(UnmanagedType.BStr), In] string strMemberId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void MemberLeft([MarshalAs(UnmanagedType.BStr), In] string strMemberId);

		/// <summary>
		/// dwReason is a raw int passed alongside the called party's string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CallTransferFailed([In] int dwReason, [MarshalAs(UnmanagedType.BStr), In] string strCalledParty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void CallDestinationChanged([MarshalAs(UnmanagedType.BStr), In] string strNewDest);

		/// <summary>
		/// This event has no out or ref parameter, so a handler cannot return a result to the
		/// component through it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LogonSignatureRequest([MarshalAs(UnmanagedType.BStr), In] string strStringToSign);
	}

	/// <summary>
	/// There are 25 add_/remove_ pairs, one for each source method of _IVidConfWrap3Events and in
	/// the same order. The provider named in the attribute wires them to the connection point.
	/// </summary>
	[ComEventInterface(typeof(_IVidConfWrap3Events), typeof(_IVidConfWrap3Events_EventProvider))]
	[ComVisible(false)]
	public interface _IVidConfWrap3Events_Event
	{
		void add_Ready(_IVidConfWrap3Events_ReadyEventHandler handler);
		void remove_Ready(_IVidConfWrap3Events_ReadyEventHandler handler);
		void add_IncomingCall(_IVidConfWrap3Events_IncomingCallEventHandler handler);
		void remove_IncomingCall(_IVidConfWrap3Events_IncomingCallEventHandler handler);
		void add_Accepted(_IVidConfWrap3Events_AcceptedEventHandler handler);
		void remove_Accepted(_IVidConfWrap3Events_AcceptedEventHandler handler);
		void add_Rejected(_IVidConfWrap3Events_RejectedEventHandler handler);
		void remove_Rejected(_IVidConfWrap3Events_RejectedEventHandler handler);
		void add_ConferenceClosed(_IVidConfWrap3Events_ConferenceClosedEventHandler handler);
		void remove_ConferenceClosed(_IVidConfWrap3Events_ConferenceClosedEventHandler handler);
		void add_LoggedOn(_IVidConfWrap3Events_LoggedOnEventHandler handler);
		void remove_LoggedOn(_IVidConfWrap3Events_LoggedOnEventHandler handler);
		void add_LoggedOff(_IVidConfWrap3Events_LoggedOffEventHandler handler);
		void remove_LoggedOff(_IVidConfWrap3Events_LoggedOffEventHandler handler);
		void add_LogonFailed(_IVidConfWrap3Events_LogonFailedEventHandler handler);
		void remove_LogonFailed(_IVidConfWrap3Events_LogonFailedEventHandler handler);
		void add_Ringing(_IVidConfWrap3Events_RingingEventHandler handler);
		void remove_Ringing(_IVidConfWrap3Events_RingingEventHandler handler);
		void add_OptimizePerformanceProgress(_IVidConfWrap3Events_OptimizePerformanceProgressEventHandler handler);
		void remove_OptimizePerformanceProgress(_IVidConfWrap3Events_OptimizePerformanceProgressEventHandler handler);
		void add_DataChannelCreated(_IVidConfWrap3Events_DataChannelCreatedEventHandler handler);
		void remove_DataChannelCreated(_IVidConfWrap3Events_DataChannelCreatedEventHandler handler);
		void add_DataChannelClosed(_IVidConfWrap3Events_DataChannelClosedEventHandler handler);
		void remove_DataChannelClosed(_IVidConfWrap3Events_DataChannelClosedEventHandler handler);
		void add_DataChannelRejected(_IVidConfWrap3Events_DataChannelRejectedEventHandler handler);
		void remove_DataChannelRejected(_IVidConfWrap3Events_DataChannelRejectedEventHandler handler);
		void add_DataReceived(_IVidConfWrap3Events_DataReceivedEventHandler handler);
		void remove_DataReceived(_IVidConfWrap3Events_DataReceivedEventHandler handler);
		void add_HoldStateChanged(_IVidConfWrap3Events_HoldStateChangedEventHandler handler);
		void remove_HoldStateChanged(_IVidConfWrap3Events_HoldStateChangedEventHandler handler);
		/// <summary>
		/// This is the only pair whose source method has a ref parameter, so its handler can answer
		/// the request through bAccept.
		/// </summary>
		void add_MasterModeRequested(_IVidConfWrap3Events_MasterModeRequestedEventHandler handler);
		void remove_MasterModeRequested(_IVidConfWrap3Events_MasterModeRequestedEventHandler handler);
		void add_MasterModeResumed(_IVidConfWrap3Events_MasterModeResumedEventHandler handler);
		void remove_MasterModeResumed(_IVidConfWrap3Events_MasterModeResumedEventHandler handler);
		void add_Proceeding(_IVidConfWrap3Events_ProceedingEventHandler handler);
		void remove_Proceeding(_IVidConfWrap3Events_ProceedingEventHandler handler);
		void add_MsgFromUser(_IVidConfWrap3Events_MsgFromUserEventHandler handler);
		void remove_MsgFromUser(_IVidConfWrap3Events_MsgFromUserEventHandler handler);
		void add_NetworkEstimationFinished(_IVidConfWrap3Events_NetworkEstimationFinishedEventHandler handler);
		void remove_NetworkEstimationFinished(_IVidConfWrap3Events_NetworkEstimationFinishedEventHandler handler);
		void add_MemberJoined(_IVidConfWrap3Events_MemberJoinedEventHandler handler);
		void remove_MemberJoined(_IVidConfWrap3Events_MemberJoinedEventHandler handler);
		void add_MemberLeft(_IVidConfWrap3Events_MemberLeftEventHandler handler);
		void remove_MemberLeft(_IVidConfWrap3Events_MemberLeftEventHandler handler);
		void add_CallTransferFailed(_IVidConfWrap3Events_CallTransferFailedEventHandler handler);
		void remove_CallTransferFailed(_IVidConfWrap3Events_CallTransferFailedEventHandler handler);
		void add_CallDestinationChanged(_IVidConfWrap3Events_CallDestinationChangedEventHandler handler);
		void remove_CallDestinationChanged(_IVidConfWrap3Events_CallDestinationChangedEventHandler handler);
		void add_LogonSignatureRequest(_IVidConfWrap3Events_LogonSignatureRequestEventHandler handler);
		void remove_LogonSignatureRequest(_IVidConfWrap3Events_LogonSignatureRequestEventHandler handler);
	}

	/// <summary>
	/// The members take implicit values 0, 1 and 2, so default(vcwAddressTypeEnum) is AT_AUTO.
	/// </summary>
	public enum vcwAddressTypeEnum
	{
		AT_AUTO,
		AT_IP_ADDRESS,
		AT_USER_ID
	}

	/// <summary>
	/// The members take the values 0 to 5 in order, so an unset field reads as MODE_UNKNOWN.
	/// </summary>
	public enum vcwModeEnum
	{
		MODE_UNKNOWN,
		MODE_MASTER,
		MODE_SLAVE,
		MODE_MASTER_SUSPENDED,
		MODE_SERVER_CONNECTOR,
		MODE_CONTROL_APPLICATION
	}

	/// <summary>
	/// Numbering starts at 1, giving 2, 3 and 4 for the next three members. The explicit 5 equals
	/// what the last member would get anyway. default(vcwFeatureEnum) is 0, which names no member.
	/// </summary>
	public enum vcwFeatureEnum
	{
		F_INCOMING_AUDIO = 1,
		F_OUTGOING_AUDIO,
		F_INCOMING_VIDEO,
		F_OUTGOING_VIDEO,
		F_SERVERLESS_CALL = 5
	}

	/// <summary>
	/// The members take the values 0 to 11, from ST_NOT_CONNECTED to ST_RUN_MULTIPLE. Inserting a
	/// member would shift every value after it.
	/// </summary>
	public enum vcwControlStateEnum
	{
		ST_NOT_CONNECTED,
		ST_NOT_INITIALIZED,
		ST_READY,
		ST_INCOMING_CALL_PROCEEDING,
		ST_OUTGOING_CALL_PROCEEDING,
		ST_IN_CONFERENCE,
		ST_IN_CALL_PROC_WHILE_IN_CONF,
		ST_OUT_CALL_PROC_WHILE_IN_CONF,
		ST_CLIENT_MODE_IDLE,
		ST_CLIENT_MODE_BUSY,
		ST_TEST_PERFORMANCE,
		ST_RUN_MULTIPLE
	}

	/// <summary>
	/// Values are sparse, and each member without an initializer takes the previous value plus one.
	/// For example, VCWRET_OBJ_EXCEEDS_LIMIT is 0x12D + 1 = 0x12E. An int the component returns
	/// that matches no member still converts, and ToString then yields the number.
	/// </summary>
	public enum vcwReturnCodeEnum
	{
		VCWRET_OK = 0,
		VCWRET_ERROR = 1,
		VCWRET_NO_COM_SERVER = 0x65,
		VCWRET_INVALID_STATE = 0x66,
		VCWRET_COM_INIT_FAIL = 0x6B,
		VCWRET_MODE_UNAVAILABlE = 0x6C,
		VCWRET_COM_SERVER_RUNNING = 0x6D,
		VCWRET_UNSUPPORTED_TYPE = 0x6E,
		VCWRET_INVALID_MODE = 0xC9,
		VCWRET_CALL_EXCEEDS_LIMIT = 0xD0,
		VCWRET_OBJ_ALREADY_LISTED = 0x12D,
		VCWRET_OBJ_EXCEEDS_LIMIT,
		VCWRET_INTERNAL_COM_ERROR = 0x132,
		VCWRET_NULL_POINTER = 0x191,
		VCWRET_OBJ_UNKNOWN = 0x193,
		VCWRET_INDEX_OUT_OF_RANGE = 0x1F5,
		VCWRET_INVALID_PARAM = 0x1F7,
		/// <summary>
		/// This member follows 0x1F7, so it is 0x1F8.
		/// </summary>
		VCWRET_NOT_INITIALIZED,
		VCWRET_INVALID_PATH = 0x25A,
		/// <summary>
		/// This member follows 0x25A, so it is 0x25B.
		/// </summary>
		VCWRET_OUT_OF_MEMORY,
		VCWRET_PERFTEST_DONE = 0x2BF,
		VCWRET_CHANNEL_EXISTS = 0x322,
		/// <summary>
		/// These two members continue from 0x322 as 0x323 and 0x324.
		/// </summary>
		VCWRET_INVALID_UUID,
		VCWRET_CHANNEL_UNKNOWN,
		VCWRET_MSG_SIZE_ERROR = 0x3EB,
		VCWRET_AV_IS_ON = 0x44E,
		/// <summary>
		/// This member follows 0x44E, so it is 0x44F.
		/// </summary>
		VCWRET_DEVICE_ERROR,
		VCWRET_NOT_SUPPORTED = 0x4B1,
		VCWRET_ALREADY_LOGGED_ON = 0x514,
		VCWRET_ACCOUNT_UNKNOWN = 0x517,
		/// <summary>
		/// This member follows 0x517, so it is 0x518.
		/// </summary>
		VCWRET_NO_PASSWORD,
		VCWRET_NOT_LOGGED_ON = 0x579,
		VCWRET_NETWORK_ERROR = 0x5DF,
		VCWRET_CALLER_ID_NOT_FOUND = 0x642,
		/// <summary>
		/// The ten members from here to the end form one consecutive run from 0x6A5 to 0x6AE. For
		/// example, VCWRET_DC_NOT_READY is 0x6A8 and VCWRET_DS_ALREADY_SHARING is 0x6AE.
		/// </summary>
		VCWRET_DC_NOT_IMPLEMENTED = 0x6A5,
		VCWRET_DC_NOT_REMOTE_ENABLED,
		VCWRET_DC_NOT_IN_CONFERENCE,
		VCWRET_DC_NOT_READY,
		VCWRET_DC_APPSHARING_NOT_READY,
		VCWRET_DS_NOT_AVAILABLE,
		VCWRET_DS_NOT_ENABLED,
		VCWRET_DS_NOT_REMOTE_ENABLED,
		VCWRET_DS_NOT_IN_P2P_CONFERENCE,
		VCWRET_DS_ALREADY_SHARING
	}

	/// <summary>
	/// The members take the values 0 to 2 in order.
	/// </summary>
	public enum vcwRingingSoundTypeEnum
	{
		RST_NO_SOUND,
		RST_SPEAKER,
		RST_SOUND_FILE
	}

	/// <summary>
	/// The members take the values 0 to 7, with USER_STATE_CLASS_UNKNOWN as the zero default.
	/// </summary>
	public enum vcwUserStateClassEnum
	{
		USER_STATE_CLASS_UNKNOWN,
		USER_STATE_CLASS_OFFLINE,
		USER_STATE_CLASS_AVAILABLE,
		USER_STATE_CLASS_INVISIBLE,
		USER_STATE_CLASS_BUSY,
		USER_STATE_CLASS_IDLE,
		USER_STATE_CLASS_AWAY,
		USER_STATE_CLASS_DO_NOT_DISTURB
	}

	/// <summary>
	/// The members take the values 0 to 5, with NC_UNKNOWN as 0.
	/// </summary>
	public enum vcwNetworkConnectionTypeEnum
	{
		NC_UNKNOWN,
		NC_UNKNOWN_NAT,
		NC_HALF_NAT,
		NC_REFLECTOR_ONLY,
		NC_HTTPS_TUNNELING,
		NC_HTTPSSSL_TUNNELING
	}

	/// <summary>
	/// The members take the values 0 to 5, with PM_UNKNOWN as 0.
	/// </summary>
	public enum vcwHttpsProxyModeEnum
	{
		PM_UNKNOWN,
		PM_SYSTEMSETTINGS,
		PM_NOPROXY,
		PM_USERDEFINED,
		PM_AUTOSCRIPT,
		PM_EXPLICITSCRIPT
	}

	/// <summary>
	/// The explicit 0 fixes the start, so ECHO_FLT_AES is 1 and ECHO_FLT_AEC is 2.
	/// </summary>
	public enum vcwEchoFilterEnum
	{
		ECHO_FLT_NONE = 0,
		ECHO_FLT_AES,
		ECHO_FLT_AEC
	}

	/// <summary>
	/// The values are 0, 1 and 2. This is the type of dwRequestType in MasterModeRequested.
	/// </summary>
	public enum vcwModeRequestEnum
	{
		MREQ_INIT_MASTER,
		MREQ_RECLAIM_MASTER,
		MREQ_REFORCE_MASTER
	}

	/// <summary>
	/// Numbering starts at 1, so DG_VIDEO_CAPTURE is 3 and the zero default names no member.
	/// </summary>
	public enum vcwDeviceGroupEnum
	{
		DG_AUDIO_RECORDING = 1,
		DG_AUDIO_PLAYBACK,
		DG_VIDEO_CAPTURE
	}

	/// <summary>
	/// The only values are 16 and 32. There is no zero member, so default(vcwDialogIDEnum) names
	/// nothing.
	/// </summary>
	public enum vcwDialogIDEnum
	{
		VRC_SOURCEDLG = 0x10,
		VRC_PROPPAGE = 0x20
	}

	/// <summary>
	/// The members take the values 0 to 5 in order.
	/// </summary>
	public enum vcwVideoDisplayEnum
	{
		VIDEO_DISPLAY_NONE_NONE,
		VIDEO_DISPLAY_NONE_REMOTE,
		VIDEO_DISPLAY_LOCAL_REMOTE,
		VIDEO_DISPLAY_NONE_PIP,
		VIDEO_DISPLAY_LOCAL_LOCAL,
		VIDEO_DISPLAY_LOCAL_PIP
	}

	/// <summary>
	/// The members take the values 0 to 3 in order.
	/// </summary>
	public enum tagEControlState
	{
		PS_CONTROL_STATE_UNKNOWN,
		PS_CONTROL_STATE_REQUEST,
		PS_CONTROL_STATE_END,
		PS_CONTROL_STATE_BACKTOSYNC
	}

	/// <summary>
	/// The members take the values 0 to 2 in order.
	/// </summary>
	public enum tagEReceiveRestrictions
	{
		RECEIVE_RESTRICTION_STANDARD,
		RECEIVE_RESTRICTION_LARGE,
		RECEIVE_RESTRICTION_VERY_LARGE
	}

	/// <summary>
	/// The members take the values 0 to 4, with TOOLBAR_UNKNOWN as 0.
	/// </summary>
	public enum tagEToolbar
	{
		TOOLBAR_UNKNOWN,
		TOOLBAR_PS_DOCUMENT_CONTROL,
		TOOLBAR_PS_DRAWINGS,
		TOOLBAR_PS_TEXT_FORMAT,
		TOOLBAR_PS_STATUS_BAR
	}

	/// <summary>
	/// One flat implicit sequence runs from 0 to 40. The document-control members are 1 to 15, the
	/// drawing members 16 to 27, and the text-format members 28 to 40. For example,
	/// TOOLBAR_CONTROL_PS_DRAWINGS_CLEAR is 27. Adding a member shifts every later value.
	/// </summary>
	public enum tagEToolbarControl
	{
		TOOLBAR_CONTROL_UNKNOWN,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_OPEN_FILE,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_CREATE_WHITEBOARD,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_SHARE_DESKTOP,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_SHARE_APPLICATION,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_SAVE_CURRENT_DOCUMENT,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_PRINT_CURRENT_DOCUMENT,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_TELEPOINTER,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_SHOW_DRAWINGS,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_PAGES,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_PAGE_FORWARD,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_PAGE_BACK,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_SYNC_BUTTON,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_ZOOM,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_FULL_SCREEN,
		TOOLBAR_CONTROL_PS_DOCUMENT_CONTROL_ROTATE,
		TOOLBAR_CONTROL_PS_DRAWINGS_SELECTION_TOOL,
		TOOLBAR_CONTROL_PS_DRAWINGS_TEXT_HIGHLIGHTER,
		TOOLBAR_CONTROL_PS_DRAWINGS_RECTANGLES,
		TOOLBAR_CONTROL_PS_DRAWINGS_ELLIPSES,
		TOOLBAR_CONTROL_PS_DRAWINGS_LINE,
		TOOLBAR_CONTROL_PS_DRAWINGS_FREEHAND,
		TOOLBAR_CONTROL_PS_DRAWINGS_TEXT,
		TOOLBAR_CONTROL_PS_DRAWINGS_LINE_COLOR,
		TOOLBAR_CONTROL_PS_DRAWINGS_FILL_COLOR,
		TOOLBAR_CONTROL_PS_DRAWINGS_LINE_STRENGTH,
		TOOLBAR_CONTROL_PS_DRAWINGS_UNDO,
		TOOLBAR_CONTROL_PS_DRAWINGS_CLEAR,
		TOOLBAR_CONTROL_PS_TEXT_FORMAT_FONT_TYPE,
		TOOLBAR_CONTROL_PS_TEXT_FORMAT_FONT_SIZE,
		TOOLBAR_CONTROL_PS_TEXT_FORMAT_BOLD,
		TOOLBAR_CONTROL_PS_TEXT_FORMAT_ITALIC,
		TOOLBAR_CONTROL_PS_TEXT_FORMAT_UNDERLINE,
		TOOLBAR_CONTROL_PS_TEXT_FORMAT_STRIKETHROUGH,
		TOOLBAR_CONTROL_PS_TEXT_FORMAT_HALIGN_LEFT,
		TOOLBAR_CONTROL_PS_TEXT_FORMAT_HALIGN_CENTER,
		TOOLBAR_CONTROL_PS_TEXT_FORMAT_HALIGN_RIGHT,
		TOOLBAR_CONTROL_PS_TEXT_FORMAT_VALIGN_TOP,
		TOOLBAR_CONTROL_PS_TEXT_FORMAT_VALIGN_MIDDLE,
		TOOLBAR_CONTROL_PS_TEXT_FORMAT_VALIGN_BOTTOM,
		TOOLBAR_CONTROL_PS_TEXT_FORMAT_FONT_COLOR
	}

	/// <summary>
	/// The members take the values 0 to 2, with the AUTO member as the default.
	/// </summary>
	public enum tagEToolbarControlVisibility
	{
		TOOLBAR_CONTROL_VISIBILITY_AUTO,
		TOOLBAR_CONTROL_VISIBILITY_SHOW,
		TOOLBAR_CONTROL_VISIBILITY_HIDE
	}

	/// <summary>
	/// This enum has the same names pattern and values 0 to 2 as the control-visibility enum, but
	/// it is a separate type, so converting between them needs a cast.
	/// </summary>
	public enum tagEToolbarVisibility
	{
		TOOLBAR_VISIBILITY_AUTO,
		TOOLBAR_VISIBILITY_SHOW,
		TOOLBAR_VISIBILITY_HIDE
	}

	/// <summary>
	/// The members take the values 0 to 2, with VIDEOCODEC_AUTO as 0.
	/// </summary>
	public enum tagEVideoCodec
	{
		VIDEOCODEC_AUTO,
		VIDEOCODEC_H263,
		VIDEOCODEC_H264
	}

	/// <summary>
	/// The members take the values 0 to 4 in order.
	/// </summary>
	public enum tagESharableObjectType
	{
		AS_SHARABLE_OBJECT_TYPE_UNKNOWN,
		AS_SHARABLE_OBJECT_TYPE_APPLICATION,
		AS_SHARABLE_OBJECT_TYPE_APPLICATION_WINDOW,
		AS_SHARABLE_OBJECT_TYPE_MONITOR,
		AS_SHARABLE_OBJECT_TYPE_DESKTOP
	}

	/// <summary>
	/// The members take the values 0 to 3, with FRAMESIZE_AUTO as 0.
	/// </summary>
	public enum tagEFrameSize
	{
		FRAMESIZE_AUTO,
		FRAMESIZE_SMALL,
		FRAMESIZE_STANDARD,
		FRAMESIZE_LARGE
	}

	/// <summary>
	/// The members take the values 0 to 3. tagEDcSharingControlState repeats the same numbers under
	/// other names.
	/// </summary>
	public enum tagEDesktopSharingControlState
	{
		DS_CONTROL_STATE_DISABLED,
		DS_CONTROL_STATE_WORKING_ALONE,
		DS_CONTROL_STATE_COLLABORATING,
		DS_CONTROL_STATE_IN_CONTROL
	}

	/// <summary>
	/// The members take the values 0 to 3 in order.
	/// </summary>
	public enum tagEDesktopSharingAvailability
	{
		DS_AVAILABILITY_AVAILABLE,
		DS_AVAILABILITY_NOT_IN_P2P_CONFERENCE,
		DS_AVAILABILITY_NOT_INSTALLED,
		DS_AVAILABILITY_NO_OTHER_PARTY_WITH_DS
	}

	/// <summary>
	/// The only values are 0 and 1.
	/// </summary>
	public enum tagEDesktopSharingDownReason
	{
		DS_DOWN_NO_ERROR,
		DS_DOWN_ERROR
	}

	/// <summary>
	/// The numbers match tagEDesktopSharingControlState one for one, but this is a distinct type.
	/// </summary>
	public enum tagEDcSharingControlState
	{
		DC_CONTROL_STATE_DISABLED,
		DC_CONTROL_STATE_WORKING_ALONE,
		DC_CONTROL_STATE_COLLABORATING,
		DC_CONTROL_STATE_IN_CONTROL
	}

	/// <summary>
	/// Declaration order differs from numeric order. DC2_AVAILABILITY_NOT_AVAILABLE is 2 and
	/// DC2_AVAILABILITY_NO_OTHER_PARTY_WITH_DC is 3, so value 2 prints as
	/// DC2_AVAILABILITY_NOT_AVAILABLE and Enum.GetValues lists it before the other.
	/// </summary>
	public enum tagEDc2Availability
	{
		DC2_AVAILABILITY_AVAILABLE,
		DC2_AVAILABILITY_NOT_IN_CONFERENCE,
		DC2_AVAILABILITY_NO_OTHER_PARTY_WITH_DC = 3,
		DC2_AVAILABILITY_NOT_AVAILABLE = 2
	}

	/// <summary>
	/// This enum follows the same pattern: DC_AVAILABILITY_NOT_ALLOWED is 2, even though it is
	/// declared last.
	/// </summary>
	public enum tagEDcAvailability
	{
		DC_AVAILABILITY_AVAILABLE,
		DC_AVAILABILITY_NOT_IN_CONFERENCE,
		DC_AVAILABILITY_NO_OTHER_PARTY_WITH_DC = 3,
		DC_AVAILABILITY_NOT_ALLOWED = 2
	}

	/// <summary>
	/// The members take the values 0 to 4, with DC_DOWN_NO_ERROR as 0.
	/// </summary>
	public enum tagEDcDownReason
	{
		DC_DOWN_NO_ERROR,
		DC_DOWN_ERROR,
		DC_DOWN_ERROR_INIT_FAILED,
		DC_DOWN_ERROR_DCSTART_FAILED,
		DC_DOWN_ERROR_RUNTIME_FAILURE
	}

	/// <summary>
	/// The members take the values 0 to 2 in order.
	/// </summary>
	public enum tagEDcAppSharingDownReason
	{
		DC_DOWN_APP_SHARING_NO_ERROR,
		DC_DOWN_APP_SHARING_ERROR,
		DC_DOWN_APP_SHARING_POLICY_ERROR
	}

	/// <summary>
	/// The members take the values 0 to 3, with AS_STATE_UNINITIALIZED as the default.
	/// </summary>
	public enum tagEASState
	{
		AS_STATE_UNINITIALIZED,
		AS_STATE_INITIALIZED,
		AS_STATE_SERVER_TOO_OLD,
		AS_STATE_CLIENT_TOO_OLD
	}
}
