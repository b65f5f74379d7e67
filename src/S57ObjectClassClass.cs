/*
 * Wraps a creatable COM object; the runtime forwards each extern call to the native object through
 * the IS57ObjectClass interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ENCX
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CB25F602-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class S57ObjectClassClass : IS57ObjectClass, S57ObjectClass
    {
        /// <summary>
        /// Passes the acronym string to the native object as an input-only BSTR.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Construct([In] [MarshalAs(UnmanagedType.BStr)] string Acronym);

        /// <summary>
        /// The S57Product value crosses as its underlying integer, so the numbers in that enum must
        /// match what the native side uses.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsInProduct([In] S57Product Product);

        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
}
