// Stand-in of the native engine's raster side: the charts are the *.kap files of a
// real folder, read from their header lines (KNP/SC= scale, PLY/ bounds, NTM/ notes); there is
// no image decoder, and the renderer and the PIN dialog are plain stand-ins.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ENCX;

/// <summary>A chart of the raster folder, with its one panel.</summary>
internal class RasChart
{
    internal string Id;
    internal int Scale;
    internal readonly List<double[]> Bounds = new List<double[]>();
    internal readonly List<string> Notes = new List<string>();
    internal double ShiftLat, ShiftLon;

    internal static RasChart Read(string file)
    {
        var chart = new RasChart { Id = Path.GetFileNameWithoutExtension(file) };
        foreach (var line in File.ReadLines(file).TakeWhile(l => !l.Contains('\x1a')))
        {
            var scale = Regex.Match(line, @"^KNP/.*\bSC=(\d+)");
            if (scale.Success)
                chart.Scale = int.Parse(scale.Groups[1].Value, CultureInfo.InvariantCulture);
            var ply = Regex.Match(line, @"^PLY/\d+,\s*([-+\d.]+),\s*([-+\d.]+)");
            if (ply.Success)
                chart.Bounds.Add(new[] { double.Parse(ply.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(ply.Groups[2].Value, CultureInfo.InvariantCulture) });
            if (line.StartsWith("NTM/"))
                chart.Notes.Add(line.Substring(4));
        }
        return chart;
    }

    /// <summary>Whether the point lies inside the polygon of the PLY lines.</summary>
    internal bool Contains(double lat, double lon)
    {
        var inside = false;
        for (int i = 0, j = Bounds.Count - 1; i < Bounds.Count; j = i++)
            if ((Bounds[i][0] > lat) != (Bounds[j][0] > lat) && lon < (Bounds[j][1] - Bounds[i][1]) * (lat - Bounds[i][0]) / (Bounds[j][0] - Bounds[i][0]) + Bounds[i][1])
                inside = !inside;
        return inside;
    }

    internal bool Overlaps(GeoRectStandIn rect)
    {
        return Bounds.Any() && Bounds.Min(b => b[0]) <= rect.North && Bounds.Max(b => b[0]) >= rect.South && Bounds.Min(b => b[1]) <= rect.East && Bounds.Max(b => b[1]) >= rect.West;
    }

    internal RasChartPanelIdentifierStandIn Panel() { return new RasChartPanelIdentifierStandIn { ChartNumber = Id, Panel = new RasPanelIdentifierStandIn { Chart = Id } }; }
}

public class RasManagerStandIn : Catalogue, RasManager
{
    private readonly Dictionary<string, RasChart> charts = new Dictionary<string, RasChart>();

    protected override string Marker { get { return ".ras"; } }

    protected override void Read(string openFolder)
    {
        charts.Clear();
        if (openFolder != null)
            foreach (var file in Directory.GetFiles(openFolder, "*.kap"))
                charts[Path.GetFileNameWithoutExtension(file)] = RasChart.Read(file);
    }

    internal RasChart Chart(string id)
    {
        CheckOpen();
        RasChart chart;
        if (id == null || !charts.TryGetValue(id, out chart))
            throw EngineStandIn.Fail("No chart " + id + " in the folder");
        return chart;
    }

    internal RasChart Chart(RasChartPanelIdentifier panelid)
    {
        var id = EngineStandIn.As<RasChartPanelIdentifierStandIn>(panelid, "chart and panel");
        if (id.Panel == null || id.Panel.Chart != id.ChartNumber)
            throw EngineStandIn.Fail("No panel of chart " + id.ChartNumber);
        return Chart(id.ChartNumber);
    }

    private RasChartPanelIdentifiers Panels(Func<RasChart, bool> where, int ScaleMin, int ScaleMax)
    {
        CheckOpen();
        var panels = new RasChartPanelIdentifiersStandIn();
        panels.Items.AddRange(charts.Values.Where(c => c.Scale >= ScaleMin && c.Scale <= ScaleMax && where(c)).Select(c => c.Panel()));
        return panels;
    }

