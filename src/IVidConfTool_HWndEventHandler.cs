using System;
using System.Runtime.InteropServices;

namespace VidConfWrapLib
{
    #region Delegate _IVidConfCamCtrlEvents_ReadyEventHandler

    /// <summary>
    /// Delegate _IVidConfCamCtrlEvents_ReadyEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IVidConfCamCtrlEvents_ReadyEventHandler([In] bool Result);
    #endregion Delegate _IVidConfCamCtrlEvents_ReadyEventHandler

    #region Delegate _IVidConfWrap3Events_HoldStateChangedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_HoldStateChangedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IVidConfWrap3Events_HoldStateChangedEventHandler([In] int NewState);
    #endregion Delegate _IVidConfWrap3Events_HoldStateChangedEventHandler

    #region Delegate _IVidConfWrap3Events_LoggedOffEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_LoggedOffEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IVidConfWrap3Events_LoggedOffEventHandler();
    #endregion Delegate _IVidConfWrap3Events_LoggedOffEventHandler

    #region Delegate _IVidConfWrap3Events_LoggedOnEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_LoggedOnEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IVidConfWrap3Events_LoggedOnEventHandler();
    #endregion Delegate _IVidConfWrap3Events_LoggedOnEventHandler

    #region Delegate _IVidConfWrap3Events_LogonFailedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_LogonFailedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IVidConfWrap3Events_LogonFailedEventHandler([In] int ErrorCode);
    #endregion Delegate _IVidConfWrap3Events_LogonFailedEventHandler

    #region Delegate _IVidConfWrap3Events_MasterModeRequestedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_MasterModeRequestedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IVidConfWrap3Events_MasterModeRequestedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string RequestingInstance, [In] vcwModeRequestEnum RequestType, [In, Out] ref bool Reject);
    #endregion Delegate _IVidConfWrap3Events_MasterModeRequestedEventHandler

    #region Delegate _IVidConfWrap3Events_MasterModeResumedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_MasterModeResumedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IVidConfWrap3Events_MasterModeResumedEventHandler();
    #endregion Delegate _IVidConfWrap3Events_MasterModeResumedEventHandler

    #region Delegate _IVidConfWrap3Events_NetworkEstimationFinishedEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_NetworkEstimationFinishedEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IVidConfWrap3Events_NetworkEstimationFinishedEventHandler([In] int State, [In] int AvgBandwidth, [In] int AvgDelay, [In] int AvgPacketloss, [In] int BandwidthAllowedByBwCtrl);
    #endregion Delegate _IVidConfWrap3Events_NetworkEstimationFinishedEventHandler

    #region Delegate _IVidConfWrap3Events_OptimizePerformanceProgressEventHandler

    /// <summary>
    /// Delegate _IVidConfWrap3Events_OptimizePerformanceProgressEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _IVidConfWrap3Events_OptimizePerformanceProgressEventHandler([In] int CurrentTest, [In] int Test, [In] int CurrentStep, [In] int Steps, [In] bool Done);
    #endregion Delegate _IVidConfWrap3Events_OptimizePerformanceProgressEventHandler
}
