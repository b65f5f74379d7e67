/*
 * Wraps a creatable COM collection of S57ObjectClass items. Add inserts an item, Remove takes an
 * int index, Clear empties the collection, and foreach walks it. Every member is extern, so the
 * items and their order live in the native object, not in managed fields.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace ENCX
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CB25F603-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class S57ObjectClassCollectionClass : IS57ObjectClassCollection, S57ObjectClassCollection, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM new-enum slot; the custom marshaler turns the returned IEnumVARIANT
        /// into an IEnumerator, which is what lets foreach run over the collection.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] S57ObjectClass ObjectClass);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int nIndex);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
}
