// A plain stand-in of the native chart engine: not the engine, only enough of it, written in C#,
// for this library's COM calls to run here. Register() plays the part of the COM registry.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

public static class EngineStandIn
{
    public const int E_FAIL = unchecked((int)0x80004005), E_INVALIDARG = unchecked((int)0x80070057), E_POINTER = unchecked((int)0x80004003);

    /// <summary>Engine notifications, queued when a change happens and delivered by DoIdle.</summary>
    internal static readonly Queue<Action> Notifications = new Queue<Action>();

    /// <summary>Maps every class XClass of the ENCX namespace to its stand-in XStandIn, as the COM registry would.</summary>
    public static void Register()
    {
        var table = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        foreach (var type in typeof(ENCX.LibraryClass).Assembly.GetTypes().Where(t => t.IsClass && t.IsImport))
        {
            var standIn = typeof(EngineStandIn).Assembly.GetType(type.Name.Substring(0, type.Name.Length - "Class".Length) + "StandIn", true);
            table[type] = (ObjectCreationDelegate)(aggregator => Marshal.GetIUnknownForObject(Activator.CreateInstance(standIn)));
        }
    }

    internal static Exception Fail(string message, int hresult = E_FAIL) { return new COMException(message, hresult); }

    internal static T Need<T>(T argument, string name) where T : class
    {
        if (argument == null)
            throw Fail(name + " is null", E_POINTER);
        return argument;
    }

    /// <summary>
    /// The stand-in object behind an argument: COM hands it on as it is, but a caller that holds a
    /// returned stand-in itself passes the wrapper of a created object.
    /// </summary>
    internal static T As<T>(object argument, string name) where T : class
    {
        return (T)(Marshal.IsComObject(Need(argument, name)) ? Marshal.GetObjectForIUnknown(Marshal.GetIUnknownForObject(argument)) : argument);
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

    public void Add(T item) { Items.Add(EngineStandIn.As<T>(item, "item")); }

    public void Remove(int nIndex)
    {
        if (nIndex < 0 || nIndex >= Items.Count)
            throw EngineStandIn.Fail("No entry at " + nIndex, EngineStandIn.E_INVALIDARG);
        Items.RemoveAt(nIndex);
    }

    public void Clear() { Items.Clear(); }
}
