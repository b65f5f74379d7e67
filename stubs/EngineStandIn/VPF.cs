// Stand-in of the native engine's VPF side and display settings: a VPF folder
// is a real folder holding a dht file; no VPF table is read.
using System;
using System.Collections.Generic;
using ENCX;

public class VPFManagerStandIn : Catalogue, VPFManager
{
    protected override string Marker { get { return "dht"; } }

    protected override void Read(string openFolder) { }

    public void OpenVenc(ENCX.Library EncXLibrary, string chartFolder) { Open(EncXLibrary, EngineStandIn.Need(chartFolder, "folder")); }

    public void CloseVenc() { Close(); }
}

public class VPFFeatureSetStandIn : StandIn, VPFFeatureSet
{
    private readonly HashSet<VPFFeatureType> types = new HashSet<VPFFeatureType>();

    private static VPFFeatureType Known(VPFFeatureType t)
    {
        if (!Enum.IsDefined(typeof(VPFFeatureType), t))
            throw EngineStandIn.Fail("No feature type " + (int)t, EngineStandIn.E_INVALIDARG);
        return t;
    }

    public void Add(VPFFeatureType t) { types.Add(Known(t)); }

    public void Remove(VPFFeatureType t) { types.Remove(Known(t)); }

    public bool Contains(VPFFeatureType t) { return types.Contains(Known(t)); }
}

public class VPFIteratorGuideStandIn : ListStandIn<object>, VPFIteratorGuide { }

public class VPFIteratorGuide_DatabaseUseStandIn : ListStandIn<object>, VPFIteratorGuide_DatabaseUse { }

public class VPFIteratorGuide_LibraryUseStandIn : ListStandIn<object>, VPFIteratorGuide_LibraryUse { }

public class VPFCatalogueObserverStandIn : Observer, IVPFCatalogueObserver
{
    public VPFCatalogueObserverStandIn() : base(typeof(_IVPFCatalogueObserverEvents)) { }

    public void Register(VPFManager vpfMgr) { Watch(vpfMgr); }

    internal override void Changed() { Sinks<_IVPFCatalogueObserverEvents>().ForEach(s => s.OnChanged()); }
}

/// <summary>Settings that the stand-in keeps no state for: a copy is a new object of the same kind.</summary>
public abstract class SettingsStandIn<TSelf, TSettings> : StandIn, ICloneable where TSelf : TSettings, new()
{
    public TSettings Copy() { return new TSelf(); }

    public object Clone() { return Copy(); }
}

public class VPFDisplaySettingsStandIn : SettingsStandIn<VPFDisplaySettingsStandIn, VPFDisplaySettings>, VPFDisplaySettings { }

public class WVSDisplaySettingsStandIn : SettingsStandIn<WVSDisplaySettingsStandIn, WVSDisplaySettings>, WVSDisplaySettings { }

public class GridDisplaySettingsStandIn : SettingsStandIn<GridDisplaySettingsStandIn, GridDisplaySettings>, GridDisplaySettings { }

public class GridPenStandIn : SettingsStandIn<GridPenStandIn, GridPen>, GridPen { }
