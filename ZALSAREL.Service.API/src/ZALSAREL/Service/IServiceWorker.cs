/*
 * Describes a worker with one asynchronous entry point that is given a stopping token.
 */
namespace ZALSAREL.Service;

public interface IServiceWorker
{
    Task ExecuteAsync(CancellationToken stoppingToken);
}
