/*
 * Drives a bug-report form whose fields are loaded from persisted user settings on navigation and
 * written back on change through ModifySettings. The free-text content is handled differently:
 * edits are debounced by a versioned timer so that only the latest text is saved after typing
 * pauses, and any pending save is flushed at once when the page is left or disposed. Sending
 * checks a rate limit and network state, then runs a progress dialog and the send flow side by
 * side. The flow moves ReportProgress through generating, sending and a final state, and the
 * dialog's visibility properties are computed from that state. After a successful send, both the
 * settings and the form are reset, with suppression objects keeping the form resets from writing
 * back.
 */
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using CommunityToolkit.Common;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ZALSAREL.App.Extensions.Profiles;
using ZALSAREL.App.Navigation;
using ZALSAREL.BugReporter;
using ZALSAREL.Localization;
using ZALSAREL.Logging;
using ZALSAREL.Processes;
using ZALSAREL.Resources;
using ZALSAREL.Settings;
using ZALSAREL.Windowing;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.App.Extensions.Settings.BugReport;

public sealed partial class SettingsBugReportViewModel : NavigationViewModel<SettingsBugReportViewModel>
{
    /// <summary>
    /// Debounce window: a content save is written only after this many milliseconds pass without a
    /// newer edit.
    /// </summary>
    const int kFormContentSaveDelayMs = 900;

    const string kErrorIconSource = "ms-appx:///PelveRio.App.Resources/Images/Icons/icon_24/icon_24_colored_error.svg";

    CancellationTokenSource? _formContentSaveCancellationToken;

    /// <summary>
    /// Incremented by each schedule and each cancel. A delayed save writes only if the version it
    /// captured still equals this value, so stale timers are ignored.
    /// </summary>
    int _formContentSaveVersion;

    /// <summary>
    /// True from scheduling a content save until it is written or cancelled, which lets a flush
    /// skip work when nothing is pending.
    /// </summary>
    bool _isFormContentSavePending;

    /// <summary>
    /// Built and sorted on the first access to CountryItems, then reused.
    /// </summary>
    List<CountryItem>? _countryItems;

    /// <summary>
    /// Exists only during a send: it is created in SendReportAsync, cancelled by CancelSendReport,
    /// and disposed and cleared in RunSendReportFlowAsync's finally block.
    /// </summary>
    CancellationTokenSource? _sendCancellationToken;

    public SettingsBugReportViewModel( IServiceProvider services ) : base( services )
    {
    }

    public override void OnNavigatingTo( object? parameter = null )
    {
        base.OnNavigatingTo( parameter );
        // Cleared while fields load so that their change handlers neither validate, persist nor
        // schedule content saves for values that came from settings.
        IsInitialized = false;

        BugReportUserSettingsData data = BugReportSettingsData;
        FormContent = data.Content.OrDefault();
        FormIncludeDxReportToggleValue = data.IncludeDxReport;
        FormContactMeToggleValue = data.ContactMe;
        FormGivenName = data.GivenName.OrDefault();
        FormSurname = data.Surname.OrDefault();
        FormEmailAddress = data.EmailAddress.OrDefault();
        // Agreement is never restored, so the user must tick it again on each visit and the send
        // stays disabled until then.
        FormAgreeToPoliciesCheckboxValue = false;
        // Selects the country whose ISO code was saved, using "USA" when no code is stored.
        FormCountrySelectedItem = CountryItems.MatchOrFirst( x => x?.IsoCode == data.CountryIsoCode.OrDefault( "USA" ) );

        // Cleared first so repeated navigations do not stack crumbs. The first crumb navigates
        // back to SettingsPage; the second has a null command and marks the current page.
        Breadcrumbs.Clear();
        Breadcrumbs.Add( new ProfileCrumb(
            Resources.GetString( TranslationIds.Settings_Support_BugReportRootBreadcrumb_Text ),
            new RelayCommand( () => Services.Navigation.Navigate( typeof( SettingsPage ), null, NavigationStackAction.None ) ),
            "BugReportBreadcrumb" ) );
        Breadcrumbs.Add( new ProfileCrumb( Resources.GetString( TranslationIds.Settings_Support_BugReport_Text ), null, null ) );

        IsInitialized = true;
    }

