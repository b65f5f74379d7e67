using System;
using System.Linq;
using System.Runtime.InteropServices;
using ENCX;

// The library's one short example: the licence check, the engine's idle call, then the cells
// of a SENC folder when one is given after the key.
class Program
{
    static void Main(string[] args)
    {
        EngineStandIn.Register();
        var library = new LibraryClass();
        try
        {
            library.Construct(args.Length > 0 ? args[0] : "", "");
        }
        catch (COMException e)
        {
            Console.WriteLine("Construct refused the key '{0}': 0x{1:X8}", args.Length > 0 ? args[0] : "", e.ErrorCode);
        }
        Console.WriteLine("DoIdle delivered notifications: " + library.DoIdle());
        if (args.Length > 1)
        {
            var manager = new S57Manager();
            manager.OpenSenc(library, args[1]);
            Console.WriteLine("Cells in {0}: {1}", args[1], manager.Cells(new S57ProductAndUsages(), new GeoRect()).Cast<object>().Count());
        }
    }
}
