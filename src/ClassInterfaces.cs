namespace ENCX
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// The I-interfaces of the S-57 and VPF classes. Each lists its class's members in the class's
    /// order, with the same DispIds and attributes, because vtable calls are bound by position.
    /// </summary>
    [ComImport, Guid("CB25F639-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IS57Manager
    {
        /// <summary>
        /// Members of a ComImport interface have no body. InternalCall lets the runtime route each
        /// call to the COM vtable slot that matches the member's place in this list, so moving a
        /// member calls a different native method.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenSenc([In, MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [In, MarshalAs(UnmanagedType.BStr)] string sSencFolder);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseSenc();
        /// <summary>
        /// Both arguments are engine objects passed as interfaces. The result is a collection that
        /// foreach can walk through its DispId -4 enumerator.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57CellIdentifiers Cells([In, MarshalAs(UnmanagedType.Interface)] S57ProductAndUsages ProductAndUsages, [In, MarshalAs(UnmanagedType.Interface)] GeoRect cr);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57CellInfo CellInfo([In, MarshalAs(UnmanagedType.Interface)] S57CellIdentifier piCellID);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57ObjectClass ObjectClass([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier fid);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        S57FeatureGeometry Geometry([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57FeatureInfo FeatureInfo([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57FeaturePoint FeatureInfoPoint([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57FeatureLine FeatureInfoLine([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57FeatureArea FeatureInfoArea([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        S57FeatureSounding FeatureInfoSounding([In, MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        void RunInstallApplication([In, MarshalAs(UnmanagedType.BStr)] string pathToApplication);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenSenc2([In, MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [In, MarshalAs(UnmanagedType.Interface)] S57ManagerInitialisationData p);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenSencAndWVS([In, MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [In, MarshalAs(UnmanagedType.BStr)] string sSencFolder, [In, MarshalAs(UnmanagedType.BStr)] string sWVSFileOrFolder);
        /// <summary>
        /// FRestricted hides this member from macro and scripting callers, but it stays callable
        /// from C#. The returned BSTR is copied into a string and then freed by the marshaler.
        /// </summary>
        [DispId(23), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UserPermit();
        /// <summary>
        /// With no MarshalAs, a bool in a COM interface marshals as VARIANT_BOOL, where true is -1
        /// and false is 0.
        /// </summary>
        [DispId(24), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsValidSencFolder([In, MarshalAs(UnmanagedType.BStr)] string sPath);
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateSencFolder([In, MarshalAs(UnmanagedType.BStr)] string sPath);
        /// <summary>
        /// Hidden and restricted, so object browsers and scripts do not show it. ComAliasName only
        /// records the type library's name ULONG_PTR for this type and does not change how the
        /// value is marshaled.
        /// </summary>
        [DispId(28), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    /// <summary>
    /// TypeLibType 4304 is FDispatchable 4096 + FNonExtensible 128 + FDual 64 + FHidden 16. That
    /// makes each of these a hidden dual interface, reachable through the vtable or through
    /// IDispatch by DispId.
    /// </summary>
    [ComImport, Guid("CB25F63A-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IS57ManagerInitialisationData
    {
        /// <summary>
        /// Address is the only member callable through this interface. OpenSenc2 takes the object
        /// as a whole.
        /// </summary>
        [DispId(6), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F63B-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IS57ObjectClass
    {
        /// <summary>
        /// The acronym crosses as a BSTR, and a null string is sent as a null BSTR.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Construct([In, MarshalAs(UnmanagedType.BStr)] string Acronym);
        /// <summary>
        /// S57Product crosses by value as its numeric value, so that numbering must agree with the
        /// engine's.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsInProduct([In] S57Product Product);
        [DispId(6), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F63C-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IS57ObjectClassCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The engine hands back an IEnumVARIANT, and
        /// EnumeratorToEnumVariantMarshaler wraps it as an IEnumerator so foreach works. `new`
        /// makes calls through this interface type reach this marshaled member rather than the
        /// inherited IEnumerable one.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] S57ObjectClass ObjectClass);
        /// <summary>
        /// Removes by position, not by item.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int nIndex);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(5), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F63D-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IS57ProductAndUsage
    {
        [DispId(3), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F63E-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IS57ProductAndUsages : IEnumerable
    {
        /// <summary>
        /// The same DISPID_NEWENUM enumerator as in IS57ObjectClassCollection.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] S57ProductAndUsage ProductAndUsage);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int nIndex);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(5), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
        /// <summary>
        /// Declared after Address because its slot follows Address's. Moving it up would shift
        /// Address to another slot.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void RestoreDefault();
    }

    [ComImport, Guid("CB25F637-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IS57CellIdentifier
    {
        /// <summary>
        /// The cell is named by product and cell name, both passed by value.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Construct([In] S57Product Product, [In, MarshalAs(UnmanagedType.BStr)] string CellName);
        [DispId(4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F638-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IS57CellIdentifiers : IEnumerable
    {
        /// <summary>
        /// The same DISPID_NEWENUM enumerator as in IS57ObjectClassCollection.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] S57CellIdentifier cellId);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int nIndex);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(5), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F6A2-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IVPFCatalogueObserver
    {
        /// <summary>
        /// Binds the observer to one VPF manager. OnChanged is raised through
        /// _IVPFCatalogueObserverEvents_Event on the VPFCatalogueObserver coclass interface.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Register([In, MarshalAs(UnmanagedType.Interface)] VPFManager vpfMgr);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Unregister();
    }

    [ComImport, Guid("CB25F694-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IVPFDisplaySettings
    {
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VPFDisplaySettings Copy();
        [DispId(41), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F69A-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IVPFFeatureSet
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] VPFFeatureType t);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] VPFFeatureType t);
        /// <summary>
        /// Returns a VARIANT_BOOL, as IsValidSencFolder does.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        bool Contains([In] VPFFeatureType t);
        [DispId(4), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F696-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IVPFIteratorGuide : IEnumerable
    {
        /// <summary>
        /// Unlike the two _Use guides, this guide also exposes Address after its enumerator.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(2), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F69C-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IVPFIteratorGuide_DatabaseUse : IEnumerable
    {
        /// <summary>
        /// Enumeration is the only member, so foreach is the only use through this interface.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("CB25F69E-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IVPFIteratorGuide_LibraryUse : IEnumerable
    {
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("CB25F692-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IVPFManager
    {
        /// <summary>
        /// Takes the same Library object as the S-57 manager's OpenSenc.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenVenc([In, MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [In, MarshalAs(UnmanagedType.BStr)] string chartFolder);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseVenc();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void RunInstallApplication([In, MarshalAs(UnmanagedType.BStr)] string pathToApplication);
        /// <summary>
        /// Late-bound callers reach Address by DispId 141. Vtable callers reach it by its fourth
        /// place in this list.
        /// </summary>
        [DispId(141), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }

    [ComImport, Guid("CB25F684-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IWVSDisplaySettings
    {
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WVSDisplaySettings Copy();
        [DispId(15), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        uint Address();
    }
}
