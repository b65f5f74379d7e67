// Stand-in of the native engine's library object. Its licence check refuses every key.
using ENCX;

public class LibraryStandIn : StandIn, ILibrary, ENCX.Library
{
    public void Construct(string OEMKey, string DFSFileName)
    {
        throw EngineStandIn.Fail("The OEM key '" + OEMKey + "' is not licensed");
    }

    public bool DoIdle()
    {
        if (EngineStandIn.Notifications.Count == 0)
            return false;
        while (EngineStandIn.Notifications.Count > 0)
            EngineStandIn.Notifications.Dequeue()();
        return true;
    }
}
