using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ENCX
{
    /// <summary>
    /// The library object that the managers take. Construct checks the OEM key before the
    /// managers can use it; DoIdle hands on the engine's queued notifications.
    /// </summary>
    [Guid("CB25F609-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class LibraryClass : ILibrary, Library
    {
        /// <summary>
        /// ComImport with FCanCreate means `new LibraryClass()` asks COM to create the object by
        /// this class's Guid. Each bodiless extern member with InternalCall and
        /// MethodCodeType.Runtime is forwarded by the runtime to the ILibrary method it implements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Construct([In, MarshalAs(UnmanagedType.BStr)] string OEMKey, [In, MarshalAs(UnmanagedType.BStr)] string DFSFileName);
        /// <summary>
        /// The bool result crosses as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern bool DoIdle();
        /// <summary>
        /// Hidden and restricted, like the interfaces' Address members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    [Guid("CB25F606-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class PixelPointClass : IPixelPoint, PixelPoint
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    [Guid("CB25F608-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class PixelRectClass : IPixelRect, PixelRect
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    /// <summary>
    /// A line between two geographic points, joined as the GeoLineType given to
    /// CreateFromBearingAndLength says.
    /// </summary>
    [Guid("CB25F605-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class GeoLineClass : IGeoLine, GeoLine
    {
        /// <summary>
        /// Latitude comes first, then longitude, both in degrees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void SetPoint1([In] double LatGeodeticDegrees, [In] double LonDegrees);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void SetPoint2([In] double LatGeodeticDegrees, [In] double LonDegrees);
        /// <summary>
        /// The line type chooses the path from start: a great circle or a rhumb line,
        /// lengthInMeters metres along the bearing. GeoLineType crosses as 0 or 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void CreateFromBearingAndLength([In] GeoLineType LineType, [In, MarshalAs(UnmanagedType.Interface)] GeoPoint start, [In] double bearing, [In] double lengthInMeters);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    [Guid("CB25F604-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class GeoAreaClass : IGeoArea, GeoArea
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("ENCX.ULONG_PTR")]
        public virtual extern uint Address();
    }

    /// <summary>
    /// S-57 drawing object; the engine raises OnDrawLayer on it around each layer it draws.
    /// </summary>
    [Guid("CB25F60B-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ENCX._IS57DrawEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class S57DrawClass : IS57Draw, S57Draw, _IS57DrawEvents_Event
    {
        /// <summary>
        /// An extern event on a ComImport class. The runtime implements add and remove through the
        /// provider named on _IS57DrawEvents_Event. The ComSourceInterfaces string lists source
        /// interfaces separated by \0 and ends in \0\0; here it lists one.
        /// </summary>
        public virtual extern event _IS57DrawEvents_OnDrawLayerEventHandler OnDrawLayer;
    }

    /// <summary>
    /// Watches a dongle; OnDongleChangeEvt is raised when it is plugged in or taken out.
    /// </summary>
    [Guid("CB25F60A-7CB6-11E1-8889-0024E84637BE"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ENCX._IDongleObserverEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class DongleObserverClass : IDongleObserver, DongleObserver, _IDongleObserverEvents_Event
    {
        /// <summary>
        /// Takes the dongle to watch. Unregister stops the watch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Register([MarshalAs(UnmanagedType.Interface)] Dongle Dongle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Unregister();
        public virtual extern event _IDongleObserverEvents_OnDongleChangeEvtEventHandler OnDongleChangeEvt;
    }
}
