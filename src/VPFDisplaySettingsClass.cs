/*
 * Wraps a COM settings object that carries no FCanCreate flag, unlike the manager classes. It can
 * duplicate itself in two ways: Copy returns the typed VPFDisplaySettings interface, and Clone
 * serves ICloneable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ENCX
{
    [ComImport]
    [Guid("CB25F695-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VPFDisplaySettingsClass : IVPFDisplaySettings, VPFDisplaySettings, ICloneable
    {
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VPFDisplaySettings Copy();

        [DispId(41)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();

        /// <summary>
        /// Has no DispId; the result is marshalled from a VARIANT and arrives as object, so callers
        /// must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Clone();
    }
}
