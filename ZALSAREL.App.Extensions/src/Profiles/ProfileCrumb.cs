/*
 * Immutable breadcrumb entry that pairs a display label with an optional navigation command and an
 * optional automation id.
 */
using System.Windows.Input;

namespace ZALSAREL.App.Extensions.Profiles;

public readonly struct ProfileCrumb
{

    public ProfileCrumb(string label, ICommand navigateCommand = null, string automationId = null)
    {
        Label = label;
        AutomationId = automationId;
        NavigateCommand = navigateCommand;
    }

    public string Label { get; }

    public string AutomationId { get; }

    public ICommand NavigateCommand { get; }

    /// <summary>
    /// The text form is the label alone, so it is null when no label was given.
    /// </summary>
    public override string ToString() => Label;

}
