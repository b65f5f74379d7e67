// Stand-in of the native engine's S-57 side: the SENC catalogue is a real folder of
// *.000 cell files; there is no chart database, renderer or feature store behind it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ENCX;

public class S57ManagerStandIn : Catalogue, S57Manager
{
    private readonly List<S57CellIdentifierStandIn> cells = new List<S57CellIdentifierStandIn>();
    private string wvs;

    protected override string Marker { get { return ".senc"; } }

    protected override void Read(string openFolder)
    {
        cells.Clear();
        if (openFolder != null)
            cells.AddRange(Directory.GetFiles(openFolder, "*.000").Select(f => new S57CellIdentifierStandIn(S57Product.PD_ENC, f)));
        if (openFolder != null && wvs != null)
            cells.AddRange((Directory.Exists(wvs) ? Directory.GetFiles(wvs) : new[] { wvs }).Select(f => new S57CellIdentifierStandIn(S57Product.PD_WVS, f)));
    }

    public void OpenSenc(ENCX.Library EncXLibrary, string sSencFolder)
    {
        wvs = null;
        Open(EncXLibrary, EngineStandIn.Need(sSencFolder, "folder"));
    }

    public void OpenSencAndWVS(ENCX.Library EncXLibrary, string sSencFolder, string sWVSFileOrFolder)
    {
        if (!File.Exists(sWVSFileOrFolder) && !Directory.Exists(sWVSFileOrFolder))
            throw EngineStandIn.Fail("No WVS file or folder at " + sWVSFileOrFolder);
        wvs = sWVSFileOrFolder;
        Open(EncXLibrary, EngineStandIn.Need(sSencFolder, "folder"));
    }

    /// <summary>The initialisation data has no settable member here, so it opens an empty catalogue.</summary>
    public void OpenSenc2(ENCX.Library EncXLibrary, S57ManagerInitialisationData p)
    {
        EngineStandIn.Need(p, "initialisation data");
        wvs = null;
        Open(EncXLibrary, null);
    }

    public void CloseSenc() { Close(); }

    public S57CellIdentifiers Cells(S57ProductAndUsages ProductAndUsages, GeoRect cr)
    {
        CheckOpen();
        var products = EngineStandIn.As<S57ProductAndUsagesStandIn>(ProductAndUsages, "filter").Items.Cast<S57ProductAndUsageStandIn>().Select(u => u.Product).ToList();
        var found = new S57CellIdentifiersStandIn();
        found.Items.AddRange(cells.Where(c => products.Contains(c.Product)).Select(c => new S57CellIdentifierStandIn { Product = c.Product, CellName = c.CellName }));
        return found;
    }

    public S57CellInfo CellInfo(S57CellIdentifier piCellID)
    {
        CheckOpen();
        var id = EngineStandIn.As<S57CellIdentifierStandIn>(piCellID, "cell identifier");
        var cell = cells.FirstOrDefault(c => c.Product == id.Product && c.CellName == id.CellName);
        if (cell == null)
            throw EngineStandIn.Fail("No cell " + id.CellName + " in the catalogue");
        return new S57CellInfoStandIn { Cell = cell };
    }

    /// <summary>No member of this surface hands out a feature identifier, so none is known.</summary>
    private T Feature<T>(S57FeatureIdentifier fid)
    {
        CheckOpen();
        EngineStandIn.Need(fid, "feature identifier");
        throw EngineStandIn.Fail("No such feature in the catalogue");
    }

    public S57ObjectClass ObjectClass(S57FeatureIdentifier fid) { return Feature<S57ObjectClass>(fid); }

    public S57FeatureGeometry Geometry(S57FeatureIdentifier pifid) { return Feature<S57FeatureGeometry>(pifid); }

    public S57FeatureInfo FeatureInfo(S57FeatureIdentifier pifid) { return Feature<S57FeatureInfo>(pifid); }

    public S57FeaturePoint FeatureInfoPoint(S57FeatureIdentifier pifid) { return Feature<S57FeaturePoint>(pifid); }