    public override Task<bool> OnNavigatingFrom( Type? nextPage = null )
    {
        // Writes any debounced content immediately, so text typed within the last delay window is
        // not lost when leaving.
        FlushPendingFormContentSave();
        CloseNameErrorPopups();
        return base.OnNavigatingFrom( nextPage );
    }

    protected override void DisposeManaged()
    {
        // The flush cancels the timer and saves synchronously; the cancel that follows then only
        // releases a token left when nothing was pending.
        FlushPendingFormContentSave();
        CancelAndDispose( ref _formContentSaveCancellationToken );
        base.DisposeManaged();
    }

    // helper flags to show/hide field-specific inline validation errors (given name / surname)
    [ObservableProperty]
    public partial bool ShowGivenNameErrorPopup { get; set; }

    [ObservableProperty]
    public partial bool ShowSurnameErrorPopup { get; set; }

    void CloseNameErrorPopups()
    {
        ShowGivenNameErrorPopup = false;
        ShowSurnameErrorPopup = false;
    }

    // Helpers for templates to reuse the error icon and messages
    public string ErrorIconSource { get => kErrorIconSource; }

    public string GivenNameErrorMessage => Resources.GetString( TranslationIds.Settings_BugReportForm_FirstNameWarning_Text );

    public string SurnameErrorMessage => Resources.GetString( TranslationIds.Settings_BugReportForm_LastNameWarning_Text );

    public string PrivacyPolicyText => Resources.GetString( TranslationIds.Settings_BugReportForm_IntelPrivacyPolicy_Content );

    public string SoftwareLicenseText => Resources.GetString( TranslationIds.Settings_BugReportForm_SoftwareLicenseAgreement_Content );

    public string SendReportText => Resources.GetString( TranslationIds.Settings_BugReportForm_SendReport_Content );

    /// <summary>
    /// Lenient check used for inline errors, where blank counts as valid. Otherwise the trimmed
    /// text must match s_nameRegex: "  Anne-Marie " passes, "1Anne" fails.
    /// </summary>
    static bool IsValidName( string? value )
    {
        string trimmed = value.OrDefault().Trim();

        // if empty, treat as valid so that no per-field error is shown
        if ( string.IsNullOrWhiteSpace( trimmed ) ) return true;

        return s_nameRegex.IsMatch( trimmed );
    }

    /// <summary>
    /// Stricter variant used before sending: a blank or whitespace-only name fails here.
    /// </summary>
    static bool IsValidNameForSubmission( string? value )
    {
        string trimmed = value.OrDefault().Trim();

        return !string.IsNullOrWhiteSpace( trimmed ) && s_nameRegex.IsMatch( trimmed );
    }

    void ValidateGivenName( string? value )
    {
        ShowGivenNameErrorPopup = !IsValidName( value );
    }

    void ValidateSurname( string? value )
    {
        ShowSurnameErrorPopup = !IsValidName( value );
    }

    public void RevalidateGivenName() => ValidateGivenName( FormGivenName );

    public void RevalidateSurname() => ValidateSurname( FormSurname );

    /// <summary>
    /// Example: content "crash", contact toggle on, both names valid, email accepted by IsEmail and
    /// the box ticked gives true. Each input property raises a change for this one.
    /// </summary>
    public bool IsSendReportEnabled =>
        FormContent.OrDefault().IsNotEmpty() && HasValidContactInformation() && FormAgreeToPoliciesCheckboxValue;

