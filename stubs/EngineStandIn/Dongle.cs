// A plain stand-in of the hardware licence key (a device, not rebuilt here): a serial number, and
// members to take it out and plug it in, as a user would.
using System.Globalization;
using ENCX;

public class DongleStandIn : Observed, Dongle
{
    /// <summary>The one key of this machine; plugged in at first.</summary>
    public static readonly DongleStandIn Device = new DongleStandIn(0x5A17C3E9);

    public DongleStandIn(uint serialNumber) { SerialNumber = serialNumber; }

    public uint SerialNumber { get; private set; }

    public bool PluggedIn { get; private set; } = true;

    public void Unplug()
    {
        PluggedIn = false;
        Changed();
    }

    public void Plug()
    {
        PluggedIn = true;
        Changed();
    }

    /// <summary>The user permit: the serial number and a check number computed from it.</summary>
    internal string UserPermit()
    {
        if (!PluggedIn)
            throw EngineStandIn.Fail("The dongle is not plugged in");
        return string.Format(CultureInfo.InvariantCulture, "{0:X8}{1:X4}", SerialNumber, SerialNumber % 65521);
    }
}

public class DongleObserverStandIn : Observer, IDongleObserver
{
    public DongleObserverStandIn() : base(typeof(_IDongleObserverEvents)) { }

    public void Register(Dongle Dongle) { Watch(Dongle); }

    internal override void Changed() { Sinks<_IDongleObserverEvents>().ForEach(s => s.OnDongleChangeEvt()); }
}
