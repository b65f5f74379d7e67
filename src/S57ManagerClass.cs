/*
 * Wraps a COM object for .NET. Every member is an extern InternalCall, so the runtime forwards
 * each call to the native object through IS57Manager and marshals the arguments: strings as BSTRs
 * and objects as COM interface pointers. There are three ways to open it, and each takes a Library
 * plus either a folder string, an S57ManagerInitialisationData object, or two path strings;
 * CloseSenc takes nothing. The query methods take and return other interop types from this
 * namespace. The FeatureInfo family all share the S57FeatureIdentifier input and differ only in
 * the interface they return.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ENCX
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CB25F607-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class S57ManagerClass : IS57Manager, S57Manager
    {
        /// <summary>
        /// Passes the Library interface pointer and a folder path as a BSTR; [In] means nothing is
        /// copied back to the caller.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenSenc([In] [MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [In] [MarshalAs(UnmanagedType.BStr)] string sSencFolder);

        /// <summary>
        /// The DispId values are not contiguous (3 jumps to 7 below), so a new member cannot be
        /// numbered by its position in this class.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseSenc();

        /// <summary>
        /// Narrows the result by two arguments, a product-and-usage collection and a GeoRect; the
        /// returned COM interface arrives wrapped as S57CellIdentifiers.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57CellIdentifiers Cells([In] [MarshalAs(UnmanagedType.Interface)] S57ProductAndUsages ProductAndUsages, [In] [MarshalAs(UnmanagedType.Interface)] GeoRect cr);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57CellInfo CellInfo([In] [MarshalAs(UnmanagedType.Interface)] S57CellIdentifier piCellID);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57ObjectClass ObjectClass([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier fid);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern S57FeatureGeometry Geometry([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);

        /// <summary>
        /// This method and the four FeatureInfo* methods below take the same identifier type;
        /// choose the one whose return interface matches the geometry kind you need.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57FeatureInfo FeatureInfo([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57FeaturePoint FeatureInfoPoint([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57FeatureLine FeatureInfoLine([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57FeatureArea FeatureInfoArea([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern S57FeatureSounding FeatureInfoSounding([In] [MarshalAs(UnmanagedType.Interface)] S57FeatureIdentifier pifid);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunInstallApplication([In] [MarshalAs(UnmanagedType.BStr)] string pathToApplication);

        /// <summary>
        /// Like OpenSenc, but the settings arrive as one S57ManagerInitialisationData interface
        /// pointer instead of a folder string.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenSenc2([In] [MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [In] [MarshalAs(UnmanagedType.Interface)] S57ManagerInitialisationData p);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenSencAndWVS([In] [MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [In] [MarshalAs(UnmanagedType.BStr)] string sSencFolder, [In] [MarshalAs(UnmanagedType.BStr)] string sWVSFileOrFolder);

        /// <summary>
        /// FRestricted tells type-library clients such as scripting hosts not to expose it, but
        /// .NET callers of this class can still invoke it.
        /// </summary>
        [DispId(23)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string UserPermit();

        /// <summary>
        /// Default COM interop marshalling carries this bool across the boundary as a VARIANT_BOOL.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsValidSencFolder([In] [MarshalAs(UnmanagedType.BStr)] string sPath);

        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateSencFolder([In] [MarshalAs(UnmanagedType.BStr)] string sPath);

        /// <summary>
        /// Hidden and restricted in the type library; ComAliasName keeps the library's ULONG_PTR
        /// name, while the managed return type is uint.
        /// </summary>
        [DispId(28)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
}
