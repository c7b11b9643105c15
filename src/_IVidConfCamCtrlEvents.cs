using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VidConfWrapLib
{
    #region _IVidConfCamCtrlEvents Comimport Interface

    /// <summary>
    /// _IVidConfCamCtrlEvents Interface 
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [Guid("02F62F30-8D7B-433D-A830-17667AC038B1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IVidConfCamCtrlEvents
    {
        #region Method Void Ready (Boolean Result)

        /// <summary>
        /// Ready method of _IVidConfCamCtrlEvents object.
        /// </summary>
        /// <param name="Result">(In) Result.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Ready([In] bool Result);

        #endregion Method Ready (Boolean Result)

    }
    #endregion _IVidConfCamCtrlEvents Comimport Interface

    /// <summary>
    /// ComEventInterface names the provider that the runtime creates for the COM object; it
    /// advises one sink on the component for each handler added.
    /// </summary>
    [ComEventInterface(typeof(_IVidConfCamCtrlEvents), typeof(_IVidConfCamCtrlEvents_EventProvider))]
    [ComVisible(false)]
    public interface _IVidConfCamCtrlEvents_Event
    {
        event _IVidConfCamCtrlEvents_ReadyEventHandler Ready;
    }
}