    public S57FeatureLine FeatureInfoLine(S57FeatureIdentifier pifid) { return Feature<S57FeatureLine>(pifid); }

    public S57FeatureArea FeatureInfoArea(S57FeatureIdentifier pifid) { return Feature<S57FeatureArea>(pifid); }

    public S57FeatureSounding FeatureInfoSounding(S57FeatureIdentifier pifid) { return Feature<S57FeatureSounding>(pifid); }

    public string UserPermit() { return DongleStandIn.Device.UserPermit(); }

    public bool IsValidSencFolder(string sPath) { return IsValidFolder(sPath); }

    public void CreateSencFolder(string sPath) { CreateFolder(sPath); }
}

public class S57ManagerInitialisationDataStandIn : StandIn, S57ManagerInitialisationData { }

public class S57CellInfoStandIn : StandIn, S57CellInfo
{
    internal S57CellIdentifierStandIn Cell;
}

public class S57CellIdentifierStandIn : StandIn, S57CellIdentifier
{
    internal S57Product Product;
    internal string CellName;

    public S57CellIdentifierStandIn() { }

    internal S57CellIdentifierStandIn(S57Product product, string file)
    {
        Product = product;
        CellName = Path.GetFileNameWithoutExtension(file);
    }

    public void Construct(S57Product Product, string CellName)
    {
        if (string.IsNullOrEmpty(CellName))
            throw EngineStandIn.Fail("Empty cell name", EngineStandIn.E_INVALIDARG);
        this.Product = Product;
        this.CellName = CellName;
    }
}

public class S57CellIdentifiersStandIn : ListStandIn<S57CellIdentifier>, S57CellIdentifiers { }

public class S57ProductAndUsageStandIn : StandIn, S57ProductAndUsage
{
    internal S57Product Product = S57Product.PD_ENC;
}

/// <summary>A filter of products; the default set holds each product that the catalogue can hold.</summary>
public class S57ProductAndUsagesStandIn : ListStandIn<S57ProductAndUsage>, S57ProductAndUsages
{
    public S57ProductAndUsagesStandIn() { RestoreDefault(); }

    public void RestoreDefault()
    {
        Clear();
        foreach (var product in new[] { S57Product.PD_ENC, S57Product.PD_WVS })
            Add(new S57ProductAndUsageStandIn { Product = product });
    }
}

/// <summary>An object class of the S-57 object catalogue, whose acronyms S57ObjectClasses.txt lists.</summary>
public class S57ObjectClassStandIn : StandIn, S57ObjectClass
{
    private static readonly HashSet<string> Acronyms = new HashSet<string>(new StreamReader(typeof(S57ObjectClassStandIn).Assembly.GetManifestResourceStream("S57ObjectClasses.txt")).ReadToEnd().Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
    private string acronym;

    /// <summary>The products that carry S-57 object classes and attributes.</summary>
    internal static bool CarriesS57Classes(S57Product product)
    {
        return product == S57Product.PD_ENC || product == S57Product.PD_IENC || product == S57Product.PD_PENC || product == S57Product.PD_BENC;
    }

    public void Construct(string Acronym)
    {
        if (Acronym == null || !Acronyms.Contains(Acronym))
            throw EngineStandIn.Fail("Not an S-57 object class: " + Acronym, EngineStandIn.E_INVALIDARG);
        acronym = Acronym;
    }

    public bool IsInProduct(S57Product Product)
    {
        if (acronym == null)
            throw EngineStandIn.Fail("Construct has not been called");
        return CarriesS57Classes(Product);
    }
}

public class S57ObjectClassCollectionStandIn : ListStandIn<S57ObjectClass>, S57ObjectClassCollection { }

public class S57AttributeStandIn : StandIn, S57Attribute
{
    internal string Acronym;

    public bool IsInProduct(S57Product Product) { return Acronym != null && S57ObjectClassStandIn.CarriesS57Classes(Product); }
}

public class S57AttributeValuesStandIn : ListStandIn<object>, S57AttributeValues { }

public class S57CatalogueObserverStandIn : Observer, IS57CatalogueObserver
{
    public S57CatalogueObserverStandIn() : base(typeof(_IS57CatalogueObserverEvents)) { }

