using System;
using ZALSAREL.Resources;

namespace ZALSAREL.Windowing;

/// <summary>
/// Represents the configuration parameters to launch a dialog with.
/// </summary>
public struct DialogArgs
{
    /// <summary>
    /// These initializers run only through the explicit constructor. default(DialogArgs) zeroes
    /// every field, so TitleResourceId becomes the enum's zero value and ShowProgressRing becomes
    /// false.
    /// </summary>
    private TranslationIds _titleResourceId = TranslationIds.General_Unknown_Text;
    private TranslationIds? _contentResourceId = null;
    private string? _contentResourcePath = null;
    private TranslationIds? _informationResourceId = null;
    private TranslationIds? _cautionResourceId = null;
    private object? _contentTemplate = null;
    private object? _customContent = null;
    private double? _dialogWidth = null;
    private double? _dialogHeight = null;
    private bool _scaledDialogWidthToAppWindow = false;
    private string? _dialogWidthBindingPath = null;
    private string? _dialogHeightBindingPath = null;
    private TranslationIds? _primaryButtonTextResourceId = null;
    private string? _isPrimaryButtonEnabledBindingPath = null;
    private TranslationIds? _closeButtonTextResourceId = null;
    private TranslationIds? _secondaryButtonTextResourceId = null;
    private TranslationIds? _countdownTextResourceId = null;
    private TimeSpan? _countdownInterval = null;
    private DialogResult _countdownReturnValue = DialogResult.None;
    /// <summary>
    /// Defaults to true, unlike every other flag here.
    /// </summary>
    private bool _showProgressRing = true;

    /// <summary>
    /// A struct with field initializers must declare a constructor. This one exists so that new
    /// DialogArgs() applies the defaults above.
    /// </summary>
    public DialogArgs()
    {
    }

    /// <summary>
    /// Gets or sets the <see cref="TranslationIds"/> string to use as the 'title' of the dialog.
    /// </summary>
    public TranslationIds TitleResourceId
    {
        // The getters are readonly so they can be read on an in parameter or readonly copy without
        // a defensive copy. Setting a property on a copy leaves the original unchanged, because
        // this is a value type.
        readonly get => _titleResourceId;
        set => _titleResourceId = value;
    }

    /// <summary>
    /// Gets or sets the <see cref="TranslationIds"/> string to display in the dialog frame.
    /// </summary>
    public TranslationIds? ContentResourceId
    {
        readonly get => _contentResourceId;
        set => _contentResourceId = value;
    }

    /// <summary>
    /// Gets or sets a resource ID in the form of a path to localized XAML content to use in the dialog frame.
    /// </summary>
    public string? ContentResourcePath
    {
        readonly get => _contentResourcePath;
        set => _contentResourcePath = value;
    }

    /// <summary>
    /// Gets or sets the <see cref="TranslationIds"/> string to display in the 'information' area of the dialog.
    /// </summary>
    public TranslationIds? InformationResourceId
    {
        readonly get => _informationResourceId;
        set => _informationResourceId = value;
    }

    /// <summary>
    /// Gets or sets the <see cref="TranslationIds"/> string to display in the 'caution' area of the dialog.
    /// </summary>
    public TranslationIds? CautionResourceId
    {
        readonly get => _cautionResourceId;
        set => _cautionResourceId = value;
    }

    /// <summary>
    /// Gets or sets XAML <see cref="DataTemplate"/> to use as the 'content' of the dialog frame.
    /// </summary>
    /// <remarks>
    /// Useful for situations where one template is used for many dialogs, but with slightly different content.
    /// </remarks>
    public object? ContentTemplate
    {
        // Kept as object so the type does not depend on a UI framework. It is paired with
        // CustomContent, which supplies the data for the template.
        readonly get => _contentTemplate;
        set => _contentTemplate = value;
    }

    /// <summary>
    /// Gets or sets a custom data object to use for <see cref="ContentTemplate"/>.
    /// </summary>
    public object? CustomContent
    {
        readonly get => _customContent;
        set => _customContent = value;
    }

    /// <summary>
    /// Gets or sets the desired width of the dialog.
    /// </summary>
    public double? DialogWidth
    {
        // Null means no width was requested. Width and height are independent, so either can be
        // set alone.
        readonly get => _dialogWidth;
        set => _dialogWidth = value;
    }

    /// <summary>
    /// Gets or sets the desired height of the dialog.
    /// </summary>
    public double? DialogHeight
    {
        readonly get => _dialogHeight;
        set => _dialogHeight = value;
    }

    /// <summary>
    /// Off by default. It is stored in a differently named backing field, so search by that field
    /// name as well when tracing uses.
    /// </summary>
    public bool ScaleDialogWidthToAppWindow
    {
        readonly get => _scaledDialogWidthToAppWindow;
        set => _scaledDialogWidthToAppWindow = value;
    }

    /// <summary>
    /// A binding path string rather than a value, so it is resolved against whatever the dialog
    /// binds to. Null means no binding.
    /// </summary>
    public string? DialogWidthBindingPath
    {
        readonly get => _dialogWidthBindingPath;
        set => _dialogWidthBindingPath = value;
    }

    public string? DialogHeightBindingPath
    {
        readonly get => _dialogHeightBindingPath;
        set => _dialogHeightBindingPath = value;
    }

    public TranslationIds? PrimaryButtonTextResourceId
    {
        readonly get => _primaryButtonTextResourceId;
        set => _primaryButtonTextResourceId = value;
    }

    /// <summary>
    /// Null means the primary button's enabled state is not bound.
    /// </summary>
    public string? IsPrimaryButtonEnabledBindingPath
    {
        readonly get => _isPrimaryButtonEnabledBindingPath;
        set => _isPrimaryButtonEnabledBindingPath = value;
    }

    public TranslationIds? CloseButtonTextResourceId
    {
        readonly get => _closeButtonTextResourceId;
        set => _closeButtonTextResourceId = value;
    }

    public TranslationIds? SecondaryButtonTextResourceId
    {
        readonly get => _secondaryButtonTextResourceId;
        set => _secondaryButtonTextResourceId = value;
    }

    /// <summary>
    /// If this property is set, the dialog will countdown befoe returning with <see cref="CountdownReturnValue"/>,
    /// and showing this resource ID in the dialog frame.
    /// </summary>
    public TranslationIds? CountdownTextResourceId
    {
        readonly get => _countdownTextResourceId;
        set => _countdownTextResourceId = value;
    }

    /// <summary>
    /// Gets or sets the <see cref="TimeSpan"/> interval that the dialog should use for counting down.
    /// </summary>
    /// <remarks>
    /// If <see langword="null"/>, it will use a default value.
    /// </remarks>
    public TimeSpan? CountdownInterval
    {
        readonly get => _countdownInterval;
        set => _countdownInterval = value;
    }

    /// <summary>
    /// Gets or sets the <see cref="DialogResult"/> value to use once the dialog's countdown is finished.
    /// </summary>
    public DialogResult CountdownReturnValue
    {
        // Defaults to DialogResult.None, which is what a countdown returns unless this is set.
        readonly get => _countdownReturnValue;
        set => _countdownReturnValue = value;
    }

    /// <summary>
    /// Gets or sets a value indicating whether to show a progress ring.
    /// </summary>
    public bool ShowProgressRing
    {
        readonly get => _showProgressRing;
        set => _showProgressRing = value;
    }
}
