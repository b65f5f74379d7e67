using System.Runtime.InteropServices;
using ENCX;
using Xunit;

public class LibraryTests
{
    static LibraryTests() { EngineStandIn.Register(); }

    [Fact]
    public void ConstructRefusesEveryKeyAndDoIdleHasNothingQueued()
    {
        var library = new LibraryClass();
        Assert.Throws<COMException>(() => library.Construct("ABCD-1234", "dfs.bin"));
        Assert.Throws<COMException>(() => library.Construct("", ""));
        // The first call's result is left unchecked; only a second call straight after it must
        // report nothing queued.
        library.DoIdle();
        Assert.False(library.DoIdle());
    }
}
