using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ENCX;
using Xunit;

public class RasterTests
{
    static RasterTests() { EngineStandIn.Register(); }

    const string ChartA = "VER/3.0\nKNP/SC=25000,GD=WGS84,PR=MERCATOR\nPLY/1,50.0,-1.0\nPLY/2,50.0,0.0\nPLY/3,51.0,0.0\nPLY/4,51.0,-1.0\nNTM/NE=24/01\nNTM/NE=24/07\n";
    /// <summary>
    /// Chart A is 1:25000 over 50–51 N, 1 W–0; chart B is 1:250000 over 49–52 N, 2 W–1 E. So a
    /// scale limit of 100000 finds only A, a limit of 250000 finds both, and 49.5 N 0.5 W lies in B
    /// alone.
    /// </summary>
    const string ChartB = "KNP/SC=250000\nPLY/1,49.0,-2.0\nPLY/2,49.0,1.0\nPLY/3,52.0,1.0\nPLY/4,52.0,-2.0\n";

    static string RasFolder()
    {
        var folder = Path.Combine(S57Tests.NewFolder(), "raster");
        new RasManager().CreateRasFolder(folder);
        File.WriteAllText(Path.Combine(folder, "A.kap"), ChartA);
        File.WriteAllText(Path.Combine(folder, "B.kap"), ChartB);
        return folder;
    }

    static RasManager OpenRas()
    {
        var manager = new RasManager();
        manager.OpenRasFolder(new LibraryClass(), RasFolder());
        return manager;
    }

    static RasChartPanelIdentifier OnlyPanel(RasChartPanelIdentifiers panels) { return panels.Cast<RasChartPanelIdentifier>().Single(); }

    static RasDraw DrawChartA(RasManager manager)
    {
        var draw = new RasDrawClass();
        draw.OpenChart(manager, "A");
        return draw;
    }

    /// <summary>A position's latitude and longitude, read back as the manual shift that chart A's datum adds.</summary>
    static double[] LatLon(GeoPoint point)
    {
        var manager = OpenRas();
        // Local (0, 0) shifted by the point comes back as the point itself, so this reads any
        // GeoPoint's coordinates; rounding to 5 places keeps expected values short.
        manager.SetManualWGS84Shift(OnlyPanel(manager.PanelsAtPoint(50.5, -0.5, 0, 100000)), point, true);
        double lat, lon;
        Assert.True(DrawChartA(manager).HorizontalDatum(new PixelPointClass()).LocalToWGS84(out lat, out lon, 0, 0));
        return new[] { Math.Round(lat, 5), Math.Round(lon, 5) };
    }

    static GeoPoint Parsed(Action<GeoPoint> parse)
    {
        var point = new GeoPointClass();
        parse(point);
        return point;
    }

    [Fact]
    public void RasterFolderFindsPanelsByScaleAndPoint()
    {
        var manager = new RasManagerClass();
        var folder = RasFolder();
        Assert.True(manager.IsValidRasFolder(folder));
        Assert.False(manager.IsValidRasFolder(Path.GetDirectoryName(folder)));
        manager.OpenRasFolder(new LibraryClass(), folder);
        Assert.NotNull(manager.ChartInfo("A"));
        Assert.Single(manager.PanelsInGeoRect(new GeoRectClass(), 0, 100000).Cast<object>());
        Assert.Equal(2, manager.PanelsInGeoRect(new GeoRectClass(), 0, 250000).Cast<object>().Count());
        Assert.Equal(2, manager.PanelsAtPoint(50.5, -0.5, 0, 250000).Cast<object>().Count());
        var panel = OnlyPanel(manager.PanelsAtPoint(49.5, -0.5, 0, 250000));
        // B's panel reaches 52 N, so 51.9 is inside and 52.1 outside.
        Assert.True(manager.PanelInfo(panel).PointInPanel(51.9, 0.9));
        Assert.False(manager.PanelInfo(panel).PointInPanel(52.1, 0.9));
        Assert.False(manager.DisplayPinDialog("B"));
        // Each script copies A.kap to a new chart in the folder given as $1; the count of 4 shows
        // that both installs re-read the folder.
        manager.RunInstallApplicationBSB(S57Tests.Script("cp \"$1/A.kap\" \"$1/C.kap\""));
        manager.RunInstallApplicationARCS(S57Tests.Script("cp \"$1/A.kap\" \"$1/D.kap\""));
        Assert.Equal(4, manager.PanelsAtPoint(50.5, -0.5, 0, 250000).Cast<object>().Count());
    }