    public void OpenRasFolder(ENCX.Library piLibrary, string sPath) { Open(piLibrary, EngineStandIn.Need(sPath, "folder")); }

    public RasChartInfo ChartInfo(string ChartIdentifier) { return new RasChartInfoStandIn { Chart = Chart(ChartIdentifier) }; }

    public RasPanelInfo PanelInfo(RasChartPanelIdentifier panelid) { return new RasPanelInfoStandIn { Chart = Chart(panelid) }; }

    public RasChartPanelIdentifiers PanelsInGeoRect(GeoRect GeoRect, int ScaleMin, int ScaleMax)
    {
        var rect = EngineStandIn.As<GeoRectStandIn>(GeoRect, "rectangle");
        return Panels(c => c.Overlaps(rect), ScaleMin, ScaleMax);
    }

    public RasChartPanelIdentifiers PanelsAtPoint(double dLatGeodeticDegrees, double dLonDegrees, int ScaleMin, int ScaleMax)
    {
        var point = GeoPointStandIn.At(dLatGeodeticDegrees, dLonDegrees);
        return Panels(c => c.Contains(point.Lat, point.Lon), ScaleMin, ScaleMax);
    }

    /// <summary>Sets the shift (the point's latitude and longitude) that the panel's datum adds, or clears it.</summary>
    public void SetManualWGS84Shift(RasChartPanelIdentifier panelid, GeoPoint GeoPoint, bool isSet)
    {
        var chart = Chart(panelid);
        var shift = isSet ? EngineStandIn.As<GeoPointStandIn>(GeoPoint, "shift") : new GeoPointStandIn();
        chart.ShiftLat = shift.Lat;
        chart.ShiftLon = shift.Lon;
    }

    /// <summary>The dialog is a plain stand-in: no one enters a PIN.</summary>
    public bool DisplayPinDialog(string chartNumber)
    {
        Chart(chartNumber);
        return false;
    }

    public void RunInstallApplicationARCS(string pathToInstallationApp) { RunInstallApplication(pathToInstallationApp); }

    public void RunInstallApplicationBSB(string pathToInstallationApp) { RunInstallApplication(pathToInstallationApp); }

    public bool IsValidRasFolder(string sPath) { return IsValidFolder(sPath); }

    public void CreateRasFolder(string sPath) { CreateFolder(sPath); }
}

public class RasChartInfoStandIn : StandIn, RasChartInfo
{
    internal RasChart Chart;
}

public class RasPanelInfoStandIn : StandIn, RasPanelInfo
{
    internal RasChart Chart;

    public bool PointInPanel(double dLatGeodeticDegrees, double dLonDegrees) { return Chart.Contains(dLatGeodeticDegrees, dLonDegrees); }
}

public class RasPanelIdentifierStandIn : StandIn, RasPanelIdentifier
{
    internal string Chart;
}

public class RasChartPanelIdentifierStandIn : StandIn, RasChartPanelIdentifier
{
    internal string ChartNumber;
    internal RasPanelIdentifierStandIn Panel;

    public void Construct(string chartNumber, RasPanelIdentifier panelid)
    {
        if (string.IsNullOrEmpty(chartNumber))
            throw EngineStandIn.Fail("Empty chart number", EngineStandIn.E_INVALIDARG);
        Panel = EngineStandIn.As<RasPanelIdentifierStandIn>(panelid, "panel");
        ChartNumber = chartNumber;
    }
}

public class RasChartPanelIdentifiersStandIn : ListStandIn<RasChartPanelIdentifier>, RasChartPanelIdentifiers { }

public class RasPanelIdentifiersStandIn : ListStandIn<RasPanelIdentifier>, RasPanelIdentifiers { }

public class RasChartsStandIn : ListStandIn<string>, RasCharts { }

public class RasPanelNotesStandIn : ListStandIn<string>, RasPanelNotes { }

public class RasNoticesToMarinersStandIn : ListStandIn<RasNoticeToMarinersNumber>, RasNoticesToMariners { }

public class RasNoticeToMarinersNumberStandIn : StandIn, RasNoticeToMarinersNumber
{
    internal string Number = "";

