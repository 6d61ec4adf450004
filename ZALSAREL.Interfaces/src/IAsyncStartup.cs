/*
 * Hook for work that runs asynchronously at startup through RunStartupAsync.
 */
using System.Threading.Tasks;

namespace ZALSAREL;

public interface IAsyncStartup
{
    Task RunStartupAsync();
}
