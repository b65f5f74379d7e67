// Stand-in of the native engine's positions, lines and pixel objects, with the geodesy
// that the route check, the lines and the raster views use: a sphere for distances and bearings,
// the WGS84 ellipsoid for UTM and MGRS grid references.
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using ENCX;

public class GeoPointStandIn : StandIn, GeoPoint
{
    internal double Lat, Lon;

    internal static GeoPointStandIn At(double lat, double lon)
    {
        if (Math.Abs(lat) > 90 || Math.Abs(lon) > 180)
            throw EngineStandIn.Fail(string.Format(CultureInfo.InvariantCulture, "No position at {0}, {1}", lat, lon), EngineStandIn.E_INVALIDARG);
        return new GeoPointStandIn { Lat = lat, Lon = lon };
    }

    private void Set(GeoPointStandIn point)
    {
        Lat = point.Lat;
        Lon = point.Lon;
    }

    private static Match Parse(string pattern, string text)
    {
        var match = Regex.Match(text ?? "", pattern, RegexOptions.IgnoreCase);
        if (!match.Success)
            throw EngineStandIn.Fail("Cannot parse the position '" + text + "'");
        return match;
    }

    private static double Number(Match match, int group) { return double.Parse(match.Groups[group].Value, CultureInfo.InvariantCulture); }

    /// <summary>Degrees and decimal minutes with N/S and E/W, or signed decimal degrees.</summary>
    public void ParseLatLon(string newVal)
    {
        const string minutes = @"^\s*(\d{1,2})[°\s]\s*(\d{1,2}(?:\.\d+)?)'?\s*([NS])[\s,]*(\d{1,3})[°\s]\s*(\d{1,2}(?:\.\d+)?)'?\s*([EW])\s*$";
        var match = Parse(minutes + @"|^\s*([-+]?\d+(?:\.\d+)?)[\s,]+([-+]?\d+(?:\.\d+)?)\s*$", newVal);
        if (match.Groups[7].Success)
        {
            Set(At(Number(match, 7), Number(match, 8)));
            return;
        }
        if (Number(match, 2) >= 60 || Number(match, 5) >= 60)
            throw EngineStandIn.Fail("Minutes past 60 in '" + newVal + "'");
        var lat = (Number(match, 1) + Number(match, 2) / 60) * (match.Groups[3].Value.ToUpperInvariant() == "S" ? -1 : 1);
        var lon = (Number(match, 4) + Number(match, 5) / 60) * (match.Groups[6].Value.ToUpperInvariant() == "W" ? -1 : 1);
        Set(At(lat, lon));
    }

    /// <summary>"zone band easting northing", as 31 U 500000 5500000.</summary>
    public void ParseUTM(string newVal)
    {
        var match = Parse(@"^\s*(\d{1,2})\s*([C-HJ-NP-X])\s+(\d+(?:\.\d+)?)\s+(\d+(?:\.\d+)?)\s*$", newVal);
        Set(Geodesy.FromUTM((int)Number(match, 1), char.ToUpperInvariant(match.Groups[2].Value[0]), Number(match, 3), Number(match, 4)));
    }

    /// <summary>"zone band square easting northing", as 31 U DQ 48251 11932.</summary>
    public void ParseMGRS(string newVal)
    {
        var match = Parse(@"^\s*(\d{1,2})\s*([C-HJ-NP-X])\s*([A-HJ-NP-Z][A-HJ-NP-V])\s+(\d{1,5})\s+(\d{1,5})\s*$", newVal);
        if (match.Groups[4].Length != match.Groups[5].Length)
            throw EngineStandIn.Fail("Easting and northing of '" + newVal + "' differ in precision");
        var scale = Math.Pow(10, 5 - match.Groups[4].Length);
        var square = match.Groups[3].Value.ToUpperInvariant();
        Set(Geodesy.FromMGRS((int)Number(match, 1), char.ToUpperInvariant(match.Groups[2].Value[0]), square[0], square[1], Number(match, 4) * scale, Number(match, 5) * scale));
    }

    public GeoPoint Copy() { return new GeoPointStandIn { Lat = Lat, Lon = Lon }; }
}

