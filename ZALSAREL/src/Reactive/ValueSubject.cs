using System.Reactive.Subjects;

namespace ZALSAREL.Reactive
{
	/// <summary>
	/// A subject that maintains the last set value. A new subscriber will initially be "seeded" with the last set value.
	/// </summary>
	/// <typeparam name="T">The type of value stored by the value subject</typeparam>
	/// <param name="value">The initial value stored by the value subject</param>
	public class ValueSubject<T>(T value) : Disposable, ISubject<T>, IValueObservable<T>
	{
		#region Fields

		/// <summary>
		/// Replays nothing itself; the current value lives in Value, and only new values pass
		/// through this inner subject.
		/// </summary>
		private readonly Subject<T> _subject = new();

		#endregion

		#region Properties

		/// <summary>
		/// Retrieves the last set value
		/// </summary>
		public T Value { get; private set; } = value;

		#endregion

		#region Methods

		public IValueObservable<T> AsValueObservable()
			=> this;

		/// <summary>
		/// Disposing the inner subject makes later Subscribe and OnNext calls fail; Value stays
		/// readable.
		/// </summary>
		protected override void DisposeManaged()
		{
			_subject.Dispose();
			base.DisposeManaged();
		}

		#endregion

		#region ISubject<T>

		/// <inheritdoc/>
		public void OnCompleted() => _subject.OnCompleted();

		/// <inheritdoc/>
		public void OnError(Exception error) => _subject.OnError(error);

		/// <inheritdoc/>
		public void OnNext(T value)
		{
			// Value is stored before forwarding, so an observer that reads Value inside OnNext
			// already sees the new value.
			Value = value;
			_subject.OnNext(value);
		}

		/// <inheritdoc/>
		public IDisposable Subscribe(IObserver<T> observer)
		{
			// The seed goes out before the real subscription exists, so a value pushed during this
			// call can be missed by this observer.
			observer.OnNext(Value);
			return _subject.Subscribe(observer);
		}

		#endregion
	}
}
