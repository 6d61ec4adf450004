/*
 * Adds Subscribe overloads to IPriorityObservable that wrap plain delegates in an
 * AnonymousObserver and pass the requested ObserverPriority on to the source's own Subscribe.
 */
using System.Reactive;
using System.Reactive.Subjects;

namespace ZALSAREL.App
{
	public static class PriorityObservableExtensions
	{
		/// <summary>
		/// Errors that reach this observer are rethrown through Stubs.Throw, and completion is
		/// ignored through Stubs.NoOp.
		/// </summary>
		public static IDisposable Subscribe<T>(this IPriorityObservable<T> source, Action<T> onNext, ObserverPriority priority)
			=> source.Subscribe(new AnonymousObserver<T>(onNext, Stubs.Throw, Stubs.NoOp), priority);

		public static IDisposable Subscribe<T>(this IPriorityObservable<T> source, Action<T> onNext, Action<Exception> onError, Action onCompleted, ObserverPriority priority)
			=> source.Subscribe(new AnonymousObserver<T>(onNext, onError, onCompleted), priority);

		static class Stubs<T>
		{
			public static readonly Action<T> Ignore = _ => { };
			public static readonly Func<T, T> I = e => e;
		}

		static class Stubs
		{
			public static readonly Action NoOp = () => { };
			public static readonly Action<Exception> Throw = ex => throw ex;
		}

		static class TimerStubs
		{
			public static readonly Timer Never = new(_ => { });
		}
	}
}
