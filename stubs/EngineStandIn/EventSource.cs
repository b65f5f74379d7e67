// Stand-in of the native engine: the connection points through which its objects call their
// subscribers, and the catalogue (folder) and observer behaviour that the managers share.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;

/// <summary>An engine object that raises the events of one source interface.</summary>
public abstract class EventSource : StandIn, IConnectionPointContainer, IConnectionPoint
{
    private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
    private readonly Guid source;
    private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
    private int lastCookie;

    protected EventSource(Type sourceInterface) { source = sourceInterface.GUID; }

    protected List<T> Sinks<T>() { return sinks.Values.Cast<T>().ToList(); }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw EngineStandIn.Fail("Not supported by the stand-in"); }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
    {
        if (riid != source)
            throw EngineStandIn.Fail("No connection point for " + riid, CONNECT_E_NOCONNECTION);
        ppCP = this;
    }

    public void GetConnectionInterface(out Guid pIID) { pIID = source; }

    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }

    public void Advise(object pUnkSink, out int pdwCookie) { sinks[pdwCookie = ++lastCookie] = EngineStandIn.Need(pUnkSink, "sink"); }

    public void Unadvise(int dwCookie)
    {
        if (!sinks.Remove(dwCookie))
            throw EngineStandIn.Fail("Unknown cookie " + dwCookie, CONNECT_E_NOCONNECTION);
    }

    public void EnumConnections(out IEnumConnections ppEnum) { throw EngineStandIn.Fail("Not supported by the stand-in"); }
}

/// <summary>An engine object whose changes its registered observers are told of, through DoIdle, while they stay registered.</summary>
public abstract class Observed : StandIn
{
    internal readonly List<Observer> Observers = new List<Observer>();

    protected void Changed()
    {
        foreach (var observer in Observers)
            EngineStandIn.Notifications.Enqueue(() => { if (Observers.Contains(observer)) observer.Changed(); });
    }
}

/// <summary>An observer: tells its subscribers when the object it is registered with changes.</summary>
public abstract class Observer : EventSource
{
    private Observed registered;

    protected Observer(Type sourceInterface) : base(sourceInterface) { }

    protected void Watch(object observed)
    {
        Unregister();
        registered = EngineStandIn.As<Observed>(observed, "observed object");
        registered.Observers.Add(this);
    }

    public void Unregister()
    {
        if (registered != null)
            registered.Observers.Remove(this);
        registered = null;
    }

    internal abstract void Changed();
}

/// <summary>A manager's catalogue: a real folder on disk, reread on open and after an install.</summary>
public abstract class Catalogue : Observed
{
    private bool open;
    private string folder;

    protected abstract string Marker { get; }

    /// <summary>Reads the catalogue from the folder; none when it is closed or opened without one.</summary>
    protected abstract void Read(string openFolder);

    internal void CheckOpen()
    {
        if (!open)
            throw EngineStandIn.Fail("The manager is not open");
    }

    protected void Open(object library, string path)
    {
        EngineStandIn.Need(library, "library");
        if (path != null && !IsValidFolder(path))
            throw EngineStandIn.Fail("Not a chart folder: " + path);
        open = true;
        folder = path;
        Read(folder);
        Changed();
    }

    protected void Close()
    {
        open = false;
        folder = null;
        Read(null);
        Changed();
    }

    public bool IsValidFolder(string sPath) { return File.Exists(Path.Combine(sPath, Marker)); }

    public void CreateFolder(string sPath)
    {
        if (string.IsNullOrEmpty(sPath))
            throw EngineStandIn.Fail("Empty folder path", EngineStandIn.E_INVALIDARG);
        Directory.CreateDirectory(sPath);
        File.WriteAllText(Path.Combine(sPath, Marker), GetType().Name);
    }

    /// <summary>Starts the install program with the open folder as its one argument, then rereads it.</summary>
    public void RunInstallApplication(string pathToApplication)
    {
        CheckOpen();
        if (folder == null)
            throw EngineStandIn.Fail("The manager was opened without a folder");
        if (!File.Exists(pathToApplication))
            throw EngineStandIn.Fail("No program at " + pathToApplication);
        using (var process = Process.Start(new ProcessStartInfo(pathToApplication, "\"" + folder + "\"") { UseShellExecute = false }))
            process.WaitForExit();
        Read(folder);
        Changed();
    }
}
