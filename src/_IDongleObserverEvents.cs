/*
 * Declares an IDispatch-only COM interface, hidden in the type library, with one method at DispId
 * 1; dispatch calls match it by that number.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ENCX
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [Guid("CB25F654-7CB6-11E1-8889-0024E84637BE")]
    public interface _IDongleObserverEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDongleChangeEvt();
    }
}
