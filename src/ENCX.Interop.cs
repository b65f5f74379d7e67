/*
 * Declares the managed views of a native COM library's interfaces, so .NET code can call that
 * library through runtime-callable wrappers. No member has a managed body: each InternalCall
 * method is forwarded by the runtime to the native object. The collection interfaces each expose
 * only a DispId -4 enumerator, which a custom marshaler turns into an IEnumerator so foreach can
 * walk them. The other interfaces pass one another's types as interface pointers, strings as
 * BSTRs, and handles or native addresses as 32-bit integers. Their parameters link them: a Library
 * goes into IRasManager.OpenRasFolder, and a RasManager goes into the chart-opening methods of
 * IRasDraw.
 */
namespace ENCX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Must match the native type library's interface GUID exactly; COM casts succeed or fail on
    /// this identifier, so changing it breaks every cast to this interface. TypeLibType 4304 marks
    /// it hidden, dual, dispatchable and nonextensible, which is why each member carries a DispId.
    /// </summary>
    [ComImport, Guid("CB25F620-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IPolyAreas : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM automation slot for enumeration. The custom marshaler
        /// wraps the native IEnumVARIANT that comes back as a managed IEnumerator, so foreach over
        /// this interface walks the native collection. The new modifier hides
        /// IEnumerable.GetEnumerator, so calls made through this interface bind to the COM member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Same enumerable pattern as IPolyAreas under its own GUID, and that GUID must equal the
    /// native interface identifier for a cast to succeed.
    /// </summary>
    [ComImport, Guid("CB25F628-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IRasNoticesToMariners : System.Collections.IEnumerable
    {
        /// <summary>
        /// The attribute order differs from that of the neighbouring collections but has no effect.
        /// The DispId and the return marshaler are what make enumeration work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Enumerable collection whose GetEnumerator yields chart-and-panel identifiers. This type is
    /// what IRasManager.PanelsInGeoRect and PanelsAtPoint return.
    /// </summary>
    [ComImport, Guid("CB25F62C-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IRasChartPanelIdentifiers : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Another enumerable collection that uses the same DispId -4 enumerator and marshaler as the
    /// interfaces above.
    /// </summary>
    [ComImport, Guid("CB25F624-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IRasCharts : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Enumerable collection with the same enumerator declaration. Its GUID differs from
    /// IRasChartPanelIdentifiers by two in the first group, so a copy-paste slip here would
    /// silently bind to the wrong interface.
    /// </summary>
    [ComImport, Guid("CB25F62A-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IRasPanelIdentifiers : System.Collections.IEnumerable
    {
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This enumerable type is what IRasDraw.PanelNotes returns, so its results can be iterated
    /// with foreach.
    /// </summary>
    [ComImport, Guid("CB25F632-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IRasPanelNotes : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Enumerable collection declared with the same restricted enumerator member. The FRestricted
    /// flag hides that member from scripting clients, but .NET callers still reach it through
    /// foreach.
    /// </summary>
    [ComImport, Guid("CB25F61E-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IPixelPoints : System.Collections.IEnumerable
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Enumerable collection sharing the IEnumerable-based enumerator pattern. Only its GUID
    /// distinguishes it from the other collection interfaces.
    /// </summary>
    [ComImport, Guid("CB25F61F-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IPolyLines : System.Collections.IEnumerable
    {
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Non-enumerable interface whose single declared member is the address accessor below.
    /// </summary>
    [ComImport, Guid("CB25F61B-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IPixelPoint
    {
        /// <summary>
        /// Returns a raw native pointer as an unsigned 32-bit value, so it only holds a full
        /// address in a 32-bit process. Its TypeLibFunc flags mark the member restricted and hidden, so
        /// it is meant for native-side use rather than ordinary callers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F613-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface ILibrary
    {
        /// <summary>
        /// Both string arguments are converted to BSTRs, the length-prefixed COM string type, for
        /// the duration of the call. The Library built here is what IRasManager.OpenRasFolder later
        /// receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Construct([In, MarshalAs(UnmanagedType.BStr)] string OEMKey, [MarshalAs(UnmanagedType.BStr), In] string DFSFileName);
        /// <summary>
        /// The bool result travels as a COM VARIANT_BOOL, the default marshalling for bool on COM
        /// interface methods. The managed side sees only true or false.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        bool DoIdle();
        /// <summary>
        /// Same hidden native-address accessor as on IPixelPoint, here at DispId 11. The
        /// ComAliasName keeps the type library's ULONG_PTR name.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F61C-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IPixelSize
    {
        /// <summary>
        /// Hidden address accessor at DispId 3, declared the same way as on IPixelPoint.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F61D-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IPixelRect
    {
        /// <summary>
        /// Hidden address accessor at DispId 5; each interface gives this accessor its own DispId.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F623-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IHorizontalDatum
    {
        /// <summary>
        /// The two outputs come before the two inputs, so the argument order differs from the
        /// method name's reading order. All four are doubles, so swapping latitude and longitude
        /// compiles without warning, for example passing (lon, lat) for (LatLocal, LonLocal).
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        bool LocalToWGS84(out double LatWGS84, out double LonWGS84, [In] double LatLocal, [In] double LonLocal);
        /// <summary>
        /// Mirror of LocalToWGS84 with the same outputs-first layout. Here the inputs are WGS84
        /// coordinates and the outputs are local ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        bool WGS84ToLocal(out double LatLocal, out double LonLocal, [In] double LatWGS84, [In] double LonWGS84);
    }

    [ComImport, TypeLibType(4304), Guid("CB25F62B-7CB6-11E1-8889-0024E84637BE")]
    public interface IRasChartPanelIdentifier
    {
        /// <summary>
        /// Pairs a chart-number BSTR with a RasPanelIdentifier passed as a COM interface pointer.
        /// The resulting object is what OpenAtPositionOnPanel and IRasManager.PanelInfo take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Construct([In, MarshalAs(UnmanagedType.BStr)] string chartNumber, [In, MarshalAs(UnmanagedType.Interface)] ENCX.RasPanelIdentifier panelid);
        /// <summary>
        /// Hidden address accessor at DispId 4, with the same restricted and hidden flags as the
        /// others.
        /// </summary>
        [DispId(4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F633-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IRasDraw
    {
        /// <summary>
        /// Takes the same RasManager type that IRasManager.OpenRasFolder acts on, together with a
        /// chart identifier string. This is how the drawing side is tied to the manager.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenChart([MarshalAs(UnmanagedType.Interface), In] ENCX.RasManager RasManager, [MarshalAs(UnmanagedType.BStr), In] string ChartIdentifier);
        /// <summary>
        /// Takes a PixelPoint and returns a RasPanelIdentifier interface. That result can be fed to
        /// PanelNotes below.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ENCX.RasPanelIdentifier PanelAtPoint([MarshalAs(UnmanagedType.Interface), In] ENCX.PixelPoint ipPixelPt);
        /// <summary>
        /// Shares the PixelPoint input with PanelAtPoint and HorizontalDatum, each returning a
        /// different object for that pixel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ENCX.GeoPix GeoPix([MarshalAs(UnmanagedType.Interface), In] ENCX.PixelPoint ipPixelPt);
        /// <summary>
        /// The HorizontalDatum returned here provides the LocalToWGS84 and WGS84ToLocal conversions
        /// declared on IHorizontalDatum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ENCX.HorizontalDatum HorizontalDatum([MarshalAs(UnmanagedType.Interface), In] ENCX.PixelPoint ipPixelPt);
        /// <summary>
        /// The device-context handle is typed as OLE_HANDLE, which maps to a 32-bit int, so the
        /// caller must pass the handle value as an int.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([ComAliasName("stdole.OLE_HANDLE"), In] int hDC);
        /// <summary>
        /// Accepts a panel identifier such as the one PanelAtPoint returns and gives back an
        /// enumerable RasPanelNotes.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ENCX.RasPanelNotes PanelNotes([MarshalAs(UnmanagedType.Interface), In] ENCX.RasPanelIdentifier panelid);
        /// <summary>
        /// GetRect and SetRect exchange the drawing rectangle as a PixelRect interface rather than
        /// as separate numbers.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ENCX.PixelRect GetRect();
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        void SetRect([MarshalAs(UnmanagedType.Interface), In] ENCX.PixelRect rect);
        /// <summary>
        /// All three arguments are COM interface pointers: a manager, a chart-and-panel identifier
        /// built with IRasChartPanelIdentifier.Construct, and a GeoPoint.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenAtPositionOnPanel([In, MarshalAs(UnmanagedType.Interface)] ENCX.RasManager RasManager, [In, MarshalAs(UnmanagedType.Interface)] ENCX.RasChartPanelIdentifier chartAndPanel, [MarshalAs(UnmanagedType.Interface), In] ENCX.GeoPoint geoPt);
    }

    [ComImport, TypeLibType(4304), Guid("CB25F62F-7CB6-11E1-8889-0024E84637BE")]
    public interface IRasManager
    {
        /// <summary>
        /// Takes a Library interface, the one constructed through ILibrary.Construct, and a folder
        /// path marshalled as a BSTR.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenRasFolder([MarshalAs(UnmanagedType.Interface), In] ENCX.Library piLibrary, [In, MarshalAs(UnmanagedType.BStr)] string sPath);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ENCX.RasChartInfo ChartInfo([In, MarshalAs(UnmanagedType.BStr)] string ChartIdentifier);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ENCX.RasPanelInfo PanelInfo([MarshalAs(UnmanagedType.Interface), In] ENCX.RasChartPanelIdentifier panelid);
        /// <summary>
        /// ScaleMin and ScaleMax are passed as plain 32-bit ints. The result is the enumerable
        /// RasChartPanelIdentifiers, so it can be walked with foreach.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ENCX.RasChartPanelIdentifiers PanelsInGeoRect([MarshalAs(UnmanagedType.Interface), In] ENCX.GeoRect GeoRect, [In] int ScaleMin, [In] int ScaleMax);
        /// <summary>
        /// Same scale bounds and result type as PanelsInGeoRect. The location here, though, is
        /// given as two raw doubles rather than a GeoRect object.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ENCX.RasChartPanelIdentifiers PanelsAtPoint([In] double dLatGeodeticDegrees, [In] double dLonDegrees, [In] int ScaleMin, [In] int ScaleMax);
        /// <summary>
        /// isSet lacks an [In] attribute, but as a by-value parameter it is still input-only. Like
        /// the other bools it is marshalled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void SetManualWGS84Shift([MarshalAs(UnmanagedType.Interface), In] ENCX.RasChartPanelIdentifier panelid, [In, MarshalAs(UnmanagedType.Interface)] ENCX.GeoPoint GeoPoint, bool isSet);
        /// <summary>
        /// Returns a VARIANT_BOOL that arrives as a managed bool. The chart number goes across as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        bool DisplayPinDialog([In, MarshalAs(UnmanagedType.BStr)] string chartNumber);
        /// <summary>
        /// RunInstallApplicationARCS and RunInstallApplicationBSB share the same signature, a
        /// single BSTR path with no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void RunInstallApplicationARCS([MarshalAs(UnmanagedType.BStr), In] string pathToInstallationApp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void RunInstallApplicationBSB([In, MarshalAs(UnmanagedType.BStr)] string pathToInstallationApp);
        /// <summary>
        /// IsValidRasFolder and CreateRasFolder both take a BSTR path. The first returns a bool,
        /// and the second returns nothing.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsValidRasFolder([In, MarshalAs(UnmanagedType.BStr)] string sPath);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateRasFolder([In, MarshalAs(UnmanagedType.BStr)] string sPath);
        /// <summary>
        /// Hidden address accessor at DispId 0x11, declared like the others.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F636-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IS57AttributeValues : System.Collections.IEnumerable
    {
        /// <summary>
        /// Enumerable collection using the same DispId -4 enumerator and IEnumVARIANT marshaler as
        /// the raster collections.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [ComImport, TypeLibType(4304), Guid("CB25F634-7CB6-11E1-8889-0024E84637BE")]
    public interface IS57Attribute
    {
        /// <summary>
        /// The S57Product argument has no MarshalAs attribute, so the default marshalling rules for
        /// its type apply.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsInProduct([In] ENCX.S57Product Product);
    }

    [ComImport, Guid("CB25F652-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IS57CatalogueObserver
    {
        /// <summary>
        /// Register receives an S57Manager interface pointer. Unregister takes no argument, so it
        /// names no manager of its own.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Register([In, MarshalAs(UnmanagedType.Interface)] ENCX.S57Manager s57Mgr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Unregister();
    }

    [ComImport, TypeLibType(4304), Guid("CB25F630-7CB6-11E1-8889-0024E84637BE")]
    public interface IRasCatalogueObserver
    {
        /// <summary>
        /// Same Register/Unregister shape as IS57CatalogueObserver, but bound to a RasManager
        /// instead of an S57Manager.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Register([MarshalAs(UnmanagedType.Interface), In] ENCX.RasManager RasManager);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Unregister();
    }

    [ComImport, Guid("CB25F626-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IRasNoticeToMarinersNumber
    {
        /// <summary>
        /// Because this ToString is declared on the interface, it is reached only through an
        /// IRasNoticeToMarinersNumber reference. A call through an object-typed variable binds to
        /// Object.ToString instead.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToString();
    }

    [ComImport, TypeLibType(4304), Guid("CB25F629-7CB6-11E1-8889-0024E84637BE")]
    public interface IRasPanelIdentifier
    {
        /// <summary>
        /// Hidden address accessor at DispId 3, with the same flags as on IPixelPoint.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F62D-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IRasPanelInfo
    {
        /// <summary>
        /// Uses the same latitude and longitude parameter names and types as
        /// IRasManager.PanelsAtPoint, passed as two raw doubles.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        bool PointInPanel([In] double dLatGeodeticDegrees, [In] double dLonDegrees);
    }

    [ComImport, TypeLibType(4304), Guid("CB25F690-7CB6-11E1-8889-0024E84637BE")]
    public interface IRouteCheck
    {
        /// <summary>
        /// Both distances are plain doubles, so the units in their names are not checked by the
        /// compiler. The result comes back as a BSTR converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Check([In, MarshalAs(UnmanagedType.Interface)] ENCX.GeoPoints GeoPoints, [In] ENCX.GeoLineType LineType, [In] double SafetyContourMetres, [In] double safetyDistanceMetres, [In, MarshalAs(UnmanagedType.Interface)] ENCX.S57Manager manager);
        /// <summary>
        /// Hidden address accessor at DispId 2, the last member declared in this interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
}
