/*
 * Describes the server end of a service pipe, which waits until a client connects and then returns
 * a stream for that connection.
 */
namespace ZALSAREL.Service.API.Pipe;

public interface IServerServiceConnection
{
	public ServicePipe ServicePipe { get; }
	public ServerServiceParameters Parameters { get; }

	public Task<IServerServiceStream> WaitForConnectionAsync(CancellationToken cancellationToken);
}
