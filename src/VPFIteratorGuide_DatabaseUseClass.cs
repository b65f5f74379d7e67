/*
 * Wraps a COM object whose only member is GetEnumerator, so the only thing to do with it is
 * iterate; elements arrive as object and need casting.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace ENCX
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CB25F69D-7CB6-11E1-8889-0024E84637BE")]
    public class VPFIteratorGuide_DatabaseUseClass : IVPFIteratorGuide_DatabaseUse, VPFIteratorGuide_DatabaseUse, IEnumerable
    {
        /// <summary>
        /// The custom marshaler adapts the native IEnumVARIANT returned at DispId -4 into a .NET
        /// IEnumerator for foreach.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
    }
}