    public void Register(S57Manager s57Mgr) { Watch(s57Mgr); }

    internal override void Changed() { Sinks<_IS57CatalogueObserverEvents>().ForEach(s => s.OnChanged()); }
}

/// <summary>Measures each leg of a route; there are no depths here to check it against.</summary>
public class RouteCheckStandIn : StandIn, RouteCheck
{
    public string Check(GeoPoints GeoPoints, GeoLineType LineType, double SafetyContourMetres, double safetyDistanceMetres, S57Manager manager)
    {
        EngineStandIn.As<S57ManagerStandIn>(manager, "manager").CheckOpen();
        var points = EngineStandIn.As<GeoPointsStandIn>(GeoPoints, "route").Items.Cast<GeoPointStandIn>().ToList();
        if (points.Count < 2)
            throw EngineStandIn.Fail("A route needs two points or more", EngineStandIn.E_INVALIDARG);
        if (SafetyContourMetres < 0 || safetyDistanceMetres < 0)
            throw EngineStandIn.Fail("Negative safety value", EngineStandIn.E_INVALIDARG);
        return string.Join("\n", points.Skip(1).Select((p, i) => string.Format(CultureInfo.InvariantCulture, "Leg {0}: {1:F1} m", i + 1, Geodesy.Distance(LineType, points[i], p))));
    }
}

/// <summary>The report page of the features loaded at a point of a draw object.</summary>
public class HTMLGeneratorStandIn : StandIn, HTMLGenerator
{
    private List<string> features = new List<string>();

    public void S57PropertiesAtPoint(S57Draw S57Draw, PixelPoint pixelPt)
    {
        EngineStandIn.Need(pixelPt, "pixel point");
        features = new List<string>(EngineStandIn.As<S57DrawStandIn>(S57Draw, "draw").Features);
    }

    public HTMLAction ProcessEvent(string sEvent)
    {
        switch (sEvent)
        {
            case "back": return HTMLAction.SHA_GoBack;
            case "forward": return HTMLAction.SHA_GoForward;
            case "home": return HTMLAction.SHA_GoHome;
        }
        return sEvent != null && sEvent.Contains("://") ? HTMLAction.SHA_MightBeUrl : HTMLAction.SHA_DoNothing;
    }

    public string HTML(string sUrl)
    {
        if (string.IsNullOrEmpty(sUrl))
            throw EngineStandIn.Fail("Empty url", EngineStandIn.E_INVALIDARG);
        if (sUrl != "home")
            throw EngineStandIn.Fail("No page " + sUrl);
        var list = features.Count == 0 ? "<p>No features at this point.</p>" : "<ul>" + string.Concat(features.Select(f => "<li>" + f + "</li>")) + "</ul>";
        return "<html><body><h1>Features</h1>" + list + "</body></html>";
    }
}

/// <summary>
/// A plain stand-in of the S-57 renderer: it holds no chart, and its Draw only raises OnDrawLayer
/// before and after the layer, as the engine does around each layer it draws.
/// </summary>
public class S57DrawStandIn : EventSource, S57Draw
{
    internal readonly List<string> Features = new List<string>();

    /// <summary>For a caller that holds this object itself rather than through COM.</summary>
    public event _IS57DrawEvents_OnDrawLayerEventHandler OnDrawLayer;

    public S57DrawStandIn() : base(typeof(_IS57DrawEvents)) { }

    public void Draw(int hDC, byte layer)
    {
        var entry = new S57ProductAndUsageStandIn();
        foreach (var action in new[] { S57CallBackDrawAction.CB_BeforeS57Layer, S57CallBackDrawAction.CB_AfterS57Layer })
        {
            Sinks<_IS57DrawEvents>().ForEach(s => s.OnDrawLayer(hDC, action, entry, layer));
            if (OnDrawLayer != null)
                OnDrawLayer(hDC, action, entry, layer);
        }
    }
}
