/*
 * Wraps a creatable COM object whose open path has the same shape as the S57 manager's. OpenVenc
 * takes a Library and a folder string, CloseVenc takes nothing, and RunInstallApplication takes a
 * path. VPFCatalogueObserverClass.Register receives this object through the VPFManager interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ENCX
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CB25F693-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VPFManagerClass : IVPFManager, VPFManager
    {
        /// <summary>
        /// Both arguments are input-only; the folder is passed as a BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenVenc([In] [MarshalAs(UnmanagedType.Interface)] Library EncXLibrary, [In] [MarshalAs(UnmanagedType.BStr)] string chartFolder);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseVenc();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunInstallApplication([In] [MarshalAs(UnmanagedType.BStr)] string pathToApplication);

        /// <summary>
        /// Hidden and restricted in the type library; its DispId of 141 sits far above the other
        /// members.
        /// </summary>
        [DispId(141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
}