public class GeoPointsStandIn : ListStandIn<GeoPoint>, GeoPoints
{
    public void AddLatLon(double Lat, double Lon) { Add(GeoPointStandIn.At(Lat, Lon)); }

    public GeoPoints Copy()
    {
        var copy = new GeoPointsStandIn();
        copy.Items.AddRange(Items.Select(p => p.Copy()));
        return copy;
    }
}

/// <summary>A geographic rectangle; a new one covers the world.</summary>
public class GeoRectStandIn : StandIn, GeoRect
{
    internal double South = -90, North = 90, West = -180, East = 180;
}

public class GeoLineStandIn : StandIn, GeoLine
{
    internal GeoLineType Type;
    internal GeoPointStandIn Point1 = new GeoPointStandIn(), Point2 = new GeoPointStandIn();

    public void SetPoint1(double LatGeodeticDegrees, double LonDegrees) { Point1 = GeoPointStandIn.At(LatGeodeticDegrees, LonDegrees); }

    public void SetPoint2(double LatGeodeticDegrees, double LonDegrees) { Point2 = GeoPointStandIn.At(LatGeodeticDegrees, LonDegrees); }

    public void CreateFromBearingAndLength(GeoLineType LineType, GeoPoint start, double bearing, double lengthInMeters)
    {
        Type = LineType;
        Point1 = (GeoPointStandIn)EngineStandIn.As<GeoPointStandIn>(start, "start").Copy();
        Point2 = Geodesy.Destination(LineType, Point1, bearing, lengthInMeters);
    }
}

public class GeoAreaStandIn : StandIn, GeoArea { }

public class PixelPointStandIn : StandIn, PixelPoint
{
    internal double X, Y;
}

public class PixelRectStandIn : StandIn, PixelRect
{
    internal double Left, Top, Right, Bottom;
}

public class PolyLinesStandIn : ListStandIn<PixelPoint>, PolyLines { }

public class PolyAreasStandIn : ListStandIn<PixelPoint>, PolyAreas { }

internal static class Geodesy
{
    private const double Radius = 6371008.8, A = 6378137, F = 1 / 298.257223563, E2 = F * (2 - F), K0 = 0.9996;
    /// <summary>The first term of the meridian arc series: metres of arc per radian of latitude, over A.</summary>
    private const double Arc1 = 1 - E2 / 4 - 3 * E2 * E2 / 64 - 5 * E2 * E2 * E2 / 256;
    private const string Bands = "CDEFGHJKLMNPQRSTUVWX", Rows = "ABCDEFGHJKLMNPQRSTUV";

    private static double Rad(double degrees) { return degrees * Math.PI / 180; }

    private static double Deg(double radians) { return radians * 180 / Math.PI; }

    /// <summary>Length of the rhumb line per radian of longitude, over the radian of latitude.</summary>
    private static double Stretch(double lat1, double lat2)
    {
        var dpsi = Math.Log(Math.Tan(Math.PI / 4 + lat2 / 2) / Math.Tan(Math.PI / 4 + lat1 / 2));
        return Math.Abs(dpsi) > 1e-12 ? (lat2 - lat1) / dpsi : Math.Cos(lat1);
    }

