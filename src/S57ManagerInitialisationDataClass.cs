/*
 * Wraps a creatable COM object that declares only a hidden, restricted Address member. OpenSenc2
 * on the manager accepts instances of it through the S57ManagerInitialisationData interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ENCX
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB25F60F-7CB6-11E1-8889-0024E84637BE")]
    public class S57ManagerInitialisationDataClass : IS57ManagerInitialisationData, S57ManagerInitialisationData
    {
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }
}
