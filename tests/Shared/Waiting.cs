namespace ZALSAREL.Tests;

/// <summary>
/// Waits for what the program does on its own threads or timers. Linked into the test projects that need it.
/// </summary>
internal static class Waiting
{
    public static void WaitUntil(Func<bool> condition)
    {
        var deadline = DateTime.UtcNow + TimeSpan.FromSeconds(10);
        while (!condition())
        {
            Assert.True(DateTime.UtcNow < deadline, "timed out");
            Thread.Sleep(50);
        }
    }
}
