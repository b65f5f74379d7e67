/*
 * Declares a hidden, IDispatch-only COM interface whose single method, OnChanged, is reached by
 * DispId 1 rather than by name.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ENCX
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("CB25F658-7CB6-11E1-8889-0024E84637BE")]
    public interface _IRasCatalogueObserverEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChanged();
    }
}
