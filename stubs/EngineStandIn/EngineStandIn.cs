// A plain stand-in of the native chart engine: not the engine, only enough of it, written in C#,
// for this library's COM calls to run here. Register() plays the part of the COM registry.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

public static class EngineStandIn
{
    public const int E_FAIL = unchecked((int)0x80004005), E_INVALIDARG = unchecked((int)0x80070057), E_POINTER = unchecked((int)0x80004003);

    /// <summary>Engine notifications, queued when a change happens and delivered by DoIdle.</summary>
    internal static readonly Queue<Action> Notifications = new Queue<Action>();

    /// <summary>Maps every class of the ENCX namespace to its stand-in, as the COM registry would.</summary>
    public static void Register()
    {
        var table = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        var classes = new Dictionary<Type, Func<object>>
        {
            { typeof(ENCX.LibraryClass), () => new LibraryStandIn() },
            { typeof(ENCX.S57ManagerClass), () => new S57ManagerStandIn() },
            { typeof(ENCX.S57ManagerInitialisationDataClass), () => new S57ManagerInitialisationDataStandIn() },
            { typeof(ENCX.S57CellIdentifierClass), () => new S57CellIdentifierStandIn() },
            { typeof(ENCX.S57CellIdentifiersClass), () => new S57CellIdentifiersStandIn() },
            { typeof(ENCX.S57ProductAndUsageClass), () => new S57ProductAndUsageStandIn() },
            { typeof(ENCX.S57ProductAndUsagesClass), () => new S57ProductAndUsagesStandIn() },
            { typeof(ENCX.S57ObjectClassClass), () => new S57ObjectClassStandIn() },
            { typeof(ENCX.S57ObjectClassCollectionClass), () => new S57ObjectClassCollectionStandIn() },
            { typeof(ENCX.S57AttributeClass), () => new S57AttributeStandIn() },
            { typeof(ENCX.S57AttributeValuesClass), () => new S57AttributeValuesStandIn() },
            { typeof(ENCX.S57CatalogueObserverClass), () => new S57CatalogueObserverStandIn() },
            { typeof(ENCX.RouteCheckClass), () => new RouteCheckStandIn() },
            { typeof(ENCX.HTMLGeneratorClass), () => new HTMLGeneratorStandIn() },
            { typeof(ENCX.S57DrawClass), () => new S57DrawStandIn() },
            { typeof(ENCX.GeoPointClass), () => new GeoPointStandIn() },
            { typeof(ENCX.GeoPointsClass), () => new GeoPointsStandIn() },
            { typeof(ENCX.GeoRectClass), () => new GeoRectStandIn() },
            { typeof(ENCX.GeoLineClass), () => new GeoLineStandIn() },
            { typeof(ENCX.GeoAreaClass), () => new GeoAreaStandIn() },
            { typeof(ENCX.PixelPointClass), () => new PixelPointStandIn() },
            { typeof(ENCX.PixelRectClass), () => new PixelRectStandIn() },
            { typeof(ENCX.PolyLinesClass), () => new PolyLinesStandIn() },
            { typeof(ENCX.PolyAreasClass), () => new PolyAreasStandIn() },
        };
        foreach (var c in classes)
            table[c.Key] = (ObjectCreationDelegate)(aggregator => Marshal.GetIUnknownForObject(c.Value()));
    }

    internal static Exception Fail(string message, int hresult = E_FAIL) { return new COMException(message, hresult); }

    internal static T Need<T>(T argument, string name) where T : class
    {
        if (argument == null)
            throw Fail(name + " is null", E_POINTER);
        return argument;
    }
}

/// <summary>What every stand-in object has: an address unique to it.</summary>
public abstract class StandIn
{
    private static int last;
    private readonly uint address = (uint)Interlocked.Increment(ref last);

    public uint Address() { return address; }
}

/// <summary>An engine collection: a list behind Add, Remove (0-based), Clear and enumeration.</summary>
public class ListStandIn<T> : StandIn, IEnumerable where T : class
{
    internal readonly List<T> Items = new List<T>();

    public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }

    public void Add(T item) { Items.Add(EngineStandIn.Need(item, "item")); }

    public void Remove(int nIndex)
    {
        if (nIndex < 0 || nIndex >= Items.Count)
            throw EngineStandIn.Fail("No entry at " + nIndex, EngineStandIn.E_INVALIDARG);
        Items.RemoveAt(nIndex);
    }

    public void Clear() { Items.Clear(); }
}
