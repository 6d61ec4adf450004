/*
 * Hook for work performed when the application shuts down.
 */
namespace ZALSAREL;

public interface IShutdown
{
    void RunShutdown();
}