    [Fact]
    public void RasterFolderRefusesUnknownChartsPanelsAndPositions()
    {
        var manager = new RasManager();
        // A folder not made by CreateRasFolder is refused, and a manager never opened refuses
        // queries with COMException.
        Assert.Throws<COMException>(() => manager.OpenRasFolder(new LibraryClass(), S57Tests.NewFolder()));
        Assert.Throws<COMException>(() => manager.PanelsAtPoint(50.5, -0.5, 0, 250000));
        manager.OpenRasFolder(new LibraryClass(), RasFolder());
        Assert.Throws<COMException>(() => manager.ChartInfo("Z"));
        Assert.Throws<COMException>(() => manager.DisplayPinDialog("Z"));
        // An out-of-range latitude is an argument error, not a COM error.
        Assert.Throws<ArgumentException>(() => manager.PanelsAtPoint(91, 0, 0, 250000));
        var panelOfA = DrawChartA(manager).PanelAtPoint(new PixelPointClass());
        var mismatched = new RasChartPanelIdentifierClass();
        // Construct accepts a panel of A paired with chart B; only PanelInfo refuses the mismatch.
        mismatched.Construct("B", panelOfA);
        Assert.Throws<COMException>(() => manager.PanelInfo(mismatched));
        Assert.Throws<ArgumentException>(() => mismatched.Construct("", panelOfA));
        Assert.Throws<NullReferenceException>(() => mismatched.Construct("A", null));
    }

    [Fact]
    public void RasterObserverHearsChangesUntilUnregistered()
    {
        var manager = new RasManager();
        var observer = new RasCatalogueObserverClass();
        S57Tests.ObserverHearsChangesUntilUnregistered(
            heard => new _IRasCatalogueObserverEvents_EventProvider(observer).OnChanged += () => heard(),
            library => { observer.Register(manager); manager.OpenRasFolder(library, RasFolder()); },
            library => { observer.Unregister(); manager.RunInstallApplicationBSB(S57Tests.Script("true")); });
    }

