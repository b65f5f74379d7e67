/*
 * Wraps a COM object without FCanCreate that foreach can walk, plus a hidden, restricted Address.
 * Items come from the native enumerator and are typed only as object.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace ENCX
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB25F697-7CB6-11E1-8889-0024E84637BE")]
    public class VPFIteratorGuideClass : IVPFIteratorGuide, VPFIteratorGuide, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM new-enum slot; EnumeratorToEnumVariantMarshaler turns the native
        /// IEnumVARIANT into an IEnumerator.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();

        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        [DispId(2)]
        public virtual extern uint Address();
    }
}
