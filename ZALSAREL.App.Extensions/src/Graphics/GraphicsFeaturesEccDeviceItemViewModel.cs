/*
 * Wraps one adapter's ECC view model for a list item and keeps the UI responsive while the write
 * runs. The IsEnabled setter skips repeated requests, cancels the previous run, disables ECC
 * interaction on the shared Context, writes on the thread pool, then re-enables interaction and
 * raises change notification on the dispatcher. WriteIsEnabledSync writes on the caller's thread
 * instead.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using ZALSAREL.App.Extensions.Common;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Logging;
using System;

namespace ZALSAREL.App.Extensions.Graphics;

public class GraphicsFeaturesEccDeviceItemViewModel : ObservableObject
{
    private System.Threading.CancellationTokenSource _cts;
    /// <summary>
    /// The last value requested through the setter; it starts as null, and it is compared against
    /// new requests so that repeats can be skipped.
    /// </summary>
    private bool? _pendingIsEnabled;

    public GraphicsFeaturesEccDeviceItemViewModel(GraphicsEccPropertyViewModel property, GraphicsFeaturesViewModel context)
    {
        Property = property;
        Context = context;
    }
    
    public string Name
    {
        get => Property.Name;
        set => Property.Name = value;
    }

    public bool? IsEnabled
    {
        get
        {
            if (!IsSupported)
                return false;
            return Property.IsEnabled;
        }

        set
        {
            if (!IsSupported)
                return;
            if (_pendingIsEnabled == value)
                return;
            _pendingIsEnabled = value;

            // Cancellation only stops a run that has not yet reached its write, because the token
            // is checked once before Property.IsEnabled is assigned.
            _cts?.Cancel();
            _cts?.Dispose();
            _cts = new System.Threading.CancellationTokenSource();
            var token = _cts.Token;

            Context.IsEccInteractable = false;

            Context.Dispatcher.RunInThreadPool(() =>
            {
                try
                {
                    if (token.IsCancellationRequested)
                    {
                        // A cancelled run resyncs the pending value to what the property actually
                        // holds.
                        _pendingIsEnabled = Property.IsEnabled;
                        return;
                    }
                    Property.IsEnabled = value;
                }
                catch (Exception ex)
                {
                    Property.Logger.LogError(ex.Message, ex);
                }
                finally
                {
                    // The earlier, superseded run still re-enables interaction here but skips its
                    // notification; only the latest run notifies.
                    Context.Dispatcher.Enqueue(() =>
                    {
                        Context.IsEccInteractable = true;

                        if (!token.IsCancellationRequested)
                        {
                            NotifyIsEnabledChanged();
                        }
                    });
                }
            });
        }
    }

    /// <summary>
    /// No change notification is raised here; NotifyToggleEnabledChanged has to be called when the
    /// Context flag changes.
    /// </summary>
    public bool IsToggleEnabled => Context.IsEccInteractable;

    public bool IsSupported => Property.IsSupported;

    /// <summary>
    /// Skips the thread pool, cancellation and the interaction gate, and raises no property-changed
    /// event.
    /// </summary>
    internal void WriteIsEnabledSync(bool? value)
    {
        if (!IsSupported)
            return;
        _pendingIsEnabled = value;
        Property.IsEnabled = value;
    }

    internal void NotifyIsEnabledChanged()
    {
        OnPropertyChanged(nameof(IsEnabled));
    }

    internal void NotifyToggleEnabledChanged()
    {
        OnPropertyChanged(nameof(IsToggleEnabled));
    }

    public GraphicsEccPropertyViewModel Property { get; init; }
    public GraphicsFeaturesViewModel Context { get; init; }
}
