namespace ENCX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each shares its I-interface's GUID, and CoClass lets callers write
    /// `new S57Manager()`, which creates the named class.
    /// </summary>
    [ComImport, Guid("CB25F615-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(GeoPointClass))]
    public interface GeoPoint : IGeoPoint { }

    /// <summary>
    /// Each coclass interface carries its I-interface's IID, not the class id, so casting between
    /// the two names is one QueryInterface for the same IID.
    /// </summary>
    [ComImport, Guid("CB25F616-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(GeoPointsClass))]
    public interface GeoPoints : IGeoPoints { }

    [ComImport, Guid("CB25F619-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(GeoRectClass))]
    public interface GeoRect : IGeoRect { }

    [ComImport, Guid("CB25F686-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(GridDisplaySettingsClass))]
    public interface GridDisplaySettings : IGridDisplaySettings { }

    [ComImport, Guid("CB25F688-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(GridPenClass))]
    public interface GridPen : IGridPen { }

    [ComImport, Guid("CB25F623-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(HorizontalDatumClass))]
    public interface HorizontalDatum : IHorizontalDatum { }

    [ComImport, Guid("CB25F67F-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(HTMLGeneratorClass))]
    public interface HTMLGenerator : IHTMLGenerator { }

    [ComImport, Guid("CB25F620-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(PolyAreasClass))]
    public interface PolyAreas : IPolyAreas { }

    [ComImport, Guid("CB25F61F-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(PolyLinesClass))]
    public interface PolyLines : IPolyLines { }

    /// <summary>
    /// Inheriting the _Event interface lets `observer.OnChanged += h` compile on the coclass
    /// interface. The runtime serves it through the provider named in ComEventInterface.
    /// </summary>
    [ComImport, Guid("CB25F630-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(RasCatalogueObserverClass))]
    public interface RasCatalogueObserver : IRasCatalogueObserver, _IRasCatalogueObserverEvents_Event { }

    [ComImport, Guid("CB25F62B-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(RasChartPanelIdentifierClass))]
    public interface RasChartPanelIdentifier : IRasChartPanelIdentifier { }

    [ComImport, Guid("CB25F62C-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(RasChartPanelIdentifiersClass))]
    public interface RasChartPanelIdentifiers : IRasChartPanelIdentifiers { }

    [ComImport, Guid("CB25F624-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(RasChartsClass))]
    public interface RasCharts : IRasCharts { }

    [ComImport, Guid("CB25F633-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(RasDrawClass))]
    public interface RasDraw : IRasDraw { }

    [ComImport, Guid("CB25F62F-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(RasManagerClass))]
    public interface RasManager : IRasManager { }

    [ComImport, Guid("CB25F626-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(RasNoticeToMarinersNumberClass))]
    public interface RasNoticeToMarinersNumber : IRasNoticeToMarinersNumber { }

    [ComImport, Guid("CB25F628-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(RasNoticesToMarinersClass))]
    public interface RasNoticesToMariners : IRasNoticesToMariners { }

    [ComImport, Guid("CB25F629-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(RasPanelIdentifierClass))]
    public interface RasPanelIdentifier : IRasPanelIdentifier { }

    [ComImport, Guid("CB25F62A-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(RasPanelIdentifiersClass))]
    public interface RasPanelIdentifiers : IRasPanelIdentifiers { }

    [ComImport, Guid("CB25F62D-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(RasPanelInfoClass))]
    public interface RasPanelInfo : IRasPanelInfo { }

    [ComImport, Guid("CB25F632-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(RasPanelNotesClass))]
    public interface RasPanelNotes : IRasPanelNotes { }

    [ComImport, Guid("CB25F690-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(RouteCheckClass))]
    public interface RouteCheck : IRouteCheck { }

    [ComImport, Guid("CB25F634-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(S57AttributeClass))]
    public interface S57Attribute : IS57Attribute { }

    [ComImport, Guid("CB25F636-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(S57AttributeValuesClass))]
    public interface S57AttributeValues : IS57AttributeValues { }

    /// <summary>
    /// Same pattern as RasCatalogueObserver: OnChanged comes from the inherited
    /// _IS57CatalogueObserverEvents_Event.
    /// </summary>
    [ComImport, Guid("CB25F652-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(S57CatalogueObserverClass))]
    public interface S57CatalogueObserver : IS57CatalogueObserver, _IS57CatalogueObserverEvents_Event { }

    [ComImport, Guid("CB25F637-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(S57CellIdentifierClass))]
    public interface S57CellIdentifier : IS57CellIdentifier { }

    [ComImport, Guid("CB25F638-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(S57CellIdentifiersClass))]
    public interface S57CellIdentifiers : IS57CellIdentifiers { }

    /// <summary>
    /// `new S57Manager()` compiles to `new S57ManagerClass()` followed by a cast to this interface.
    /// </summary>
    [ComImport, Guid("CB25F639-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(S57ManagerClass))]
    public interface S57Manager : IS57Manager { }

    [ComImport, Guid("CB25F63A-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(S57ManagerInitialisationDataClass))]
    public interface S57ManagerInitialisationData : IS57ManagerInitialisationData { }

    [ComImport, Guid("CB25F63B-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(S57ObjectClassClass))]
    public interface S57ObjectClass : IS57ObjectClass { }

    [ComImport, Guid("CB25F63C-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(S57ObjectClassCollectionClass))]
    public interface S57ObjectClassCollection : IS57ObjectClassCollection { }

    [ComImport, Guid("CB25F63D-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(S57ProductAndUsageClass))]
    public interface S57ProductAndUsage : IS57ProductAndUsage { }

    [ComImport, Guid("CB25F63E-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(S57ProductAndUsagesClass))]
    public interface S57ProductAndUsages : IS57ProductAndUsages { }

    /// <summary>
    /// OnChanged is available here once Register has bound the observer to a VPFManager.
    /// </summary>
    [ComImport, Guid("CB25F6A2-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(VPFCatalogueObserverClass))]
    public interface VPFCatalogueObserver : IVPFCatalogueObserver, _IVPFCatalogueObserverEvents_Event { }

    [ComImport, Guid("CB25F694-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(VPFDisplaySettingsClass))]
    public interface VPFDisplaySettings : IVPFDisplaySettings { }

    [ComImport, Guid("CB25F69A-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(VPFFeatureSetClass))]
    public interface VPFFeatureSet : IVPFFeatureSet { }

    [ComImport, Guid("CB25F696-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(VPFIteratorGuideClass))]
    public interface VPFIteratorGuide : IVPFIteratorGuide { }

    [ComImport, Guid("CB25F69C-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(VPFIteratorGuide_DatabaseUseClass))]
    public interface VPFIteratorGuide_DatabaseUse : IVPFIteratorGuide_DatabaseUse { }

    [ComImport, Guid("CB25F69E-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(VPFIteratorGuide_LibraryUseClass))]
    public interface VPFIteratorGuide_LibraryUse : IVPFIteratorGuide_LibraryUse { }

    [ComImport, Guid("CB25F692-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(VPFManagerClass))]
    public interface VPFManager : IVPFManager { }

    [ComImport, Guid("CB25F684-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(WVSDisplaySettingsClass))]
    public interface WVSDisplaySettings : IWVSDisplaySettings { }

    /// <summary>
    /// The IID here ends in 613, while LibraryClass's class id ends in 609. The first goes to
    /// QueryInterface and the second to CoCreateInstance, so the two must not be swapped.
    /// </summary>
    [ComImport, Guid("CB25F613-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(LibraryClass))]
    public interface Library : ILibrary { }

    [ComImport, Guid("CB25F61B-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(PixelPointClass))]
    public interface PixelPoint : IPixelPoint { }

    [ComImport, Guid("CB25F61D-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(PixelRectClass))]
    public interface PixelRect : IPixelRect { }

    [ComImport, Guid("CB25F61A-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(GeoLineClass))]
    public interface GeoLine : IGeoLine { }

    [ComImport, Guid("CB25F617-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(GeoAreaClass))]
    public interface GeoArea : IGeoArea { }

    /// <summary>
    /// Besides the S-57 draw members, this interface carries OnDrawLayer from
    /// _IS57DrawEvents_Event.
    /// </summary>
    [ComImport, Guid("CB25F653-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(S57DrawClass))]
    public interface S57Draw : IS57Draw, _IS57DrawEvents_Event { }

    /// <summary>
    /// OnDongleChangeEvt comes from the inherited _IDongleObserverEvents_Event.
    /// </summary>
    [ComImport, Guid("CB25F612-7CB6-11E1-8889-0024E84637BE"), CoClass(typeof(DongleObserverClass))]
    public interface DongleObserver : IDongleObserver, _IDongleObserverEvents_Event { }

    /// <summary>
    /// Interfaces that the members above hand out or take, with no member called on them here.
    /// </summary>
    [ComImport, Guid("CB25F621-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface GeoPix : IGeoPix { }

    /// <summary>
    /// With no members, a cast to this type only asks the object for this IID. The reference is
    /// then handed on as is, for example to DongleObserverClass.Register.
    /// </summary>
    [ComImport, Guid("CB25F611-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface Dongle { }

    [ComImport, Guid("CB25F625-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface RasChartInfo { }

    /// <summary>
    /// Returned by IS57Manager.CellInfo; nothing is called on it here.
    /// </summary>
    [ComImport, Guid("CB25F635-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface S57CellInfo { }

    /// <summary>
    /// One identifier serves all seven feature queries on IS57Manager, from ObjectClass to
    /// FeatureInfoSounding.
    /// </summary>
    [ComImport, Guid("CB25F640-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface S57FeatureIdentifier { }

    [ComImport, Guid("CB25F641-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface S57FeatureGeometry { }

    [ComImport, Guid("CB25F642-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface S57FeatureInfo { }

    /// <summary>
    /// Each of these four is what one of FeatureInfoPoint, FeatureInfoLine, FeatureInfoArea and
    /// FeatureInfoSounding returns for a feature identifier.
    /// </summary>
    [ComImport, Guid("CB25F643-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface S57FeaturePoint { }

    [ComImport, Guid("CB25F644-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface S57FeatureLine { }

    [ComImport, Guid("CB25F645-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface S57FeatureArea { }

    [ComImport, Guid("CB25F646-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface S57FeatureSounding { }

    /// <summary>
    /// Carries S57Draw's IID, ending in 653, so both names ask for the same interface. With no
    /// members here, S57DrawClass exposes only its OnDrawLayer event.
    /// </summary>
    [ComImport, Guid("CB25F653-7CB6-11E1-8889-0024E84637BE"), TypeLibType(4304)]
    public interface IS57Draw { }

    /// <summary>
    /// How a line joins its two points: along a great circle or along a rhumb line.
    /// </summary>
    public enum GeoLineType
    {
        /// <summary>
        /// Values are 0 and 1 by declaration order and cross to the engine as those integers, so
        /// the order must stay as it is.
        /// </summary>
        GLT_GreatCircle,
        GLT_RhumbLine
    }
}