    /// <summary>
    /// Names and email are required only when the user asks to be contacted; with the toggle off
    /// they are ignored. The country is never checked.
    /// </summary>
    bool HasValidContactInformation() =>
        !FormContactMeToggleValue || (
            IsValidNameForSubmission( FormGivenName ) &&
            IsValidNameForSubmission( FormSurname ) &&
            FormEmailAddress.OrDefault().IsEmail() );

    [ObservableProperty]
    [NotifyPropertyChangedFor( nameof( IsSendReportEnabled ) )]
    public partial string? FormContent { get; set; }

    /// <summary>
    /// Content is not written on each keystroke but goes through the debounce. The suppression
    /// keeps ClearSubmissionInformation's reset from scheduling a save.
    /// </summary>
    partial void OnFormContentChanged( string? value )
    {
        if ( _suppressFormContentSave.IsSuppressed ) return;

        ScheduleFormContentSave();
    }

    [ObservableProperty]
    public partial bool FormIncludeDxReportToggleValue { get; set; } = true;

    [ObservableProperty]
    [NotifyPropertyChangedFor( nameof( IsSendReportEnabled ) )]
    public partial bool FormContactMeToggleValue { get; set; } = true;

    /// <summary>
    /// ModifySettings drops this write during loading and during resets.
    /// </summary>
    partial void OnFormIncludeDxReportToggleValueChanged( bool value ) => ModifySettings( x => x.IncludeDxReport = value );

    partial void OnFormContactMeToggleValueChanged( bool value )
    {
        // Turning contact off hides name errors, because those fields no longer affect sending.
        if ( !value ) CloseNameErrorPopups();
        ModifySettings( x => x.ContactMe = value );
    }

    [ObservableProperty]
    [NotifyPropertyChangedFor( nameof( IsSendReportEnabled ) )]
    public partial string? FormGivenName { get; set; }

    partial void OnFormGivenNameChanged( string? value )
    {
        // Validation runs only after loading, so a stored bad name shows no popup on open until
        // RevalidateGivenName is called.
        if ( IsInitialized ) ValidateGivenName( value );

        ModifySettings( x => x.GivenName = value ?? string.Empty );
    }

    [ObservableProperty]
    [NotifyPropertyChangedFor( nameof( IsSendReportEnabled ) )]
    public partial string? FormSurname { get; set; }

    partial void OnFormSurnameChanged( string? value )
    {
        // Same gate as the given name: RevalidateSurname can surface an error for a stored value.
        if ( IsInitialized ) ValidateSurname( value );

        ModifySettings( x => x.Surname = value ?? string.Empty );
    }

    [ObservableProperty]
    [NotifyPropertyChangedFor( nameof( IsSendReportEnabled ) )]
    public partial string? FormEmailAddress { get; set; }

    partial void OnFormEmailAddressChanged( string? value ) => ModifySettings( x => x.EmailAddress = value ?? string.Empty );

    /// <summary>
    /// Sorted by localized display name, so the order follows the language active at first access.
    /// </summary>
    public List<CountryItem> CountryItems =>
        _countryItems ??= [ .. GetCountryItems().OrderBy( x => x.Name ) ];

    IEnumerable<CountryItem> GetCountryItems()
    {
        // Creates one item per CountriesEnum member name, using the name both as the ISO code and
        // in the resource key "Countries/<name>".
        foreach ( string isoCode in Enum.GetNames( typeof( AppLanguageExtensions.CountriesEnum ) ) )
        {
            yield return new CountryItem( Services.Resources.GetString( ( "Countries/" + isoCode ).AsTranslationId() ), isoCode );
        }
    }

    [ObservableProperty]
    public partial CountryItem? FormCountrySelectedItem { get; set; }

    partial void OnFormCountrySelectedItemChanged( CountryItem? value ) => ModifySettings( x => x.CountryIsoCode = value?.IsoCode ?? string.Empty );

    [ObservableProperty]
    [NotifyPropertyChangedFor( nameof( IsSendReportEnabled ) )]
    public partial bool FormAgreeToPoliciesCheckboxValue { get; set; }

