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
            { typeof(ENCX.LibraryClass), () => new Library() },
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