    [Fact]
    public void RasterDrawConvertsPixelsDatumsAndNotes()
    {
        var manager = OpenRas();
        var draw = DrawChartA(manager);
        var rect = new PixelRectClass();
        // Drawing needs a rect to be set first.
        Assert.Throws<COMException>(() => draw.Draw(0));
        draw.SetRect(rect);
        Assert.Equal(rect.Address(), draw.GetRect().Address());
        draw.Draw(0);
        var panel = draw.PanelAtPoint(new PixelPointClass());
        // The notes are the NTM lines of A.kap, in file order.
        Assert.Equal(new[] { "NE=24/01", "NE=24/07" }, draw.PanelNotes(panel).Cast<string>());
        var geoPix = draw.GeoPix(new PixelPointClass());
        // Pixel (0, 0) maps to the centre of A's panel: 50.5 N, 0.5 W.
        Assert.Equal(new[] { 50.5, -0.5 }, LatLon(geoPix.GeoPointFromPixelPoint(new PixelPointClass())));
        double bearing, metres;
        // 31.0 minutes is 0.51667 degrees, so the returned pixel must map back to 50.51667 N, 0.5
        // W.
        var pixel = geoPix.PointEx(Parsed(p => p.ParseLatLon("50 31.0 N 0 30.0 W")), 45, out bearing, out metres);
        Assert.Equal(45, bearing);
        Assert.Equal(6.35, metres, 6);
        Assert.Equal(new[] { 50.51667, -0.5 }, LatLon(geoPix.GeoPointFromPixelPoint(pixel)));
        Assert.NotNull(geoPix.ExtentFromRect(rect));
        Assert.Empty(geoPix.Area(new GeoAreaClass()).Cast<object>());
        Assert.NotEqual(geoPix.ClipRegionLogicalPoints(rect), geoPix.ClipRegionDevicePoints(rect, 0));
        var chartAndPanel = new RasChartPanelIdentifierClass();
        chartAndPanel.Construct("A", panel);
        // The shift is 0.6' N and 1.2' E, that is 0.01 and 0.02 degrees: local 50.5, -0.5 becomes
        // 50.51, -0.48, and WGS84ToLocal undoes it.
        manager.SetManualWGS84Shift(chartAndPanel, Parsed(p => p.ParseLatLon("0 0.6 N 0 1.2 E")), true);
        double lat, lon;
        draw.HorizontalDatum(new PixelPointClass()).LocalToWGS84(out lat, out lon, 50.5, -0.5);
        // Rounding to 6 places absorbs floating-point error from the minute-to-degree conversion.
        Assert.Equal(new[] { 50.51, -0.48 }, new[] { Math.Round(lat, 6), Math.Round(lon, 6) });
        draw.HorizontalDatum(new PixelPointClass()).WGS84ToLocal(out lat, out lon, 50.51, -0.48);
        Assert.Equal(new[] { 50.5, -0.5 }, new[] { Math.Round(lat, 6), Math.Round(lon, 6) });
        // A null shift with false removes it and gives the identity exactly, so no rounding is
        // needed below.
        manager.SetManualWGS84Shift(chartAndPanel, null, false);
        draw.HorizontalDatum(new PixelPointClass()).LocalToWGS84(out lat, out lon, 50.5, -0.5);
        Assert.Equal(new[] { 50.5, -0.5 }, new[] { lat, lon });
    }

    [Fact]
    public void RasterDrawOpensOnlyKnownChartsAndPositionsInsideThePanel()
    {
        var manager = OpenRas();
        var draw = new RasDrawClass();
        Assert.Throws<COMException>(() => draw.GeoPix(new PixelPointClass()));
        Assert.Throws<COMException>(() => draw.OpenChart(manager, "Z"));
        var panel = OnlyPanel(manager.PanelsAtPoint(50.5, -0.5, 0, 100000));
        // 50.9 N 0.9 W lies inside A's panel; 49 N 0.5 W lies south of it and is refused.
        draw.OpenAtPositionOnPanel(manager, panel, Parsed(p => p.ParseLatLon("50.9 -0.9")));
        Assert.Throws<COMException>(() => draw.OpenAtPositionOnPanel(manager, panel, Parsed(p => p.ParseLatLon("49 0.0 N 0 30.0 W"))));
        // The chart is open, but no rect was set, so drawing still fails.
        Assert.Throws<COMException>(() => draw.Draw(0));
    }

