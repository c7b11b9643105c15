using System;
using System.Runtime.InteropServices;

namespace VidConfWrapLib
{
    #region Delegate _IVidConfCamCtrlEvents_ReadyEventHandler

    /// <summary>
    /// Delegate _IVidConfCamCtrlEvents_ReadyEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfCamCtrlEvents_ReadyEventHandler([In] bool Result);
    #endregion Delegate _IVidConfCamCtrlEvents_ReadyEventHandler

    #region Delegate _IVidConfWrap3Events_HoldStateChangedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_HoldStateChangedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_HoldStateChangedEventHandler([In] int NewState);
    #endregion Delegate _IVidConfWrap3Events_HoldStateChangedEventHandler

    #region Delegate _IVidConfWrap3Events_LoggedOffEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_LoggedOffEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_LoggedOffEventHandler();
    #endregion Delegate _IVidConfWrap3Events_LoggedOffEventHandler

    #region Delegate _IVidConfWrap3Events_LoggedOnEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_LoggedOnEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_LoggedOnEventHandler();
    #endregion Delegate _IVidConfWrap3Events_LoggedOnEventHandler

    #region Delegate _IVidConfWrap3Events_LogonFailedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_LogonFailedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_LogonFailedEventHandler([In] int ErrorCode);
    #endregion Delegate _IVidConfWrap3Events_LogonFailedEventHandler

    #region Delegate _IVidConfWrap3Events_MasterModeRequestedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_MasterModeRequestedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_MasterModeRequestedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string RequestingInstance, [In] vcwModeRequestEnum RequestType, [In, Out] ref bool Reject);
    #endregion Delegate _IVidConfWrap3Events_MasterModeRequestedEventHandler

    #region Delegate _IVidConfWrap3Events_MasterModeResumedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_MasterModeResumedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_MasterModeResumedEventHandler();
    #endregion Delegate _IVidConfWrap3Events_MasterModeResumedEventHandler

    #region Delegate _IVidConfWrap3Events_NetworkEstimationFinishedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_NetworkEstimationFinishedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_NetworkEstimationFinishedEventHandler([In] int State, [In] int AvgBandwidth, [In] int AvgDelay, [In] int AvgPacketloss, [In] int BandwidthAllowedByBwCtrl);
    #endregion Delegate _IVidConfWrap3Events_NetworkEstimationFinishedEventHandler

    #region Delegate _IVidConfWrap3Events_OptimizePerformanceProgressEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_OptimizePerformanceProgressEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_OptimizePerformanceProgressEventHandler([In] int CurrentTest, [In] int Test, [In] int CurrentStep, [In] int Steps, [In] bool Done);
    #endregion Delegate _IVidConfWrap3Events_OptimizePerformanceProgressEventHandler

    #region Delegate _IVidConfWrap3Events_LogonSignatureRequestEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_LogonSignatureRequestEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_LogonSignatureRequestEventHandler([In, MarshalAs(UnmanagedType.BStr)] string strStringToSign);
    #endregion Delegate _IVidConfWrap3Events_LogonSignatureRequestEventHandler

    #region Delegate _IVidConfWrap3Events_CallDestinationChangedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_CallDestinationChangedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_CallDestinationChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string strNewDest);
    #endregion Delegate _IVidConfWrap3Events_CallDestinationChangedEventHandler

    #region Delegate _IVidConfWrap3Events_CallTransferFailedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_CallTransferFailedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_CallTransferFailedEventHandler([In] int dwReason, [In, MarshalAs(UnmanagedType.BStr)] string strCalledParty);
    #endregion Delegate _IVidConfWrap3Events_CallTransferFailedEventHandler

    #region Delegate _IVidConfWrap3Events_MemberLeftEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_MemberLeftEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_MemberLeftEventHandler([In, MarshalAs(UnmanagedType.BStr)] string strMemberId);
    #endregion Delegate _IVidConfWrap3Events_MemberLeftEventHandler

    #region Delegate _IVidConfWrap3Events_MemberJoinedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_MemberJoinedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_MemberJoinedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string strMemberId);
    #endregion Delegate _IVidConfWrap3Events_MemberJoinedEventHandler

    #region Delegate _IVidConfWrap3Events_MsgFromUserEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_MsgFromUserEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_MsgFromUserEventHandler([In, MarshalAs(UnmanagedType.BStr)] string strDisplayName, [In, MarshalAs(UnmanagedType.BStr)] string strMsg, [In, MarshalAs(UnmanagedType.BStr)] string strPid);
    #endregion Delegate _IVidConfWrap3Events_MsgFromUserEventHandler

    #region Delegate _IVidConfWrap3Events_ProceedingEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_ProceedingEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_ProceedingEventHandler([In, MarshalAs(UnmanagedType.BStr)] string destination);
    #endregion Delegate _IVidConfWrap3Events_ProceedingEventHandler

    #region Delegate _IVidConfWrap3Events_DataReceivedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_DataReceivedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_DataReceivedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string dataChannelId, [In, MarshalAs(UnmanagedType.Struct)] object message);
    #endregion Delegate _IVidConfWrap3Events_DataReceivedEventHandler

    #region Delegate _IVidConfWrap3Events_DataChannelRejectedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_DataChannelRejectedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_DataChannelRejectedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string dataChannelId);
    #endregion Delegate _IVidConfWrap3Events_DataChannelRejectedEventHandler

    #region Delegate _IVidConfWrap3Events_DataChannelClosedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_DataChannelClosedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_DataChannelClosedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string dataChannelId);
    #endregion Delegate _IVidConfWrap3Events_DataChannelClosedEventHandler

    #region Delegate _IVidConfWrap3Events_DataChannelCreatedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_DataChannelCreatedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_DataChannelCreatedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string dataChannelId);
    #endregion Delegate _IVidConfWrap3Events_DataChannelCreatedEventHandler

    #region Delegate _IVidConfWrap3Events_RingingEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_RingingEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_RingingEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Display, [In, MarshalAs(UnmanagedType.BStr)] string GateKeeper, [In, MarshalAs(UnmanagedType.BStr)] string IP, [In, MarshalAs(UnmanagedType.BStr)] string Email, [In, MarshalAs(UnmanagedType.BStr)] string Location);
    #endregion Delegate _IVidConfWrap3Events_RingingEventHandler

    #region Delegate _IVidConfWrap3Events_ConferenceClosedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_ConferenceClosedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_ConferenceClosedEventHandler([In] int Reason, [In, MarshalAs(UnmanagedType.BStr)] string Comment);
    #endregion Delegate _IVidConfWrap3Events_ConferenceClosedEventHandler

    #region Delegate _IVidConfWrap3Events_RejectedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_RejectedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_RejectedEventHandler([In] int Reason, [In, MarshalAs(UnmanagedType.BStr)] string DestConference);
    #endregion Delegate _IVidConfWrap3Events_RejectedEventHandler

    #region Delegate _IVidConfWrap3Events_AcceptedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_AcceptedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_AcceptedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Dest);
    #endregion Delegate _IVidConfWrap3Events_AcceptedEventHandler

    #region Delegate _IVidConfWrap3Events_IncomingCallEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_IncomingCallEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVidConfWrap3Events_IncomingCallEventHandler([In, MarshalAs(UnmanagedType.BStr)] string DispName, [In, MarshalAs(UnmanagedType.BStr)] string Dest);
    #endregion Delegate _IVidConfWrap3Events_IncomingCallEventHandler
}
