/*
 * Declares a single parameterless call that implementations supply.
 */
namespace ZALSAREL.Memory
{
    public interface IMemoryWatcher
    {
        void MinimizeFootprint();
    }
}
