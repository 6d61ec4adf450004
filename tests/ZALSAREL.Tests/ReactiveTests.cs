/*
 * Exercises the reactive types: a value subject that replays its latest value to new subscribers,
 * and a priority subject that notifies observers by priority and then completes. It also covers a
 * property-changed observable whose disposal must leave the notifier itself working. Recorder logs
 * each callback as "name:event", so tests can compare the exact order of calls across observers.
 */
using ZALSAREL.App;
using ZALSAREL.Reactive;

namespace ZALSAREL.Tests;

public class ReactiveTests
{
	[Fact]
	public void ValueSubjectSeedsNewSubscribersWithTheLastValue()
	{
		using var subject = new ValueSubject<int>(1);
		subject.OnNext(2);

		var seen = new List<int>();
		// The initial 1 was replaced by 2 before subscribing, so the new subscriber is seeded with
		// 2 and never sees 1.
		using var _ = subject.Subscribe(seen.Add);
		subject.OnNext(3);

		Assert.Equal([2, 3], seen);
		Assert.Equal(3, subject.Value);
	}

	[Fact]
	public void PrioritySubjectNotifiesHighestPriorityFirstThenCompletes()
	{
		var subject = new PrioritySubject<string>();
		var calls = new List<string>();
		var low = new Recorder("low", calls);
		var high = new Recorder("high", calls);
		var normal = new Recorder("normal", calls);

		using var a = subject.Subscribe(low, ObserverPriority.Lowest);
		using var b = subject.Subscribe(high, ObserverPriority.Highest);
		// Subscribing through AsObservable without a priority is expected to place this observer
		// between Highest and Lowest.
		using var c = subject.AsObservable().Subscribe(normal);
		subject.OnNext("x");

		// A single OnNext is followed by OnCompleted for every observer, delivered in the same
		// priority order as the value.
		Assert.Equal(["high:x", "normal:x", "low:x", "high:done", "normal:done", "low:done"], calls);
		// Keeps the observers reachable until after the assertions, so the result does not depend
		// on how the subject references them.
		GC.KeepAlive(new object[] { low, high, normal });
	}

	[Fact]
	public void PrioritySubjectTurnsAThrowingObserverIntoOnErrorForAll()
	{
		var subject = new PrioritySubject<string>();
		var calls = new List<string>();
		var first = new Recorder("first", calls, throwOnNext: true);
		var second = new Recorder("second", calls);

		using var a = subject.Subscribe(first, ObserverPriority.Highest);
		using var b = subject.Subscribe(second, ObserverPriority.Normal);
		subject.OnNext("x");

		// The exception from the first observer stops delivery of "x", so second never sees the
		// value. Both observers, including the one that threw, then get OnError instead of
		// OnCompleted.
		Assert.Equal(["first:x", "first:error", "second:error"], calls);
		GC.KeepAlive(new object[] { first, second });
	}

	[Fact]
	public void DisposedPrioritySubscriptionIsNotNotified()
	{
		var subject = new PrioritySubject<string>();
		var calls = new List<string>();
		var observer = new Recorder("o", calls);

		subject.Subscribe(observer, ObserverPriority.Normal).Dispose();
		subject.OnNext("x");

		Assert.Empty(calls);
		GC.KeepAlive(observer);
	}

	[Fact]
	public void ADisposedPropertyObservableLeavesTheNotifierRaisingChanges()
	{
		var notifier = new Counter();
		var seen = new List<int>();
		using var _ = notifier.AsPropertyChangedObservable().ForProperty<int>(nameof(Counter.Value)).Subscribe(seen.Add);
		notifier.Value = 1;

		// Disposing a freshly obtained observable for the same property is expected to stop the
		// earlier subscriber from seeing 2, while the notifier still stores the new value.
		notifier.AsPropertyChangedObservable().ForProperty<int>(nameof(Counter.Value)).Dispose();
		notifier.Value = 2;

		Assert.Equal([1], seen);
		Assert.Equal(2, notifier.Value);
	}

	public sealed class Counter : Notifier
	{
		private int _value;
		public int Value { get => _value; set => SetProperty(ref _value, value); }
	}

	/// <summary>
	/// Throws only after logging, so the log shows the value arrived before the failure.
	/// </summary>
	private sealed class Recorder(string name, List<string> calls, bool throwOnNext = false) : IObserver<string>
	{
		public void OnCompleted() => calls.Add($"{name}:done");
		public void OnError(Exception error) => calls.Add($"{name}:error");
		public void OnNext(string value)
		{
			calls.Add($"{name}:{value}");
			if (throwOnNext)
				throw new InvalidOperationException();
		}
	}
}
