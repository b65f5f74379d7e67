/*
 * Wraps a COM settings object without the FCanCreate flag. It offers two ways to duplicate itself:
 * Copy at DispId 10 returns the typed WVSDisplaySettings interface, and Clone serves ICloneable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ENCX
{
    [ComImport]
    [Guid("CB25F685-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WVSDisplaySettingsClass : IWVSDisplaySettings, WVSDisplaySettings, ICloneable
    {
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WVSDisplaySettings Copy();

        [DispId(15)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();

        /// <summary>
        /// Has no DispId; the result is marshalled from a VARIANT into object, so callers must cast
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Clone();
    }
}
