/*
 * Wraps a creatable COM object that declares only a hidden, restricted Address. Instances are the
 * items S57ProductAndUsagesClass.Add accepts through S57ProductAndUsage.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ENCX
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB25F600-7CB6-11E1-8889-0024E84637BE")]
    public class S57ProductAndUsageClass : IS57ProductAndUsage, S57ProductAndUsage
    {
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
}
