using System;
using System.Runtime.InteropServices;
using ENCX;

// The library's one short example: the licence check, then the engine's idle call.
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
    }
}
