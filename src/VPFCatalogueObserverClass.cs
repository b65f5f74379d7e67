/*
 * Wraps a creatable COM object that Register attaches to a VPFManager and Unregister detaches.
 * Changes are reported through the OnChanged event, which the runtime wires to the COM source
 * interface named in ComSourceInterfaces.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ENCX
{
    [ComImport, ComSourceInterfaces("ENCX._IVPFCatalogueObserverEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CB25F6A3-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VPFCatalogueObserverClass : IVPFCatalogueObserver, VPFCatalogueObserver, _IVPFCatalogueObserverEvents_Event
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Register([In] [MarshalAs(UnmanagedType.Interface)] VPFManager vpfMgr);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unregister();

        /// <summary>
        /// An extern event, so the runtime supplies add and remove; handlers run when the native
        /// object raises the matching method on the events interface.
        /// </summary>
        public virtual extern event _IVPFCatalogueObserverEvents_OnChangedEventHandler OnChanged;
    }
}
