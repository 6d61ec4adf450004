/*
 * Checks the thread-locked resources: one resource is built and used on one worker thread, worker
 * exceptions reach the caller, and Reset or Dispose disposes the resource.
 */
namespace ZALSAREL.Tests;

public class LockedResourceTests
{
	/// <summary>
	/// Records the thread it was built on and whether it was disposed, so the tests can see where
	/// the factory ran and when the resource was released.
	/// </summary>
	private sealed class Resource : IDisposable
	{
		public int CreatedOnThread { get; } = Environment.CurrentManagedThreadId;
		public bool IsDisposed { get; private set; }
		public void Dispose() => IsDisposed = true;
	}

	[Fact]
	public void EveryAccessRunsOnTheOneWorkerThreadWithOneResource()
	{
		var created = 0;
		using var locked = new ThreadLockedResource<Resource>(() => { created++; return new Resource(); });

		var first = locked.Access(r => (object)r);
		var threads = new List<int>();
		// Eight concurrent callers; the asserts below need each callback to have run on the
		// resource's creating thread, not on the callers' threads.
		Parallel.For(0, 8, _ => locked.Access(r => { lock (threads) threads.Add(Environment.CurrentManagedThreadId); }));

		Assert.Equal(1, created);
		Assert.All(threads, id => Assert.Equal(((Resource)first).CreatedOnThread, id));
		Assert.NotEqual(Environment.CurrentManagedThreadId, ((Resource)first).CreatedOnThread);
	}

	[Fact]
	public void AnErrorOnTheWorkerIsRethrownToTheCallerAndTheResourceStaysUsable()
	{
		using var locked = new ThreadLockedResource<Resource>(() => new Resource());

		Assert.Throws<InvalidOperationException>(() => locked.Access(_ => throw new InvalidOperationException()));
		// The earlier throw leaves the resource usable, so this access still returns it.
		Assert.NotNull(locked.Access(r => (object)r));
	}

	[Fact]
	public void ResetDisposesTheResourceAndTheNextAccessCreatesANewOne()
	{
		using var locked = new ThreadLockedResource<Resource>(() => new Resource());
		var first = (Resource)locked.Access(r => (object)r);

		// The next Access after Reset must call the factory again.
		locked.Reset();
		var second = (Resource)locked.Access(r => (object)r);

		Assert.True(first.IsDisposed);
		Assert.NotSame(first, second);
	}

	[Fact]
	public void DisposingADispatcherLockedResourceDisposesTheResource()
	{
		var locked = new DispatcherLockedResource<Resource>(new Threading.ImmediateDispatcher(), () => new Resource());
		var resource = (Resource)locked.Access(r => (object)r);

		locked.Dispose();

		Assert.True(resource.IsDisposed);
	}
}
