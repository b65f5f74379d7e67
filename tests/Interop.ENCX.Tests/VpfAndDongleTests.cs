using System;
using System.IO;
using System.Runtime.InteropServices;
using ENCX;
using Xunit;

public class VpfAndDongleTests
{
    static VpfAndDongleTests() { EngineStandIn.Register(); }

    static string VpfFolder()
    {
        var folder = S57Tests.NewFolder();
        File.WriteAllText(Path.Combine(folder, "dht"), "");
        return folder;
    }

    [Fact]
    public void VpfManagerOpensAFolderWithADhtAndRunsItsInstaller()
    {
        var manager = new VPFManagerClass();
        var folder = VpfFolder();
        manager.OpenVenc(new LibraryClass(), folder);
        // echo adds a trailing newline, so the file holds "installed\n". "$1" is the opened
        // folder.
        manager.RunInstallApplication(S57Tests.Script("echo installed > \"$1/lib.txt\""));
        Assert.Equal("installed\n", File.ReadAllText(Path.Combine(folder, "lib.txt")));
        manager.CloseVenc();
        // Once CloseVenc runs, installing fails until another folder is opened.
        Assert.Throws<COMException>(() => manager.RunInstallApplication(S57Tests.Script("true")));
        Assert.Throws<COMException>(() => manager.OpenVenc(new LibraryClass(), S57Tests.NewFolder()));
        Assert.Throws<NullReferenceException>(() => manager.OpenVenc(null, folder));
    }

    [Fact]
    public void VpfFeatureSetHoldsFeatureTypes()
    {
        var set = new VPFFeatureSetClass();
        set.Add(VPFFeatureType.FT_Edge);
        Assert.True(set.Contains(VPFFeatureType.FT_Edge));
        Assert.False(set.Contains(VPFFeatureType.FT_Face));
        set.Remove(VPFFeatureType.FT_Edge);
        Assert.False(set.Contains(VPFFeatureType.FT_Edge));
        // 9 is outside the defined VPFFeatureType values, so Add rejects it.
        Assert.Throws<ArgumentException>(() => set.Add((VPFFeatureType)9));
    }

    [Fact]
    public void VpfObserverHearsChangesUntilUnregistered()
    {
        var manager = new VPFManager();
        var observer = new VPFCatalogueObserverClass();
        S57Tests.ObserverHearsChangesUntilUnregistered(
            heard => new _IVPFCatalogueObserverEvents_EventProvider(observer).OnChanged += () => heard(),
            library => { observer.Register(manager); manager.OpenVenc(library, VpfFolder()); },
            library => { observer.Unregister(); manager.CloseVenc(); });
    }

    [Fact]
    public void DongleObserverHearsEachChangeAndTheUserPermitNeedsTheDongle()
    {
        var library = new LibraryClass();
        library.DoIdle();
        var dongle = DongleStandIn.Device;
        var observer = new DongleObserverClass();
        var heard = 0;
        new _IDongleObserverEvents_EventProvider(observer).OnDongleChangeEvt += () => heard++;
        observer.Register(dongle);
        try
        {
            // The user permit begins with the dongle serial as eight uppercase hex digits.
            Assert.StartsWith(dongle.SerialNumber.ToString("X8"), new S57ManagerClass().UserPermit());
            dongle.Unplug();
            Assert.Throws<COMException>(() => new S57ManagerClass().UserPermit());
            Assert.True(library.DoIdle());
            Assert.Equal(1, heard);
            observer.Unregister();
        }
        finally
        {
            // The dongle is plugged back in even on failure, so later tests find it present.
            dongle.Plug();
        }
        Assert.False(library.DoIdle());
        Assert.Equal(1, heard);
        Assert.NotEmpty(new S57ManagerClass().UserPermit());
    }

    [Fact]
    public void DisplaySettingsCopyIsAnIndependentObject()
    {
        var vpf = new VPFDisplaySettingsClass();
        Assert.NotEqual(vpf.Address(), vpf.Copy().Address());
        var wvs = new WVSDisplaySettingsClass();
        Assert.NotEqual(wvs.Address(), wvs.Copy().Address());
        var grid = new GridDisplaySettingsClass();
        Assert.NotEqual(grid.Address(), grid.Copy().Address());
        var pen = new GridPenClass();
        Assert.NotEqual(pen.Address(), pen.Copy().Address());
        // Address is stable for one object, so a different address means Copy returned a separate
        // object.
        Assert.Equal(pen.Address(), pen.Address());
    }
}