    [RelayCommand]
    void OpenIntelPrivacyPolicy() => Services.GetRequiredService<IProcessManager>().OpenLink( "https://privacy.example/privacy-notice.html" );

    [RelayCommand]
    async Task ShowSoftwareLicense()
    {
        // Shows the license text from a resource file in a 750 by 650 dialog.
        DialogArgs dialogArgs = new()
        {
            TitleResourceId = "Settings/About/License/SLA/Text".AsTranslationId(),
            ContentResourcePath = "Licenses/software-license-agreement.txt",
            DialogWidth = 750,
            DialogHeight = 650
        };

        await Dialog.ShowRichResourceStreamAsync( dialogArgs );
    }

    readonly SuppressionObject _suppressSettingsModify = new();

    public ObservableCollection<ProfileCrumb> Breadcrumbs { get; } = new();

    readonly SuppressionObject _suppressFormContentSave = new();

    [RelayCommand]
    async Task SendReportAsync()
    {
        // Rate limit decided by the settings data; when refused, only the progress dialog in
        // TooManyReports state is shown and nothing is sent.
        if ( !BugReportSettingsData.CanSend() )
        {
            ReportProgress = BugReportProgress.TooManyReports;
            await ShowReportProgressDialogAsync();
            return;
        }

        // short-circuit if device is already known to be offline
        if ( !Services.Platform.IsConnectedToNetwork )
        {
            // Set so that ReportErrorMessage describes a network failure.
            SendResultCode = BugReportResult.NetworkError;
            ReportProgress = BugReportProgress.SendError;
            await ShowReportProgressDialogAsync();
            return;
        }

        Services.GetRequiredService<ITelemetry>().Write( TelemetryEvent.SettingsSupport_SendBugReport, TelemetryStatus.Triggered );

        // A new token for each send, shared by diagnostic generation and the send call.
        _sendCancellationToken = new CancellationTokenSource();
        ReportProgress = BugReportProgress.GeneratingReport;

        // The dialog is started without awaiting so the flow can update ReportProgress while it is
        // open. Awaiting both keeps the command running until the dialog closes and the flow ends.
        Task progressDialogTask = ShowReportProgressDialogAsync();
        Task sendTask = RunSendReportFlowAsync();

        await Task.WhenAll( progressDialogTask, sendTask );
    }

    async Task RunSendReportFlowAsync()
    {
        try
        {
            ReportProgress = BugReportProgress.GeneratingReport;

            var dxReporter = Services.GetRequiredService<ISystemDiagnosticReporter>();
            // The diagnostic report is built on a thread-pool thread and can be cancelled; it is
            // skipped when the toggle is off.
            string? dxReport = FormIncludeDxReportToggleValue
                ? await Task.Run( () => dxReporter.GenerateDiagnosticReport( _sendCancellationToken!.Token ), _sendCancellationToken!.Token )
                : null;

            ReportProgress = BugReportProgress.Sending;

            var ( result, subTask ) = await Services.GetRequiredService<IBugReporter>()
                .SendBugReport( CreateDetails( dxReport! ), _sendCancellationToken!.Token );

            SendResultCode = result;
            // Only a result equal to zero counts as success.
            bool success = SendResultCode == 0;

            if ( success )
            {
                ReportProgress = BugReportProgress.Sent;
            }
            else
            {
                // A failure during attachment upload maps to AttachError, the only state that
                // offers Retry; every other failure maps to SendError, which offers Close.
                ReportProgress = subTask == BugReportSubTask.AttachmentUpload
                    ? BugReportProgress.AttachError
                    : BugReportProgress.SendError;
            }

            // Success clears both the persisted draft and the visible form, and records the new
            // case time through RecordNewCaseTime.
            if ( success ) ClearSubmissionInformation( recordNewCaseTime: true );
        }
        catch ( OperationCanceledException )
        {
            // Cancellation closes the progress dialog instead of showing an error state.
            Services.GetRequiredService<IDialog>().DismissCurrentDialog();
            return;
        }
        catch ( Exception )
        {
            ReportProgress = BugReportProgress.SendError;
        }
        finally
        {
            // Runs on every outcome, so a later CancelSendReport finds null and does nothing.
            _sendCancellationToken?.Dispose();
            _sendCancellationToken = null;
        }
    }

