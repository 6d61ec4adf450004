namespace ZALSAREL.Settings;

/// <summary>
/// Which template the overlay uses for a toast: a title line only, or title and description.
/// </summary>
public enum ToastType
{
    Simple,
    Descriptive,
}
