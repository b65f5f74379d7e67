using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ENCX
{
    /// <summary>
    /// Rows below with DispId(-4) mark the collection's enumerator slot. The custom marshaler turns
    /// the COM enumerator into an IEnumerator, so `foreach` works on this collection. FRestricted
    /// hides that slot from scripting clients. The same pattern repeats on every collection class
    /// in this file.
    /// </summary>
    [Guid("CB25F683-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class PolyAreasClass : IPolyAreas, PolyAreas, IEnumerable
    {
        /// <summary>
        /// Calls are dispatched by DispId through the COM class named by the Guid, not by method
        /// name. Renumbering or reordering these attributes breaks the binding to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    [Guid("CB25F65B-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class PolyLinesClass : IPolyLines, PolyLines, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The ComSourceInterfaces string lists event interfaces separated by nulls and ends with a
    /// double null. Dropping the terminator or misspelling the name stops event sinks from being
    /// hooked up. FCanCreate lets callers construct this observer with `new`.
    /// </summary>
    [Guid("CB25F659-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ENCX._IRasCatalogueObserverEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class RasCatalogueObserverClass : IRasCatalogueObserver, RasCatalogueObserver, _IRasCatalogueObserverEvents_Event
    {
        /// <summary>
        /// Attaches the observer to one raster manager's catalogue, so catalogue-change events can
        /// be raised for it. Pair every call with Unregister so the component stops raising events
        /// to handlers that are going away.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Register([In, MarshalAs(UnmanagedType.Interface)] RasManager RasManager);
        /// <summary>
        /// Detaches from the manager given to Register. Call this before releasing the observer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Unregister();
        public virtual extern event _IRasCatalogueObserverEvents_OnChangedEventHandler OnChanged;
    }

    /// <summary>
    /// Identifies one panel within one chart. Create it, then call Construct before passing it to
    /// the draw or manager methods.
    /// </summary>
    [Guid("CB25F67A-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class RasChartPanelIdentifierClass : IRasChartPanelIdentifier, RasChartPanelIdentifier
    {
        /// <summary>
        /// Binds the chart number to a panel identifier. The panel identifier usually comes from
        /// RasDraw.PanelAtPoint or a panel collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Construct([In, MarshalAs(UnmanagedType.BStr)] string chartNumber, [In, MarshalAs(UnmanagedType.Interface)] RasPanelIdentifier panelid);
        /// <summary>
        /// The restricted and hidden flags keep this native-pointer accessor out of normal client
        /// use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    [Guid("CB25F666-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class RasChartPanelIdentifiersClass : IRasChartPanelIdentifiers, RasChartPanelIdentifiers, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    [Guid("CB25F65F-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class RasChartsClass : IRasCharts, RasCharts, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Drawing object for a single raster chart. OpenChart or OpenAtPositionOnPanel must run before
    /// the query and draw methods have a chart to work on.
    /// </summary>
    [Guid("CB25F67B-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class RasDrawClass : IRasDraw, RasDraw
    {
        /// <summary>
        /// Opens a chart from the manager's folder. The manager must already have had OpenRasFolder
        /// called on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void OpenChart([In, MarshalAs(UnmanagedType.Interface)] RasManager RasManager, [In, MarshalAs(UnmanagedType.BStr)] string ChartIdentifier);
        /// <summary>
        /// Maps a device pixel to the chart panel under it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x0f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RasPanelIdentifier PanelAtPoint([In, MarshalAs(UnmanagedType.Interface)] PixelPoint ipPixelPt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GeoPix GeoPix([In, MarshalAs(UnmanagedType.Interface)] PixelPoint ipPixelPt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HorizontalDatum HorizontalDatum([In, MarshalAs(UnmanagedType.Interface)] PixelPoint ipPixelPt);
        /// <summary>
        /// The device context is passed as an int because it is declared as the stdole.OLE_HANDLE
        /// alias. The pixel rectangle set by SetRect decides the area drawn into.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern void Draw([In, ComAliasName("stdole.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RasPanelNotes PanelNotes([In, MarshalAs(UnmanagedType.Interface)] RasPanelIdentifier panelid);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PixelRect GetRect();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        public virtual extern void SetRect([In, MarshalAs(UnmanagedType.Interface)] PixelRect rect);
        /// <summary>
        /// Opens the chart named in the chart-and-panel identifier and positions the view at the
        /// given geographic point on that panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern void OpenAtPositionOnPanel([In, MarshalAs(UnmanagedType.Interface)] RasManager RasManager, [In, MarshalAs(UnmanagedType.Interface)] RasChartPanelIdentifier chartAndPanel, [In, MarshalAs(UnmanagedType.Interface)] GeoPoint geoPt);
    }

    /// <summary>
    /// Entry point for a raster chart folder. OpenRasFolder must succeed before ChartInfo,
    /// PanelInfo or the panel searches can return anything.
    /// </summary>
    [Guid("CB25F657-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class RasManagerClass : IRasManager, RasManager
    {
        /// <summary>
        /// The library object is needed to open the folder at the given path. IsValidRasFolder can
        /// check the path first, and CreateRasFolder can make a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void OpenRasFolder([In, MarshalAs(UnmanagedType.Interface)] Library piLibrary, [In, MarshalAs(UnmanagedType.BStr)] string sPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RasChartInfo ChartInfo([In, MarshalAs(UnmanagedType.BStr)] string ChartIdentifier);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RasPanelInfo PanelInfo([In, MarshalAs(UnmanagedType.Interface)] RasChartPanelIdentifier panelid);
        /// <summary>
        /// Returns the panels that overlap the rectangle and whose scale lies within the ScaleMin
        /// to ScaleMax range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RasChartPanelIdentifiers PanelsInGeoRect([In, MarshalAs(UnmanagedType.Interface)] GeoRect GeoRect, [In] int ScaleMin, [In] int ScaleMax);
        /// <summary>
        /// The latitude is geodetic, in degrees. The scale bounds filter the result in the same way
        /// as in PanelsInGeoRect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RasChartPanelIdentifiers PanelsAtPoint([In] double dLatGeodeticDegrees, [In] double dLonDegrees, [In] int ScaleMin, [In] int ScaleMax);
        /// <summary>
        /// The isSet flag chooses whether the given point is applied as this panel's manual WGS84
        /// shift or the shift is cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void SetManualWGS84Shift([In, MarshalAs(UnmanagedType.Interface)] RasChartPanelIdentifier panelid, [In, MarshalAs(UnmanagedType.Interface)] GeoPoint GeoPoint, bool isSet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern bool DisplayPinDialog([In, MarshalAs(UnmanagedType.BStr)] string chartNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void RunInstallApplicationARCS([In, MarshalAs(UnmanagedType.BStr)] string pathToInstallationApp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void RunInstallApplicationBSB([In, MarshalAs(UnmanagedType.BStr)] string pathToInstallationApp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern bool IsValidRasFolder([In, MarshalAs(UnmanagedType.BStr)] string sPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public virtual extern void CreateRasFolder([In, MarshalAs(UnmanagedType.BStr)] string sPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    /// <summary>
    /// A single notice-to-mariners number.
    /// </summary>
    [Guid("CB25F661-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class RasNoticeToMarinersNumberClass : IRasNoticeToMarinersNumber, RasNoticeToMarinersNumber
    {
        /// <summary>
        /// This declaration hides rather than overrides object.ToString. A call through an
        /// object-typed reference therefore reaches Object.ToString, not this COM method. Call it
        /// through this class or its interface to get the text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public new virtual extern string ToString();
    }

    [Guid("CB25F663-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class RasNoticesToMarinersClass : IRasNoticesToMariners, RasNoticesToMariners, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    [Guid("CB25F664-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class RasPanelIdentifierClass : IRasPanelIdentifier, RasPanelIdentifier
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    [Guid("CB25F665-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class RasPanelIdentifiersClass : IRasPanelIdentifiers, RasPanelIdentifiers, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    [Guid("CB25F667-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class RasPanelInfoClass : IRasPanelInfo, RasPanelInfo
    {
        /// <summary>
        /// Tests a point, given as geodetic latitude and longitude in degrees, against this panel's
        /// area.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public virtual extern bool PointInPanel([In] double dLatGeodeticDegrees, [In] double dLonDegrees);
    }

    [Guid("CB25F66A-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class RasPanelNotesClass : IRasPanelNotes, RasPanelNotes, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Checks a route against S-57 data. FCanCreate means it can be constructed directly with
    /// `new`.
    /// </summary>
    [Guid("CB25F691-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class RouteCheckClass : IRouteCheck, RouteCheck
    {
        /// <summary>
        /// The route points are joined according to LineType. Each leg is checked against the
        /// safety contour depth and the safety distance, both in metres, using the cells loaded in
        /// the given S-57 manager. The result comes back as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Check([In, MarshalAs(UnmanagedType.Interface)] GeoPoints GeoPoints, [In] GeoLineType LineType, [In] double SafetyContourMetres, [In] double safetyDistanceMetres, [In, MarshalAs(UnmanagedType.Interface)] S57Manager manager);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    /// <summary>
    /// One S-57 attribute.
    /// </summary>
    [Guid("CB25F66B-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class S57AttributeClass : IS57Attribute, S57Attribute
    {
        /// <summary>
        /// Reports whether this attribute belongs to the given S-57 product.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern bool IsInProduct([In] S57Product Product);
    }

    [Guid("CB25F66D-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class S57AttributeValuesClass : IS57AttributeValues, S57AttributeValues, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The values act as bit flags. Before is 1 and After is 2, so BeforeAndAfter is 3, which is 1
    /// | 2. NoS57Layer is 0, meaning no flags are set. Keep these numbers unchanged because the COM
    /// side reads them directly.
    /// </summary>
    public enum S57CallBackDrawAction
    {
        CB_AfterS57Layer = 2,
        CB_BeforeAndAfterS57Layer = 3,
        CB_BeforeS57Layer = 1,
        CB_NoS57Layer = 0
    }

    /// <summary>
    /// Event source for S-57 catalogue changes. It follows the same Register and Unregister pairing
    /// as the raster observer.
    /// </summary>
    [Guid("CB25F5FD-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ENCX._IS57CatalogueObserverEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class S57CatalogueObserverClass : IS57CatalogueObserver, S57CatalogueObserver, _IS57CatalogueObserverEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Register([In, MarshalAs(UnmanagedType.Interface)] S57Manager s57Mgr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Unregister();
        public virtual extern event _IS57CatalogueObserverEvents_OnChangedEventHandler OnChanged;
    }

    /// <summary>
    /// Names a cell by product and cell name. Call Construct before using the identifier.
    /// </summary>
    [Guid("CB25F5FE-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class S57CellIdentifierClass : IS57CellIdentifier, S57CellIdentifier
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Construct([In] S57Product Product, [In, MarshalAs(UnmanagedType.BStr)] string CellName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    /// <summary>
    /// A cell collection that callers can create and edit directly.
    /// </summary>
    [Guid("CB25F5FF-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class S57CellIdentifiersClass : IS57CellIdentifiers, S57CellIdentifiers, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] S57CellIdentifier cellId);
        /// <summary>
        /// Removes the entry at the given position, not a matching identifier. Removing while
        /// iterating shifts the positions of the entries that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Remove([In] int nIndex);
        /// <summary>
        /// Empties the collection. Identifier objects already handed out by the collection stay
        /// usable on the caller's side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
}