    BugReportCaseDetails CreateDetails( string? dxReport )
    {
        // Content is always included. Contact fields are copied, trimmed, only when the toggle is
        // on, and the country is null when none is selected.
        BugReportCaseDetails details = new()
        {
            Content = FormContent!,
            DxReport = dxReport!
        };

        if ( FormContactMeToggleValue )
        {
            details.FirstName = FormGivenName.OrDefault().Trim();
            details.LastName = FormSurname.OrDefault().Trim();
            details.EmailAddress = FormEmailAddress.OrDefault().Trim();
            details.CountryIsoCode = FormCountrySelectedItem?.IsoCode;
        }

        return details;
    }

    async Task ShowReportProgressDialogAsync()
    {
        BugReportProgressDialog dialog = new( this );
        await Services.GetRequiredService<IDialog>().ShowDialogAsync( dialog );
    }

    [RelayCommand]
    void CancelSendReport() => _sendCancellationToken?.Cancel();

    [RelayCommand]
    void CloseReportDialog() => Services.GetRequiredService<IDialog>().DismissCurrentDialog();

    [RelayCommand]
    async Task RetrySendReportAsync()
    {
        // Retry is offered only in the AttachError state. The resend switches the diagnostic
        // toggle off, which also persists, so no diagnostic report is generated; the old dialog is
        // dismissed before SendReportAsync opens a new one.
        FormIncludeDxReportToggleValue = false;
        Services.GetRequiredService<IDialog>().DismissCurrentDialog();
        await SendReportAsync();
    }

    /// <summary>
    /// Every listed derived property is recomputed from this value, so dialog bindings refresh
    /// together.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor( nameof( IsBusyState ) )]
    [NotifyPropertyChangedFor( nameof( IsSuccessState ) )]
    [NotifyPropertyChangedFor( nameof( IsErrorState ) )]
    [NotifyPropertyChangedFor( nameof( IsGeneratingState ) )]
    [NotifyPropertyChangedFor( nameof( IsSendingState ) )]
    [NotifyPropertyChangedFor( nameof( IsAttachErrorState ) )]
    [NotifyPropertyChangedFor( nameof( IsSendErrorState ) )]
    [NotifyPropertyChangedFor( nameof( IsTooManyReportsState ) )]
    [NotifyPropertyChangedFor( nameof( ReportProgressMessage ) )]
    [NotifyPropertyChangedFor( nameof( ShowCancelButton ) )]
    [NotifyPropertyChangedFor( nameof( ShowDoneButton ) )]
    [NotifyPropertyChangedFor( nameof( ShowRetryButton ) )]
    [NotifyPropertyChangedFor( nameof( ShowCloseButton ) )]
    public partial BugReportProgress ReportProgress { get; set; }

    public bool IsGeneratingState => ReportProgress == BugReportProgress.GeneratingReport;
    public bool IsSendingState => ReportProgress == BugReportProgress.Sending;
    public bool IsBusyState => IsGeneratingState || IsSendingState;
    public bool IsSuccessState => ReportProgress == BugReportProgress.Sent;
    public bool IsAttachErrorState => ReportProgress == BugReportProgress.AttachError;
    public bool IsSendErrorState => ReportProgress == BugReportProgress.SendError;
    public bool IsTooManyReportsState => ReportProgress == BugReportProgress.TooManyReports;
    public bool IsErrorState => IsAttachErrorState || IsSendErrorState || IsTooManyReportsState;
    /// <summary>
    /// Button mapping: busy states show Cancel, Sent shows Done, AttachError shows Retry, and
    /// SendError or TooManyReports show Close.
    /// </summary>
    public bool ShowCancelButton => IsBusyState;
    public bool ShowDoneButton => IsSuccessState;
    public bool ShowRetryButton => IsAttachErrorState;
    public bool ShowCloseButton => IsSendErrorState || IsTooManyReportsState;

