/*
 * Wraps a creatable COM set of VPFFeatureType values. Add and Remove change its membership and
 * Contains tests it. Each takes the enum by value, so only its integer crosses the COM boundary
 * and the enum's numbering must match the native side.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ENCX
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CB25F69B-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VPFFeatureSetClass : IVPFFeatureSet, VPFFeatureSet
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] VPFFeatureType t);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] VPFFeatureType t);

        /// <summary>
        /// Default COM interop marshalling carries the bool result as a VARIANT_BOOL.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([In] VPFFeatureType t);

        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
}
