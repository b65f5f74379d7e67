using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ENCX;
using Xunit;

public class S57Tests
{
    static S57Tests() { EngineStandIn.Register(); }

    internal static string NewFolder()
    {
        // A new GUID-named folder for each call keeps tests from sharing files.
        var path = Path.Combine(Path.GetTempPath(), "encx-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(path);
        return path;
    }

    /// <summary>An executable script that runs the given shell line with the folder as $1.</summary>
    internal static string Script(string line)
    {
        var path = Path.Combine(NewFolder(), "install.sh");
        File.WriteAllText(path, "#!/bin/sh\n" + line + "\n");
        // The script is made executable so it can be started as a program; this needs chmod and
        // /bin/sh.
        System.Diagnostics.Process.Start("chmod", "+x " + path).WaitForExit();
        return path;
    }

    static string SencFolder(params string[] cells)
    {
        var folder = Path.Combine(NewFolder(), "senc");
        new S57Manager().CreateSencFolder(folder);
        foreach (var cell in cells)
            File.WriteAllText(Path.Combine(folder, cell + ".000"), "");
        return folder;
    }

    internal static S57Manager OpenSenc(params string[] cells)
    {
        var manager = new S57Manager();
        manager.OpenSenc(new LibraryClass(), SencFolder(cells));
        return manager;
    }

    static int CellCount(S57Manager manager, S57ProductAndUsages filter = null)
    {
        // A null filter becomes a default product set, so cells of every default product count.
        return manager.Cells(filter ?? new S57ProductAndUsagesClass(), new GeoRectClass()).Cast<object>().Count();
    }

    [Fact]
    public void SencFolderOpensItsCellsAndRereadsThemAfterAnInstall()
    {
        var manager = new S57ManagerClass();
        var folder = Path.Combine(NewFolder(), "senc");
        // The folder does not exist yet, so it is not valid until CreateSencFolder makes it.
        Assert.False(manager.IsValidSencFolder(folder));
        manager.CreateSencFolder(folder);
        Assert.True(manager.IsValidSencFolder(folder));
        File.WriteAllText(Path.Combine(folder, "GB5X01SW.000"), "");
        manager.OpenSenc(new LibraryClass(), folder);
        Assert.Equal(1, CellCount(manager));
        // The script gets the SENC folder as $1 and adds a second cell; the count of 2 shows that
        // the manager re-reads the folder.
        manager.RunInstallApplication(Script("touch \"$1/GB5X02SE.000\""));
        Assert.Equal(2, CellCount(manager));
        manager.CloseSenc();
        Assert.Throws<COMException>(() => CellCount(manager));
    }

    [Fact]
    public void SencFolderOpensWithWvsOrEmptyFromInitialisationData()
    {
        var manager = new S57Manager();
        var wvs = NewFolder();
        File.WriteAllText(Path.Combine(wvs, "wvs1.dat"), "");
        File.WriteAllText(Path.Combine(wvs, "wvs2.dat"), "");
        manager.OpenSencAndWVS(new LibraryClass(), SencFolder("GB5X01SW"), wvs);
        // One cell plus the two .dat files in the WVS folder gives 3.
        Assert.Equal(3, CellCount(manager));
        // A WVS path may also name a single file, which counts as one.
        manager.OpenSencAndWVS(new LibraryClass(), SencFolder(), Path.Combine(wvs, "wvs1.dat"));
        Assert.Equal(1, CellCount(manager));
        // Default initialisation data opens with no cells and no folder to install into.
        manager.OpenSenc2(new LibraryClass(), new S57ManagerInitialisationData());
        Assert.Equal(0, CellCount(manager));
        Assert.Throws<COMException>(() => manager.RunInstallApplication(Script("true")));
    }

    [Fact]
    public void SencFolderRefusesWhatItCannotOpen()
    {
        var manager = new S57Manager();
        Assert.Throws<ArgumentException>(() => manager.CreateSencFolder(""));
        Assert.Throws<COMException>(() => manager.OpenSenc(new LibraryClass(), NewFolder()));
        Assert.Throws<NullReferenceException>(() => manager.OpenSenc(null, SencFolder()));
        // A WVS path that does not exist is refused.
        Assert.Throws<COMException>(() => manager.OpenSencAndWVS(new LibraryClass(), SencFolder(), Path.Combine(NewFolder(), "none")));
        Assert.Throws<NullReferenceException>(() => manager.OpenSenc2(new LibraryClass(), null));
        // Installing needs an open SENC.
        Assert.Throws<COMException>(() => manager.RunInstallApplication(Script("true")));
        manager.OpenSenc(new LibraryClass(), SencFolder());
        Assert.Throws<COMException>(() => manager.RunInstallApplication(Path.Combine(NewFolder(), "none.sh")));
    }

    [Fact]
    public void CellQueryFiltersByProductAndFindsCellInfo()
    {
        var manager = new S57Manager();
        var wvs = Path.Combine(NewFolder(), "world.wvs");
        File.WriteAllText(wvs, "");
        manager.OpenSencAndWVS(new LibraryClass(), SencFolder("GB5X01SW", "GB5X02SE"), wvs);
        var filter = new S57ProductAndUsagesClass();
        // The default filter matches all three. Dropping its first entry leaves one match, a
        // default-constructed entry matches the two ENC cells, and RestoreDefault brings all three
        // back.
        filter.Remove(0);
        Assert.Equal(1, CellCount(manager, filter));
        filter.Clear();
        Assert.Equal(0, CellCount(manager, filter));
        filter.Add(new S57ProductAndUsageClass());
        Assert.Equal(2, CellCount(manager, filter));
        filter.RestoreDefault();
        Assert.Equal(3, CellCount(manager, filter));
        // Overwriting the identifiers that Cells returned does not rename catalogue cells:
        // GB5X02SE is still found below.
        foreach (S57CellIdentifier returned in manager.Cells(filter, new GeoRectClass()))
            returned.Construct(S57Product.PD_ENC, "GB5X09NE");
        var cell = new S57CellIdentifierClass();
        cell.Construct(S57Product.PD_ENC, "GB5X02SE");
        Assert.NotNull(manager.CellInfo(cell));
        // The product is part of a cell's identity, so the same name under PD_WVS is not found.
        cell.Construct(S57Product.PD_WVS, "GB5X02SE");
        Assert.Throws<COMException>(() => manager.CellInfo(cell));
    }

    [Fact]
    public void CellQueryRefusesBadArguments()
    {
        var manager = OpenSenc("GB5X01SW");
        // Unlike CellCount, Cells itself does not accept a null filter.
        Assert.Throws<NullReferenceException>(() => manager.Cells(null, new GeoRectClass()));
        Assert.Throws<ArgumentException>(() => new S57CellIdentifierClass().Construct(S57Product.PD_ENC, ""));
        var cells = new S57CellIdentifiersClass();
        cells.Add(new S57CellIdentifierClass());
        cells.Remove(0);
        Assert.Throws<ArgumentException>(() => cells.Remove(0));
        cells.Add(new S57CellIdentifierClass());
        cells.Clear();
        Assert.Throws<ArgumentException>(() => cells.Remove(0));
        // The default set has at most two entries, so index 2 is out of range.
        Assert.Throws<ArgumentException>(() => new S57ProductAndUsagesClass().Remove(2));
    }

    [Fact]
    public void FeatureQueriesRefuseANullIdentifierAndAClosedManager()
    {
        var manager = OpenSenc();
        var queries = new Action<S57Manager>[]
        {
            m => m.ObjectClass(null), m => m.Geometry(null), m => m.FeatureInfo(null), m => m.FeatureInfoPoint(null),
            m => m.FeatureInfoLine(null), m => m.FeatureInfoArea(null), m => m.FeatureInfoSounding(null),
        };
        foreach (var query in queries)
            Assert.Throws<NullReferenceException>(() => query(manager));
        manager.CloseSenc();
        // The closed check comes before the null check: the same null calls now give COMException.
        foreach (var query in queries)
            Assert.Throws<COMException>(() => query(manager));
    }

    [Fact]
    public void ObjectClassKnowsTheCatalogueAndItsProducts()
    {
        var objectClass = new S57ObjectClassClass();
        // An object class must be constructed before it can be asked about products.
        Assert.Throws<COMException>(() => objectClass.IsInProduct(S57Product.PD_ENC));
        Assert.Throws<ArgumentException>(() => objectClass.Construct("DEPTHS"));
        // Each Construct replaces the previous acronym, so the checks below are about DEPARE.
        foreach (var acronym in new[] { "ARCSLN", "ASLXIS", "NEWOBJ", "DEPARE" })
            objectClass.Construct(acronym);
        Assert.True(objectClass.IsInProduct(S57Product.PD_BENC));
        Assert.False(objectClass.IsInProduct(S57Product.PD_WVS));
        // An attribute that was never constructed answers false rather than throwing.
        Assert.False(new S57AttributeClass().IsInProduct(S57Product.PD_ENC));
        var collection = new S57ObjectClassCollectionClass();
        collection.Add(objectClass);
        collection.Remove(0);
        Assert.Throws<ArgumentException>(() => collection.Remove(0));
    }

    /// <summary>An observer hears a change through DoIdle, and none once it is unregistered.</summary>
    internal static void ObserverHearsChangesUntilUnregistered(Action<Action> subscribe, Action<Library> registerAndChange, Action<Library> unregisterAndChange)
    {
        var library = new LibraryClass();
        // This drains anything already pending, so that heard counts only this change.
        library.DoIdle();
        var heard = 0;
        subscribe(() => heard++);
        registerAndChange(library);
        // Changes are delivered only from DoIdle, never during the change itself.
        Assert.Equal(0, heard);
        Assert.True(library.DoIdle());
        Assert.Equal(1, heard);
        unregisterAndChange(library);
        // Nothing is queued once the observer is unregistered, so DoIdle returns false.
        Assert.False(library.DoIdle());
        Assert.Equal(1, heard);
    }

    [Fact]
    public void CatalogueObserverHearsChangesUntilUnregistered()
    {
        var manager = new S57Manager();
        var observer = new S57CatalogueObserverClass();
        ObserverHearsChangesUntilUnregistered(
            heard => new _IS57CatalogueObserverEvents_EventProvider(observer).OnChanged += () => heard(),
            library => { observer.Register(manager); manager.OpenSenc(library, SencFolder()); },
            library => { observer.Unregister(); manager.CloseSenc(); });
        var engine = new LibraryClass();
        var heardAfterUnregister = 0;
        new _IS57CatalogueObserverEvents_EventProvider(observer).OnChanged += () => heardAfterUnregister++;
        observer.Register(manager);
        manager.OpenSenc(engine, SencFolder());
        // Unregistering before DoIdle drops the change that is already queued.
        observer.Unregister();
        engine.DoIdle();
        Assert.Equal(0, heardAfterUnregister);
    }

    [Fact]
    public void RouteCheckMeasuresEachLegAlongItsLineType()
    {
        var route = new GeoPointsClass();
        route.AddLatLon(60, 0);
        route.AddLatLon(60, 10);
        route.AddLatLon(61, 10);
        var manager = OpenSenc();
        // Leg 2 runs along a meridian, one degree = 111195.1 m for either line type. Leg 1 along
        // the 60 N parallel is 555975.4 m as a rhumb line and 555445.9 m as the shorter great
        // circle.
        var greatCircle = new RouteCheckClass().Check(route, GeoLineType.GLT_GreatCircle, 10, 50, manager).Split('\n');
        var rhumb = new RouteCheckClass().Check(route, GeoLineType.GLT_RhumbLine, 10, 50, manager).Split('\n');
        Assert.Equal(new[] { "Leg 1: 555445.9 m", "Leg 2: 111195.1 m" }, greatCircle);
        Assert.Equal(new[] { "Leg 1: 555975.4 m", "Leg 2: 111195.1 m" }, rhumb);
    }

    [Fact]
    public void RouteCheckRefusesShortRoutesNegativeSafetyAndAClosedManager()
    {
        var route = new GeoPointsClass();
        route.AddLatLon(50, 0);
        var manager = OpenSenc();
        // A route needs at least two points.
        Assert.Throws<ArgumentException>(() => new RouteCheckClass().Check(route, GeoLineType.GLT_GreatCircle, 10, 50, manager));
        route.AddLatLon(50, 1);
        Assert.Throws<ArgumentException>(() => new RouteCheckClass().Check(route, GeoLineType.GLT_GreatCircle, -1, 50, manager));
        Assert.Throws<ArgumentException>(() => new RouteCheckClass().Check(route, GeoLineType.GLT_GreatCircle, 10, -1, manager));
        manager.CloseSenc();
        Assert.Throws<COMException>(() => new RouteCheckClass().Check(route, GeoLineType.GLT_GreatCircle, 10, 50, manager));
    }

    [Fact]
    public void HtmlReportShowsTheFeaturesAtAPointAndMapsEvents()
    {
        var generator = new HTMLGeneratorClass();
        generator.S57PropertiesAtPoint(new S57DrawClass(), new PixelPointClass());
        // A draw object with nothing opened has no features at any point.
        Assert.Contains("No features at this point.", generator.HTML("home"));
        Assert.Equal(HTMLAction.SHA_GoBack, generator.ProcessEvent("back"));
        Assert.Equal(HTMLAction.SHA_GoForward, generator.ProcessEvent("forward"));
        Assert.Equal(HTMLAction.SHA_GoHome, generator.ProcessEvent("home"));
        Assert.Equal(HTMLAction.SHA_MightBeUrl, generator.ProcessEvent("https://example.org/"));
        Assert.Equal(HTMLAction.SHA_DoNothing, generator.ProcessEvent("click"));
        Assert.Throws<NullReferenceException>(() => generator.S57PropertiesAtPoint(null, new PixelPointClass()));
        // An empty page name is an argument error; an unknown page is a COM error.
        Assert.Throws<ArgumentException>(() => generator.HTML(""));
        Assert.Throws<COMException>(() => generator.HTML("feature/1"));
    }

    [Fact]
    public void DrawRaisesOnDrawLayerBeforeAndAfterTheLayer()
    {
        var draw = new S57DrawClass();
        var calls = new System.Collections.Generic.List<string>();
        _IS57DrawEvents_OnDrawLayerEventHandler handler = (hDC, action, entry, layer) => calls.Add(hDC + " " + action + " " + layer + " " + (entry != null));
        var provider = new _IS57DrawEvents_EventProvider(draw);
        provider.OnDrawLayer += handler;
        // Going through IUnknown reaches the S57DrawStandIn behind the interop class, so its Draw
        // overload taking a layer can be called directly.
        var renderer = (S57DrawStandIn)Marshal.GetObjectForIUnknown(Marshal.GetIUnknownForObject(draw));
        renderer.Draw(7, 3);
        // There is one call before the layer and one after, each with the same hDC and layer and a
        // non-null entry.
        Assert.Equal(new[] { "7 CB_BeforeS57Layer 3 True", "7 CB_AfterS57Layer 3 True" }, calls);
        provider.OnDrawLayer -= handler;
        // After the handler is removed, drawing raises nothing it can hear.
        renderer.Draw(7, 4);
        Assert.Equal(2, calls.Count);
    }
}