    /// <summary>
    /// Any value without a case yields an empty message.
    /// </summary>
    public string ReportProgressMessage => ReportProgress switch
    {
        BugReportProgress.GeneratingReport => Resources.GetString( TranslationIds.Settings_BugReportForm_ProgressDialog_GeneratingReport_Text ),
        BugReportProgress.Sending => Resources.GetString( TranslationIds.Settings_BugReportForm_ProgressDialog_Sending_Text ),
        BugReportProgress.Sent => Resources.GetString( TranslationIds.Settings_BugReportForm_ProgressDialog_Sent_Text ),
        BugReportProgress.SendError => Resources.GetString( TranslationIds.Settings_BugReportForm_ProgressDialog_SendError_Text ),
        BugReportProgress.AttachError => Resources.GetString( TranslationIds.Settings_BugReportForm_ProgressDialog_AttachError_Text ),
        BugReportProgress.TooManyReports => Resources.GetString( TranslationIds.Settings_BugReportForm_ProgressDialog_TooManyReports_Text ),
        _ => string.Empty
    };

    [ObservableProperty]
    [NotifyPropertyChangedFor( nameof( ReportErrorMessage ) )]
    public partial BugReportResult SendResultCode { get; set; }

    /// <summary>
    /// The four service results that have no message of their own share the API error message; other
    /// codes look up a resource whose id embeds the code's name.
    /// </summary>
    public string ReportErrorMessage =>
        SendResultCode switch
        {
            BugReportResult.Success => string.Empty,
            BugReportResult.NoAccessError or BugReportResult.InvalidUserError or BugReportResult.InvalidCaseError or BugReportResult.InvalidCaseStatusError => Resources.GetString( TranslationIds.Settings_BugReportForm_ErrorStatusDescription_ApiError_Text ),
            _ => Resources.GetString( $"Settings_BugReportForm_ErrorStatusDescription_{SendResultCode}_Text".AsTranslationId() )
        };

    public bool ShowTooManyReportsError => ReportProgress == BugReportProgress.TooManyReports;
    public bool SendIsSuccess => ReportProgress == BugReportProgress.Sent;
    public bool SendIsError => ReportProgress == BugReportProgress.SendError || ReportProgress == BugReportProgress.AttachError;

    /// <summary>
    /// Looked up from the service provider on each access.
    /// </summary>
    IUserSettings<BugReportUserSettingsData> BugReportSettings => Services.GetUserSettings<BugReportUserSettingsData>();
    BugReportUserSettingsData BugReportSettingsData => BugReportSettings.Data;

    /// <summary>
    /// The single gate for per-field writes: they are dropped before initialization completes and
    /// while a reset suppresses them.
    /// </summary>
    void ModifySettings( Action<BugReportUserSettingsData> action )
    {
        if ( !IsInitialized || _suppressSettingsModify.IsSuppressed ) return;

        BugReportSettings.ModifyData( action );
    }

    void ClearSubmissionInformation( bool recordNewCaseTime = false )
    {
        // Cancelled first so that a delayed save cannot write the old text back after the clear.
        CancelPendingFormContentSave();

        BugReportSettings.ModifyData( x =>
        {
            if ( recordNewCaseTime )
                x.RecordNewCaseTime();

            x.Content = string.Empty;
            x.IncludeDxReport = true;
            x.ContactMe = true;
            x.GivenName = string.Empty;
            x.Surname = string.Empty;
            x.EmailAddress = string.Empty;
            x.CountryIsoCode = string.Empty;
        } );

        // Form fields are reset under both suppressions, so their handlers neither rewrite
        // settings nor schedule a content save; the settings were already reset above.
        SuppressionObject.Suppress( [ _suppressSettingsModify, _suppressFormContentSave ], () =>
        {
            FormContent = string.Empty;
            FormIncludeDxReportToggleValue = true;
            FormContactMeToggleValue = true;
            FormGivenName = string.Empty;
            FormSurname = string.Empty;
            FormEmailAddress = string.Empty;
            // Same default country as loading when no code is saved.
            FormCountrySelectedItem = CountryItems.MatchOrFirst( x => x?.IsoCode == "USA" );
            FormAgreeToPoliciesCheckboxValue = false;
        } );
    }

