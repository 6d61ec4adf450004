using CommunityToolkit.Mvvm.ComponentModel;

namespace ZALSAREL;

/// <summary>
/// Minimalistic ViewModel for providing INotify and IsInitialized support
/// </summary>
public class BaseViewModel : Notifier
{
    /// <summary>
    /// Determines whether this instance is initialized.
    /// </summary>
    protected bool IsInitialized = false;

    /// <summary>
    /// Initializes a new instance of the <see cref="BaseViewModel"/> class.
    /// </summary>
    public BaseViewModel()
    {
    }
}
