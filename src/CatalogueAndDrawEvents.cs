#pragma warning disable 1591

namespace ENCX
{

    #region _IRasCatalogueObserverEvents_OnChangedEventHandler

    /// <summary>
    /// Not exposed to COM; managed subscribers attach this handler to the raster catalogue change
    /// event, which carries no arguments, so handlers must re-query the catalogue themselves.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRasCatalogueObserverEvents_OnChangedEventHandler();

    #endregion

    #region _IS57CatalogueObserverEvents

    /// <summary>
    /// Dispatch-only (InterfaceType 2) event sink: the native catalogue calls OnChanged through
    /// IDispatch by DispId, so the Guid and DispId 1 must match the type library exactly or no
    /// notification arrives.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("CB25F5FC-7CB6-11E1-8889-0024E84637BE")]
    public interface _IS57CatalogueObserverEvents
    {

        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnChanged();
    }

    #endregion

    #region _IS57CatalogueObserverEvents_OnChangedEventHandler

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IS57CatalogueObserverEvents_OnChangedEventHandler();

    #endregion

    #region _IS57DrawEvents

    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("CB25F655-7CB6-11E1-8889-0024E84637BE")]
    public interface _IS57DrawEvents
    {

        /// <summary>
        /// The device context arrives as a 32-bit OLE_HANDLE int, valid only for the duration of
        /// this callback; drawing into it after returning is not allowed by the shown contract.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDrawLayer([global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int hDC, S57CallBackDrawAction action, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] S57ProductAndUsage ProductAndUsage, byte Layer);
    }

    #endregion

    #region _IS57DrawEvents_OnDrawLayerEventHandler

    /// <summary>
    /// Signature must mirror OnDrawLayer parameter for parameter, including the ComAliasName and
    /// MarshalAs attributes, so the event adapter can forward the call unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IS57DrawEvents_OnDrawLayerEventHandler([global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int hDC, S57CallBackDrawAction action, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] S57ProductAndUsage ProductAndUsage, byte Layer);

    #endregion

    #region _IVPFCatalogueObserverEvents

    /// <summary>
    /// Same dispatch sink shape as the S57 observer; only the Guid distinguishes the VPF catalogue
    /// events.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("CB25F6A4-7CB6-11E1-8889-0024E84637BE")]
    public interface _IVPFCatalogueObserverEvents
    {

        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnChanged();
    }

    #endregion

    #region _IVPFCatalogueObserverEvents_OnChangedEventHandler

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVPFCatalogueObserverEvents_OnChangedEventHandler();

    #endregion
}
