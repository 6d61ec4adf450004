/*
 * Contract for an asynchronous worker run that is given a token signalling when to stop.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ZALSAREL.Service;

public interface IServiceWorker
{
    Task ExecuteAsync(CancellationToken stoppingToken);
}
