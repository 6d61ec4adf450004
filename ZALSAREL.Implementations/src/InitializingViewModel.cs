/*
 * Runs subclass setup during construction, then logs it and marks the model initialized.
 */
using System;
using ZALSAREL.Logging;

namespace ZALSAREL;

public abstract class InitializingViewModel<T> : BaseViewModel
    where T : class
{
    public    IServiceProvider Services { get; }
    protected InitializingViewModel(IServiceProvider services) {
        Services = services;
        
        // Runs before any derived constructor body, so only Services and field initializers are
        // set at this point.
        Initialize();
        
        Services.GetLogger<T>().LogDebug($"Initialized {typeof(T)}");
        IsInitialized = true;
    }
    
    protected abstract void Initialize();
}