    [Fact]
    public void GeoPointParsesLatLonUtmAndMgrs()
    {
        // 51.408' is 0.8568 degrees and 12.918' is 0.2153 degrees, and S makes the latitude
        // negative.
        Assert.Equal(new[] { -33.8568, 151.2153 }, LatLon(Parsed(p => p.ParseLatLon("33 51.408 S 151 12.918 E"))));
        Assert.Equal(new[] { 48.85819, 2.29449 }, LatLon(Parsed(p => p.ParseUTM("31 U 448251 5411932"))));
        // In zone 31, column D carries 400000 m of easting, and row Q with 11932 gives 5411932 m
        // of northing, the same position as the UTM line above.
        Assert.Equal(new[] { 48.85819, 2.29449 }, LatLon(Parsed(p => p.ParseMGRS("31 U DQ 48251 11932"))));
        // Zone 32 letters its columns from J, so N is 500000 m. Its rows are offset, so A with
        // 00000 is 5500000 m north.
        Assert.Equal(LatLon(Parsed(p => p.ParseUTM("32 U 500000 5500000"))), LatLon(Parsed(p => p.ParseMGRS("32U NA 00000 00000"))));
        // Band M is southern, where northings count down from 10000000 m at the equator: 9000000
        // is 1000 km south. Easting 500000 is zone 31's central meridian, 3 E.
        Assert.Equal(new[] { -9.04656, 3.0 }, LatLon(Parsed(p => p.ParseUTM("31 M 500000 9000000"))));
        var point = Parsed(p => p.ParseLatLon("-12.5 45.25"));
        var copy = point.Copy();
        point.ParseLatLon("1 2");
        // The copy keeps the values it had when copied.
        Assert.Equal(new[] { -12.5, 45.25 }, LatLon(copy));
    }

    [Fact]
    public void GeoPointRefusesTextItCannotParse()
    {
        var point = new GeoPointClass();
        // Text that cannot be read, including 61 minutes, is a COM error; a readable latitude over
        // 90 is an argument error.
        foreach (var text in new[] { "north fifty", "50 61.0 N 1 0.0 W", "" })
            Assert.Throws<COMException>(() => point.ParseLatLon(text));
        Assert.Throws<ArgumentException>(() => point.ParseLatLon("91 0"));
        // UTM zones run from 1 to 60.
        Assert.Throws<COMException>(() => point.ParseUTM("61 U 500000 5500000"));
        // Zone 31 uses columns A to H, so J is not a valid column there.
        Assert.Throws<COMException>(() => point.ParseMGRS("31 U JQ 48251 11932"));
        // Easting and northing must have the same number of digits.
        Assert.Throws<COMException>(() => point.ParseMGRS("31 U DQ 4825 11932"));
    }

    [Fact]
    public void GeoPointsAndLinesHoldAndComputePositions()
    {
        var points = new GeoPointsClass();
        points.Add(new GeoPointClass());
        points.AddLatLon(10, 20);
        Assert.Throws<ArgumentException>(() => points.AddLatLon(95, 20));
        // The copy is taken before the removals, so it still holds the default point (latitude 0)
        // and 10, 20.
        var copy = points.Copy();
        points.Remove(0);
        // Only one point is left after Remove(0).
        Assert.Throws<ArgumentException>(() => points.Remove(1));
        points.Clear();
        Assert.Equal(new[] { 0.0, 10.0 }, copy.Cast<GeoPoint>().Select(p => LatLon(p)[0]));
        var geoPix = DrawChartA(OpenRas()).GeoPix(new PixelPointClass());
        Func<GeoLine, double[]> end = l => LatLon(geoPix.GeoPointFromPixelPoint(geoPix.Line(l).Cast<PixelPoint>().Last()));
        var line = new GeoLineClass();
        var start = Parsed(p => p.ParseLatLon("60 0"));
        // Due east at 60 N, a rhumb line follows the parallel: 10 degrees of longitude is 10 ×
        // 111195.1 m × cos 60 = 555975.4 m, ending at 60 N, 10 E.
        line.CreateFromBearingAndLength(GeoLineType.GLT_RhumbLine, start, 90, 555975.4);
        Assert.Equal(new[] { 60.0, 10.0 }, end(line));
        line.CreateFromBearingAndLength(GeoLineType.GLT_GreatCircle, start, 90, 555975.4);
        // A great circle leaving due east bends towards the equator, so the same length ends south
        // of 60 N and short of 10 E.
        Assert.Equal(new[] { 59.62449, 9.92499 }, end(line));
        line.SetPoint2(1, 2);
        Assert.Equal(new[] { 1.0, 2.0 }, end(line));
        Assert.Throws<ArgumentException>(() => line.SetPoint1(0, 181));
    }
}