    public override string ToString() { return Number; }
}

public class RasCatalogueObserverStandIn : Observer, IRasCatalogueObserver
{
    public RasCatalogueObserverStandIn() : base(typeof(_IRasCatalogueObserverEvents)) { }

    public void Register(RasManager RasManager) { Watch(RasManager); }

    internal override void Changed() { Sinks<_IRasCatalogueObserverEvents>().ForEach(s => s.OnChanged()); }
}

/// <summary>
/// Raster drawing: a view of one chart, north up, with pixel (0, 0) at the chart's centre or at
/// the position it was opened at. Draw is a plain renderer stand-in that draws nothing.
/// </summary>
public class RasDrawStandIn : StandIn, RasDraw
{
    private RasManagerStandIn manager;
    private RasChart chart;
    private double originLat, originLon;
    private PixelRect rect;

    private GeoPixStandIn View()
    {
        if (chart == null)
            throw EngineStandIn.Fail("No chart is open");
        return new GeoPixStandIn { OriginLat = originLat, OriginLon = originLon, MetresPerPixel = GeoPixStandIn.PixelMetres * chart.Scale };
    }

    private RasChart ChartAt(PixelPoint ipPixelPt)
    {
        var geo = (GeoPointStandIn)View().GeoPointFromPixelPoint(ipPixelPt);
        if (!chart.Contains(geo.Lat, geo.Lon))
            throw EngineStandIn.Fail("No panel at that pixel");
        return chart;
    }

    private void Open(RasManagerStandIn opener, RasChart opened, double lat, double lon)
    {
        manager = opener;
        chart = opened;
        originLat = lat;
        originLon = lon;
    }

    public void OpenChart(RasManager RasManager, string ChartIdentifier)
    {
        var opener = EngineStandIn.As<RasManagerStandIn>(RasManager, "manager");
        var opened = opener.Chart(ChartIdentifier);
        Open(opener, opened, (opened.Bounds.Min(b => b[0]) + opened.Bounds.Max(b => b[0])) / 2, (opened.Bounds.Min(b => b[1]) + opened.Bounds.Max(b => b[1])) / 2);
    }

    public void OpenAtPositionOnPanel(RasManager RasManager, RasChartPanelIdentifier chartAndPanel, GeoPoint geoPt)
    {
        var opener = EngineStandIn.As<RasManagerStandIn>(RasManager, "manager");
        var opened = opener.Chart(chartAndPanel);
        var point = EngineStandIn.As<GeoPointStandIn>(geoPt, "position");
        if (!opened.Contains(point.Lat, point.Lon))
            throw EngineStandIn.Fail("The position is outside the panel");
        Open(opener, opened, point.Lat, point.Lon);
    }

    public RasPanelIdentifier PanelAtPoint(PixelPoint ipPixelPt) { return ChartAt(ipPixelPt).Panel().Panel; }

    public GeoPix GeoPix(PixelPoint ipPixelPt)
    {
        ChartAt(ipPixelPt);
        return View();
    }

    public HorizontalDatum HorizontalDatum(PixelPoint ipPixelPt) { return new HorizontalDatumStandIn { Chart = ChartAt(ipPixelPt) }; }

    public void Draw(int hDC)
    {
        View();
        if (rect == null)
            throw EngineStandIn.Fail("No rectangle is set");
    }

    public RasPanelNotes PanelNotes(RasPanelIdentifier panelid)
    {
        View();
        var notes = new RasPanelNotesStandIn();
        notes.Items.AddRange(manager.Chart(EngineStandIn.As<RasPanelIdentifierStandIn>(panelid, "panel").Chart).Notes);
        return notes;
    }

