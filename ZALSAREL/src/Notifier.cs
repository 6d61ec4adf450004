using System.Diagnostics.CodeAnalysis;

using CommunityToolkit.Mvvm.ComponentModel;

namespace ZALSAREL;
/// <summary>
/// Provides a notifier that can notify any UI elements when changes happen in data-models or view-models.
/// </summary>

[UnconditionalSuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "ObservableValidator is used in a controlled manner within this application context")]
[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties)]
public class Notifier : ObservableValidator, IDisposable
{
	/// <summary>
	/// Set only after the dispose steps have run, so calling Dispose again does nothing.
	/// </summary>
	public bool IsDisposed { get; private set; }

	/// <summary>
	/// An observable for <see cref="INotifyPropertyChanging.PropertyChanging"/>. This allows to set observers in the correct order of control.
	/// </summary>
	
	public PropertyChangingObservable AsPropertyChangingObservable() => _changingObservable ??= new PropertyChangingObservable(this);

	/// <summary>
	/// An observable for <see cref="INotifyPropertyChanged.PropertyChanged"/>. This allows to set observers in the correct order of control.
	/// </summary>

	public PropertyChangedObservable AsPropertyChangedObservable() => _changedObservable ??= new PropertyChangedObservable(this);

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Managed observables are released only when disposing is true; DisposeUnmanaged runs either
	/// way.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
		if (IsDisposed)
		{
			return;
		}

		if (disposing)
		{
			DisposeManaged();
		}

		DisposeUnmanaged();

		IsDisposed = true;
	}

	protected virtual void DisposeManaged()
	{
		// The fields are cleared after disposal, so a later call to the As...Observable methods
		// creates a new observable instead of returning a disposed one.
		_changingObservable?.Dispose();
		_changingObservable = null;

		_changedObservable?.Dispose();
		_changedObservable = null;
	}

	protected virtual void DisposeUnmanaged()
	{
	}

	private PropertyChangingObservable? _changingObservable;
	private PropertyChangedObservable? _changedObservable;
}