    /// <summary>
    /// Example: edits at 0 ms and 500 ms get versions 1 and 2. The first delay is cancelled, and
    /// even if it finished, 1 ≠ 2 would make SaveFormContent ignore it; the second save writes at
    /// about 1400 ms.
    /// </summary>
    void ScheduleFormContentSave()
    {
        if ( !IsInitialized ) return;

        int version = ++_formContentSaveVersion;
        CancelAndDispose( ref _formContentSaveCancellationToken );
        _formContentSaveCancellationToken = new CancellationTokenSource();
        _isFormContentSavePending = true;
        // Started without awaiting; the method catches its own exceptions.
        SaveFormContentAsync( _formContentSaveCancellationToken.Token, version );
    }

    void FlushPendingFormContentSave()
    {
        if ( !_isFormContentSavePending )
            return;

        CancelAndDispose( ref _formContentSaveCancellationToken );
        // Passes the current version so the version check in SaveFormContent succeeds.
        SaveFormContent( _formContentSaveVersion );
    }

    void CancelPendingFormContentSave()
    {
        _isFormContentSavePending = false;
        // Bumping the version invalidates a save already queued on the dispatcher, which
        // cancelling the token alone cannot stop.
        _formContentSaveVersion++;
        CancelAndDispose( ref _formContentSaveCancellationToken );
    }

    /// <summary>
    /// Reads FormContent at write time, so the latest text is saved, not the text present when the
    /// save was scheduled.
    /// </summary>
    void SaveFormContent( int version )
    {
        if ( !IsInitialized ) return;

        if ( !_isFormContentSavePending || version != _formContentSaveVersion )
            return;

        _isFormContentSavePending = false;
        BugReportSettings.ModifyData( x => x.Content = FormContent ?? string.Empty );
    }

    async void SaveFormContentAsync( CancellationToken cancellationToken, int version )
    {
        try
        {
            await Task.Delay( TimeSpan.FromMilliseconds( kFormContentSaveDelayMs ), cancellationToken );

            if ( cancellationToken.IsCancellationRequested )
                return;

            // The write is queued on the dispatcher rather than run on the continuation thread.
            Dispatcher.Enqueue( () => SaveFormContent( version ) );
        }
        catch ( OperationCanceledException )
        {
        }
        catch ( Exception ex )
        {
            Logger.LogError( "Failed to persist bug report draft.", ex );
        }
    }

    /// <summary>
    /// Cancels and disposes, then nulls the caller's field through the ref parameter; null input is
    /// a no-op, and an ObjectDisposedException from Cancel is swallowed.
    /// </summary>
    static void CancelAndDispose( ref CancellationTokenSource? cancellationTokenSource )
    {
        if ( cancellationTokenSource is null )
            return;

        try
        {
            cancellationTokenSource.Cancel();
        }
        catch ( ObjectDisposedException )
        {
        }

        cancellationTokenSource.Dispose();
        cancellationTokenSource = null;
    }

    /// <summary>
    /// The first character must be a letter or combining mark; the rest may be letters, marks,
    /// apostrophes, spaces or hyphens. "O'Neil" passes, "J." fails.
    /// </summary>
    static readonly Regex s_nameRegex = new( @"^[\p{L}\p{M}][\p{L}\p{M}' -]*$", RegexOptions.Compiled );
}