    internal static double Distance(GeoLineType type, GeoPointStandIn from, GeoPointStandIn to)
    {
        double lat1 = Rad(from.Lat), lat2 = Rad(to.Lat), dlon = Rad(to.Lon - from.Lon);
        if (type == GeoLineType.GLT_GreatCircle)
            return 2 * Radius * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin((lat2 - lat1) / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dlon / 2), 2)));
        if (Math.Abs(dlon) > Math.PI)
            dlon -= Math.Sign(dlon) * 2 * Math.PI;
        return Radius * Math.Sqrt(Math.Pow(lat2 - lat1, 2) + Math.Pow(Stretch(lat1, lat2) * dlon, 2));
    }

    internal static GeoPointStandIn Destination(GeoLineType type, GeoPointStandIn start, double bearing, double metres)
    {
        double lat1 = Rad(start.Lat), brg = Rad(bearing), angle = metres / Radius, lat2, dlon;
        if (type == GeoLineType.GLT_GreatCircle)
        {
            lat2 = Math.Asin(Math.Sin(lat1) * Math.Cos(angle) + Math.Cos(lat1) * Math.Sin(angle) * Math.Cos(brg));
            dlon = Math.Atan2(Math.Sin(brg) * Math.Sin(angle) * Math.Cos(lat1), Math.Cos(angle) - Math.Sin(lat1) * Math.Sin(lat2));
        }
        else
        {
            lat2 = lat1 + angle * Math.Cos(brg);
            dlon = angle * Math.Sin(brg) / Stretch(lat1, lat2);
        }
        return GeoPointStandIn.At(Deg(lat2), (start.Lon + Deg(dlon) + 540) % 360 - 180);
    }

    /// <summary>Distance along the meridian from the equator, on the ellipsoid.</summary>
    private static double MeridianArc(double lat)
    {
        return A * (Arc1 * lat - (3 * E2 / 8 + 3 * E2 * E2 / 32 + 45 * E2 * E2 * E2 / 1024) * Math.Sin(2 * lat)
            + (15 * E2 * E2 / 256 + 45 * E2 * E2 * E2 / 1024) * Math.Sin(4 * lat) - 35 * E2 * E2 * E2 / 3072 * Math.Sin(6 * lat));
    }

    /// <summary>Inverse transverse Mercator of a UTM grid reference.</summary>
    internal static GeoPointStandIn FromUTM(int zone, char band, double easting, double northing)
    {
        if (zone < 1 || zone > 60)
            throw EngineStandIn.Fail("No UTM zone " + zone);
        var y = band >= 'N' ? northing : northing - 10000000;
        var ep2 = E2 / (1 - E2);
        var e1 = (1 - Math.Sqrt(1 - E2)) / (1 + Math.Sqrt(1 - E2));
        var mu = y / K0 / (A * Arc1);
        var lat1 = mu + (3 * e1 / 2 - 27 * Math.Pow(e1, 3) / 32) * Math.Sin(2 * mu) + (21 * e1 * e1 / 16 - 55 * Math.Pow(e1, 4) / 32) * Math.Sin(4 * mu)
            + 151 * Math.Pow(e1, 3) / 96 * Math.Sin(6 * mu) + 1097 * Math.Pow(e1, 4) / 512 * Math.Sin(8 * mu);
        double sin = Math.Sin(lat1), cos = Math.Cos(lat1), t = Math.Pow(Math.Tan(lat1), 2), c = ep2 * cos * cos;
        var n = A / Math.Sqrt(1 - E2 * sin * sin);
        var r = A * (1 - E2) / Math.Pow(1 - E2 * sin * sin, 1.5);
        var d = (easting - 500000) / (n * K0);
        var lat = lat1 - n * Math.Tan(lat1) / r * (d * d / 2 - (5 + 3 * t + 10 * c - 4 * c * c - 9 * ep2) * Math.Pow(d, 4) / 24
            + (61 + 90 * t + 298 * c + 45 * t * t - 252 * ep2 - 3 * c * c) * Math.Pow(d, 6) / 720);
        var lon = (d - (1 + 2 * t + c) * Math.Pow(d, 3) / 6 + (5 - 2 * c + 28 * t - 3 * c * c + 8 * ep2 + 24 * t * t) * Math.Pow(d, 5) / 120) / cos;
        return GeoPointStandIn.At(Deg(lat), zone * 6 - 183 + Deg(lon));
    }

    /// <summary>An MGRS reference: the 100 km square letters give the grid's hundreds of kilometres.</summary>
    internal static GeoPointStandIn FromMGRS(int zone, char band, char column, char row, double easting, double northing)
    {
        var columns = new[] { "ABCDEFGH", "JKLMNPQR", "STUVWXYZ" }[(zone + 2) % 3];
        if (columns.IndexOf(column) < 0)
            throw EngineStandIn.Fail("No 100 km column " + column + " in zone " + zone);
        easting += (columns.IndexOf(column) + 1) * 100000;
        northing += (Rows.IndexOf(row) + (zone % 2 == 0 ? 15 : 0)) % 20 * 100000;
        var bandSouth = MeridianArc(Rad(-80 + 8 * Bands.IndexOf(band))) * K0 + (band >= 'N' ? 0 : 10000000) - 100000;
        while (northing < bandSouth)
            northing += 2000000;
        return FromUTM(zone, band, easting, northing);
    }
}
