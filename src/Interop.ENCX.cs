namespace ENCX
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 4304 combines the hidden, dual, dispatchable and nonextensible flags. The interface can
    /// therefore be called both through its vtable and by DispId, and the DispIds must stay aligned
    /// with the type library.
    /// </summary>
    [ComImport, Guid("CB25F615-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IGeoPoint
    {
        /// <summary>
        /// Parses a text position into this point. Input that cannot be parsed is reported as a
        /// failed HRESULT, which the interop layer raises as a COMException.
        /// </summary>
        [DispId(5)]
        void ParseLatLon([In, MarshalAs(UnmanagedType.BStr)] string newVal);
        /// <summary>
        /// Its TypeLibFunc flags mark this member as restricted and hidden, so scripting clients do not
        /// see it. The value is a native pointer typed ULONG_PTR, returned here as a 32-bit uint,
        /// so it only carries the whole address in a 32-bit process.
        /// </summary>
        [DispId(6), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GeoPoint Copy();
        [DispId(8)]
        void ParseUTM([In, MarshalAs(UnmanagedType.BStr)] string newVal);
        [DispId(9)]
        void ParseMGRS([In, MarshalAs(UnmanagedType.BStr)] string newVal);
    }

    [ComImport, Guid("CB25F616-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IGeoPoints : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, which is what makes foreach over the collection work.
        /// The "new" keyword hides IEnumerable.GetEnumerator so that this dispatch slot is the one
        /// called.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] GeoPoint GeoPoint);
        /// <summary>
        /// nIndex is passed straight through to the native side. Whether the index starts at zero
        /// or one, and how an out-of-range index is handled, is decided there, not here.
        /// </summary>
        [DispId(3)]
        void Remove([In] int nIndex);
        [DispId(4)]
        void Clear();
        /// <summary>
        /// Adds a point directly from latitude and longitude in degrees, without creating a
        /// GeoPoint object first.
        /// </summary>
        [DispId(5)]
        void AddLatLon([In] double Lat, [In] double Lon);
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GeoPoints Copy();
        [DispId(7), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
    
    [ComImport, Guid("CB25F622-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IGeoPixCollection : IEnumerable
    {
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport, TypeLibType(4304), Guid("CB25F612-7CB6-11E1-8889-0024E84637BE")]
    public interface IDongleObserver
    {
        [DispId(1)]
        void Register([MarshalAs(UnmanagedType.Interface)] Dongle Dongle);
        [DispId(2)]
        void Unregister();
    }

    [ComImport, Guid("CB25F614-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IDisplayPalette
    {
        [DispId(4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, TypeLibType(4304), Guid("CB25F617-7CB6-11E1-8889-0024E84637BE")]
    public interface IGeoArea
    {
        [DispId(6), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, TypeLibType(4304), Guid("CB25F61A-7CB6-11E1-8889-0024E84637BE")]
    public interface IGeoLine
    {
        [DispId(4)]
        void SetPoint1([In] double LatGeodeticDegrees, [In] double LonDegrees);
        [DispId(5)]
        void SetPoint2([In] double LatGeodeticDegrees, [In] double LonDegrees);
        /// <summary>
        /// The bearing and length are measured from start. LineType selects the kind of line the
        /// native engine uses to compute the second point.
        /// </summary>
        [DispId(7)]
        void CreateFromBearingAndLength([In] GeoLineType LineType, [In, MarshalAs(UnmanagedType.Interface)] GeoPoint start, [In] double bearing, [In] double lengthInMeters);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(10)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F621-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IGeoPix
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GeoPoint GeoPointFromPixelPoint([In, MarshalAs(UnmanagedType.Interface)] PixelPoint pixelPt);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GeoRect ExtentFromRect([In, MarshalAs(UnmanagedType.Interface)] PixelRect rect);
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PixelPoint Point([In, MarshalAs(UnmanagedType.Interface)] GeoPoint geoPt);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PixelPoint PointEx([In, MarshalAs(UnmanagedType.Interface)] GeoPoint geoPt, [In] double brgGeo, out double brgPixel, out double distOnePixel);
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PolyLines Line([In, MarshalAs(UnmanagedType.Interface)] GeoLine GeoLine);
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PolyAreas Area([In, MarshalAs(UnmanagedType.Interface)] GeoArea GeoArea);
        /// <summary>
        /// The region is returned as an OLE_HANDLE, which is a 32-bit GDI handle. The caller owns
        /// the returned handle.
        /// </summary>
        [DispId(11)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int ClipRegionDevicePoints([In, MarshalAs(UnmanagedType.Interface)] PixelRect rect, [ComAliasName("stdole.OLE_HANDLE"), In] int lHDC);
        [DispId(12)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int ClipRegionLogicalPoints([In, MarshalAs(UnmanagedType.Interface)] PixelRect rect);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(14)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F619-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IGeoRect
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(6)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, TypeLibType(4304), Guid("CB25F686-7CB6-11E1-8889-0024E84637BE")]
    public interface IGridDisplaySettings
    {
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GridDisplaySettings Copy();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(8)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F688-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IGridPen
    {
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GridPen Copy();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(6)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, TypeLibType(4304), Guid("CB25F67F-7CB6-11E1-8889-0024E84637BE")]
    public interface IHTMLGenerator
    {
        /// <summary>
        /// Loads the properties of the chart features at this pixel position into the generator.
        /// HTML can then render them.
        /// </summary>
        [DispId(1)]
        void S57PropertiesAtPoint([In, MarshalAs(UnmanagedType.Interface)] S57Draw S57Draw, [In, MarshalAs(UnmanagedType.Interface)] PixelPoint pixelPt);
        /// <summary>
        /// The returned HTMLAction tells the host what navigation step to take after the event is
        /// handled.
        /// </summary>
        [DispId(2)]
        HTMLAction ProcessEvent([In, MarshalAs(UnmanagedType.BStr)] string sEvent);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HTML([In, MarshalAs(UnmanagedType.BStr)] string sUrl);
    }

    /// <summary>
    /// This is the coclass wrapper. Its extern members are filled in by the runtime through COM.
    /// The order of members and their DispIds must match IGeoPoints, because vtable calls are bound
    /// by position.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("CB25F5F8-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None)]
    public class GeoPointsClass : IGeoPoints, GeoPoints, ICloneable, IEnumerable
    {
        /// <summary>
        /// This must carry the same DispId -4 and marshaler as the interface, or enumeration
        /// through the class would not bind to the native enumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] GeoPoint GeoPoint);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Clear();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddLatLon([In] double Lat, [In] double Lon);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GeoPoints Copy();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
        /// <summary>
        /// Clone has no DispId and no COM signature of its own. The runtime routes it through
        /// ICloneable, and it returns a VARIANT that is marshaled as object, so callers must cast
        /// the result back to GeoPoints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Clone();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("CB25F5FA-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None)]
    public class GeoRectClass : IGeoRect, GeoRect
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    [ComImport, Guid("CB25F687-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None)]
    public class GridDisplaySettingsClass : IGridDisplaySettings, GridDisplaySettings, ICloneable
    {
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GridDisplaySettings Copy();
        [DispId(8), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Clone();
    }

    [ComImport, Guid("CB25F5F7-7CB6-11E1-8889-0024E84637BE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GeoPointClass : IGeoPoint, GeoPoint, ICloneable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void ParseLatLon([In, MarshalAs(UnmanagedType.BStr)] string newVal);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(6)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GeoPoint Copy();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void ParseUTM([In, MarshalAs(UnmanagedType.BStr)] string newVal);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ParseMGRS([In, MarshalAs(UnmanagedType.BStr)] string newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Clone();
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("CB25F65E-7CB6-11E1-8889-0024E84637BE")]
    public class HorizontalDatumClass : IHorizontalDatum, HorizontalDatum
    {
        /// <summary>
        /// Returns a bool success flag instead of raising an error. The out values should only be
        /// read when the call returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern bool LocalToWGS84(out double LatWGS84, out double LonWGS84, [In] double LatLocal, [In] double LonLocal);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool WGS84ToLocal(out double LatLocal, out double LonLocal, [In] double LatWGS84, [In] double LonWGS84);
    }

    [ComImport, Guid("CB25F689-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None)]
    public class GridPenClass : IGridPen, GridPen, ICloneable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GridPen Copy();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Clone();
    }

    [ComImport, Guid("CB25F680-7CB6-11E1-8889-0024E84637BE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class HTMLGeneratorClass : IHTMLGenerator, HTMLGenerator
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void S57PropertiesAtPoint([In, MarshalAs(UnmanagedType.Interface)] S57Draw S57Draw, [In, MarshalAs(UnmanagedType.Interface)] PixelPoint pixelPt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern HTMLAction ProcessEvent([In, MarshalAs(UnmanagedType.BStr)] string sEvent);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HTML([In, MarshalAs(UnmanagedType.BStr)] string sUrl);
    }

    /// <summary>
    /// These values are defined out of numeric order. Each one must keep its number because it is
    /// the value the native engine returns. SHA_MightBeUrl means the event string may itself be a
    /// link.
    /// </summary>
    public enum HTMLAction
    {
        SHA_DoNothing = 0,
        SHA_GoBack = 3,
        SHA_GoForward = 4,
        SHA_GoHome = 2,
        SHA_MightBeUrl = 1,
        SHA_UpdatePages = 5,
        SHA_UpdatePagesAndGoHome = 7,
        SHA_UpdatePagesAndReloadCurrentPage = 6
    }
}
