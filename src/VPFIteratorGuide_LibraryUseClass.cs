/*
 * Wraps a COM object with GetEnumerator as its single member; using it means running foreach and
 * casting each element from object.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace ENCX
{
    [ComImport]
    [Guid("CB25F69F-7CB6-11E1-8889-0024E84637BE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VPFIteratorGuide_LibraryUseClass : IVPFIteratorGuide_LibraryUse, VPFIteratorGuide_LibraryUse, IEnumerable
    {
        /// <summary>
        /// At DispId -4, EnumeratorToEnumVariantMarshaler converts the native IEnumVARIANT into an
        /// IEnumerator.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
    }
}
