/*
 * Wraps a creatable COM collection of S57ProductAndUsage items, which S57ManagerClass.Cells takes
 * as its filter. It has Add, Remove by int index, Clear and foreach, like the object-class
 * collection, plus RestoreDefault. All members are extern, so the contents live in the native
 * object.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace ENCX
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CB25F601-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class S57ProductAndUsagesClass : IS57ProductAndUsages, S57ProductAndUsages, IEnumerable
    {
        /// <summary>
        /// DispId -4 marks the COM enumerator, and the custom marshaler adapts it to IEnumerator so
        /// that foreach works.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] S57ProductAndUsage ProductAndUsage);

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

        /// <summary>
        /// Takes no argument and returns nothing; the native object alone decides what the
        /// collection holds afterwards.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreDefault();
    }
}
