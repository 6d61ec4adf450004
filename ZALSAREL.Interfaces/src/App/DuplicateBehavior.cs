namespace ZALSAREL.App;

/// <summary>
/// Decides what happens when a notification of an already active category is sent.
/// </summary>
public enum DuplicateBehavior
{
    IgnoreNew, // Notifications (different category) will be ignored while the duplicate category.
    Replace, // A notification will be be replaced while a duplicate category exists/is being displayed.
    Allow, // Duplicates will be sent without limit.
}