    public PixelRect GetRect() { return rect; }

    public void SetRect(PixelRect rect) { this.rect = EngineStandIn.Need(rect, "rectangle"); }
}

/// <summary>The datum of a panel: its manual WGS84 shift, added one way and taken off the other.</summary>
public class HorizontalDatumStandIn : StandIn, HorizontalDatum
{
    internal RasChart Chart;

    public bool LocalToWGS84(out double LatWGS84, out double LonWGS84, double LatLocal, double LonLocal)
    {
        LatWGS84 = LatLocal + Chart.ShiftLat;
        LonWGS84 = LonLocal + Chart.ShiftLon;
        return true;
    }

    public bool WGS84ToLocal(out double LatLocal, out double LonLocal, double LatWGS84, double LonWGS84)
    {
        LatLocal = LatWGS84 - Chart.ShiftLat;
        LonLocal = LonWGS84 - Chart.ShiftLon;
        return true;
    }
}

/// <summary>Pixel and geographic conversion of a north-up view, at the chart's scale on a 0.254 mm pixel.</summary>
public class GeoPixStandIn : StandIn, GeoPix
{
    internal const double PixelMetres = 0.000254, MetresPerDegree = 111195.08;
    private static int lastRegion;
    internal double OriginLat, OriginLon, MetresPerPixel;

    private double EastMetres { get { return MetresPerDegree * Math.Cos(OriginLat * Math.PI / 180); } }

    public GeoPoint GeoPointFromPixelPoint(PixelPoint pixelPt)
    {
        var pixel = EngineStandIn.As<PixelPointStandIn>(pixelPt, "pixel point");
        return GeoPointStandIn.At(OriginLat - pixel.Y * MetresPerPixel / MetresPerDegree, OriginLon + pixel.X * MetresPerPixel / EastMetres);
    }

    public GeoRect ExtentFromRect(PixelRect rect)
    {
        var r = EngineStandIn.As<PixelRectStandIn>(rect, "rectangle");
        var nw = (GeoPointStandIn)GeoPointFromPixelPoint(new PixelPointStandIn { X = r.Left, Y = r.Top });
        var se = (GeoPointStandIn)GeoPointFromPixelPoint(new PixelPointStandIn { X = r.Right, Y = r.Bottom });
        return new GeoRectStandIn { North = nw.Lat, West = nw.Lon, South = se.Lat, East = se.Lon };
    }

    public PixelPoint Point(GeoPoint geoPt)
    {
        var geo = EngineStandIn.As<GeoPointStandIn>(geoPt, "position");
        return new PixelPointStandIn { X = (geo.Lon - OriginLon) * EastMetres / MetresPerPixel, Y = (OriginLat - geo.Lat) * MetresPerDegree / MetresPerPixel };
    }

    public PixelPoint PointEx(GeoPoint geoPt, double brgGeo, out double brgPixel, out double distOnePixel)
    {
        brgPixel = brgGeo;
        distOnePixel = MetresPerPixel;
        return Point(geoPt);
    }

    public PolyLines Line(GeoLine GeoLine)
    {
        var line = EngineStandIn.As<GeoLineStandIn>(GeoLine, "line");
        var lines = new PolyLinesStandIn();
        lines.Items.AddRange(new[] { Point(line.Point1), Point(line.Point2) });
        return lines;
    }

    /// <summary>A GeoArea has no points in this surface, so its area has none.</summary>
    public PolyAreas Area(GeoArea GeoArea)
    {
        EngineStandIn.Need(GeoArea, "area");
        return new PolyAreasStandIn();
    }

    public int ClipRegionDevicePoints(PixelRect rect, int lHDC) { return ClipRegionLogicalPoints(rect); }

    public int ClipRegionLogicalPoints(PixelRect rect)
    {
        EngineStandIn.Need(rect, "rectangle");
        return ++lastRegion;
    }
}
