using System.Collections.ObjectModel;
using System.Collections.Specialized;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Resources;
using System;
using System.Reactive.Disposables;
using System.Threading.Tasks;

using static ZALSAREL.DeviceControl.GPU.GraphicsAdapterExtensions;

namespace ZALSAREL.App.Extensions.Display.Combined
{
    /// <summary>
    /// Base class for combined display dialog view models.
    /// Contains common properties and methods shared between create and edit operations.
    /// </summary>
    public abstract partial class CombinedDisplayDialogViewModel : BaseViewModel
    {
        protected readonly DisplayViewModel _vmContext;

        protected readonly CompositeDisposable _subscriptions = new();

        private bool _showWarning;
        private CancellationTokenSource? _resetErrorCts;

        protected const int kMinDisplaysToCombine = 2;
        private const int kDefaultDialogWidth = 516;
        [ObservableProperty]
        private int scaledWidth = kDefaultDialogWidth;

        private const string kErrorIconSource = "ms-appx:///PelveRio.App.Resources/Images/Icons/icon_24/icon_24_colored_error.svg";

        protected CombinedDisplayDialogViewModel(
            DisplayViewModel vmContext,
            string displayName,
            IGraphicsAdapter? adapter = null)
        {
            _vmContext = vmContext;
            // Assigned after _vmContext because the setter validates, and a blank name starts the
            // warning timer, which uses _vmContext.Dispatcher. So a blank initial name shows the
            // popup as soon as the dialog opens.
            DisplayName = displayName;
            IsIdentifyButtonEnabled = _vmContext.IsIdentifyEnabled;

            // The initial value is copied above because this subscription only reports later
            // changes.
            _subscriptions.Add(_vmContext.AsPropertyChangedObservable()
                .ForProperty<bool>(nameof(_vmContext.IsIdentifyEnabled))
                .Subscribe(enabled => IsIdentifyButtonEnabled = enabled));

            // Size events are marshalled to the dispatcher before the bound width is updated. The
            // width is capped at the default: a 400.5 wide window gives 401, and an 800 wide
            // window gives 516.
            _subscriptions.Add(_vmContext.Services.App.WindowSizeChanged
                .Subscribe(size => _vmContext.Dispatcher.Enqueue(() =>
                    ScaledWidth = (int)Math.Round(Math.Min(kDefaultDialogWidth, size.Width), MidpointRounding.AwayFromZero))));

            // Must be hooked before SelectedGraphicsAdapter is set below. Setting it fills
            // Displays, and displays added before this hook would never update
            // CanCombineSelectedDisplays.
            Displays.CollectionChanged += OnDisplaysCollectionChanged;

            // With no adapter given, the first viable adapter is used, or null if there is none,
            // which leaves Displays empty. Record equality compares the wrapped Adapter, so a new
            // wrapper equals a list entry that wraps the same adapter.
            SelectedGraphicsAdapter = adapter is null
                ? ViableGraphicsAdapters?.FirstOrDefault()
                : new GraphicsAdapter(adapter);
        }

        #region properties

        protected IResources Resources => _vmContext.Resources;

        /// <summary>
        /// Gets the title shown on the dialog's title bar to indicate the corresponding dialog function.
        /// </summary>
        /// <remarks>
        /// Updating the property does not raise events/notifications.
        /// </remarks>
        public abstract string DialogTitle { get; }

        /// <summary>
        /// Gets whether the combined display dialog has an editable
        /// combobox for selecting the display adapter or not.
        /// </summary>
        public abstract bool ShowAdapterSelectionComboBox { get; }
        /// <summary>
        /// Gets whether the combobox for selecting the display adapter is enabled or not.
        /// </summary>
        public abstract bool AdapterSelectionComboBoxEnabled { get; }

        /// <summary>
        /// Gets the display arrangement options the user can choose from.
        /// </summary>
        public abstract ReadOnlyObservableCollection<DisplayArrangementOption> DisplayArrangementItems { get; }

        /// <summary>
        /// Gets an object indicating whether the apply button on the dialog
        /// content should be enabled.
        /// </summary>
        public virtual bool IsApplyButtonEnabled => IsNameValid && CanCombineSelectedDisplays;

        public string ApplyButtonText => Resources.GetString(TranslationIds.General_Apply_Text);

        public string CancelButtonText => Resources.GetString(TranslationIds.General_Cancel_Text);

        public string IdentifyButtonName => _vmContext.IdentifyButtonName;
        [ObservableProperty]
        private bool isIdentifyButtonEnabled;

        /// <summary>
        /// Gets the localized string for the graphics adapter combobox label.
        /// </summary>
        public string GraphicsAdapterName => Resources.GetString(TranslationIds.Display_InformationPane_GraphicsAdapter_Label);

        /// <summary>
        /// Gets the localized string for the combined display textbox label.
        /// </summary>
        public string CombinedDisplayTextBoxName => Resources.GetString(
            TranslationIds.Display_CombinedDisplay_Name_Text,
            Resources.GetString(TranslationIds.Display_CombinedDisplay_DefaultName));

        /// <summary>
        /// Gets the localized string for the display arrangement combobox label.
        /// </summary>
        public string DisplayArrangementComboBoxName => Resources.GetString(TranslationIds.Display_CombinedDisplay_Arrangement_Text);

        /// <summary>
        /// Gets whether the display arrangement combobox is visible or not.
        /// </summary>
        public bool ShowDisplayArrangementComboBox => DisplayArrangementItems.Any();

        public string ErrorIconSource => kErrorIconSource;

        /// <summary>
        /// Gets the selected display arrangement.
        /// </summary>
        public DisplayArrangementOption SelectedDisplayArrangement
        {
            // Cached on first read: the first arrangement item, or None when there are no items.
            // Neither the getter nor the setter raises change notifications.
            get => _selectedDisplayArrangementOption
                ??= DisplayArrangementItems.FirstOrDefault()
                ?? DisplayArrangementOption.None;

            set => _selectedDisplayArrangementOption = value;
        }
        private DisplayArrangementOption? _selectedDisplayArrangementOption;

        /// <summary>
        /// Gets a collection of displays to chose from and apply to
        /// the combined display.
        /// </summary>
        public ObservableCollection<DisplayItemViewModel> Displays { get; } = new();

        /// <summary>
        /// Gets the collection of currently selected displays.
        /// </summary>
        public IReadOnlyList<DisplayItemViewModel> SelectedDisplays
        {
            get
            {
                // A fresh snapshot is built on every read, so callers that index it repeatedly
                // re-filter Displays each time.
                var selectedDisplays = new List<DisplayItemViewModel>();
                selectedDisplays.AddRange(Displays.Where(display => display.IsDisplaySelected));
                return selectedDisplays.AsReadOnly();
            }
        }

        /// <summary>
        /// Gets the collection of viable graphics adapters the user can choose from.
        /// </summary>
        public ObservableCollection<GraphicsAdapter>? ViableGraphicsAdapters => viableGraphicsAdapters ??=
        [
            .. _vmContext.GraphicsAdapters
                .Where(adapter => _vmContext.CombinableDisplays
                    .Count(d => d.GfxDeviceName == adapter.Name) >= kMinDisplaysToCombine)
                .Select(x => new GraphicsAdapter(x))
        ];
        /// <summary>
        /// Built once on first read and never refreshed. Only adapters with at least
        /// kMinDisplaysToCombine combinable displays, matched by name, are kept. An adapter with
        /// one combinable display is left out.
        /// </summary>
        private ObservableCollection<GraphicsAdapter>? viableGraphicsAdapters;

        /// <summary>
        /// Gets the proposed display name (for validation).
        /// </summary>
        public string DisplayName
        {
            get => displayName ?? string.Empty;
            set
            {
                // Validated before storing. DisplayName itself raises no change notification, so
                // only the validation properties update the view.
                ValidateDisplayName(value);
                displayName = value;
            }
        }
        private string? displayName;

        /// <summary>
        /// Gets whether the display name is valid.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(IsApplyButtonEnabled))]
        private bool isNameValid;

        /// <summary>
        /// Gets whether the name error popup should be shown.
        /// </summary>
        [ObservableProperty]
        private bool showNameErrorPopup;

        /// <summary>
        /// Gets the name validation error message.
        /// </summary>
        public string NameErrorMessage => Resources.GetString(TranslationIds.Display_CombineDisplay_CreateCombineDisplay_Warning_Text);

        /// <summary>
        /// Gets whether at least two displays are selected and the selected displays can be combined.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(IsApplyButtonEnabled))]
        private bool canCombineSelectedDisplays;

        /// <summary>
        /// Gets the selected graphics adapter on which the combined display is supposed to be applied to.
        /// </summary>
        [ObservableProperty]
        private GraphicsAdapter? selectedGraphicsAdapter;

        /// <summary>
        /// Wraps a graphics adapter offered for selection in the dialog.
        /// </summary>
        public record GraphicsAdapter(IGraphicsAdapter Adapter)
        {
            public IGraphicsAdapter Adapter { get; init; } = Adapter;

            public DeviceComponentId Id => Adapter.Id;
            public string Name => Adapter.Name;
        }

        #endregion

        #region methods

        /// <summary>
        /// Validates the Display name and updates the validation state.
        /// If invalid, shows error popup that auto-hides after 3 seconds.
        /// </summary>
        /// <param name="value">The display name to validate.</param>
        protected virtual void ValidateDisplayName(string value)
        {
            // Whitespace-only names count as blank.
            IsNameValid = !string.IsNullOrWhiteSpace(value);

            if (!IsNameValid)
            {
                // While the timer runs, further blank edits neither reopen the popup nor restart
                // the timer.
                if (_showWarning == false)
                {
                    ShowNameValidationError();
                }
            }
            else
            {
                // Hides the popup at once, but _showWarning stays set until the timer ends. A name
                // blanked again inside that window shows the popup only when the timer fires.
                ShowNameErrorPopup = false;
            }
        }

        protected abstract bool ValidateDisplaySelection();

        #endregion

        #region private methods

        private void ShowNameValidationError()
        {
            _showWarning = true;
            ShowNameErrorPopup = true;
            ResetWarningAfterDelay();
        }

        private void ResetWarningAfterDelay()
        {
            // Only the latest timer may fire; any earlier one is cancelled and released first.
            _resetErrorCts?.Cancel();
            _resetErrorCts?.Dispose();
            _resetErrorCts = new CancellationTokenSource();
            // Captured locally so this run keeps its own token after _resetErrorCts is replaced.
            CancellationToken token = _resetErrorCts.Token;

            _vmContext.Dispatcher.RunInThreadPool(() =>
            {
                try
                {
                    // Wait(token) throws OperationCanceledException when cancelled during the
                    // delay. The check below covers cancellation that arrives just after the delay
                    // ends.
                    Task.Delay(TimeSpan.FromSeconds(3)).Wait(token);

                    if (token.IsCancellationRequested)
                    {
                        return;
                    }

                    // View-bound state is changed on the dispatcher, not on the pool thread.
                    _vmContext.Dispatcher.Enqueue(() =>
                    {
                        _showWarning = false;
                        // The popup stays open if the name is still blank when the timer expires.
                        ShowNameErrorPopup = !IsNameValid;
                    });
                }
                catch (OperationCanceledException) { /* Ignore cancellation */ }
            });
        }


        [RelayCommand]
        private async Task Identify()
        {
            if (!IsIdentifyButtonEnabled)
            {
                return;
            }

            if (_vmContext.IdentifyCommand.CanExecute(this))
            {
                await _vmContext.IdentifyCommand.ExecuteAsync(this);
            }
        }

        private void OnDisplaysCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            // Clear raises Reset with no item list, so there is nothing to subscribe to.
            if (e.Action == NotifyCollectionChangedAction.Reset || e.NewItems is null)
            {
                return;
            }

            // Subscribe to display selection changes to update validation
            foreach (DisplayItemViewModel display in e.NewItems)
            {
                SubscribeToDisplay(display);
            }

            void SubscribeToDisplay(DisplayItemViewModel display)
            {
                var sub = display.AsPropertyChangedObservable()
                        .ForProperty<bool>(nameof(display.IsDisplaySelected))
                        .Subscribe(_ => UpdateCanCombineSelectedDisplays());
                _subscriptions.Add(sub);
            }
        }

        private void UpdateCanCombineSelectedDisplays()
        {
            CanCombineSelectedDisplays = ValidateDisplaySelection();
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // Repeated calls do nothing.
            if (IsDisposed)
            {
                return;
            }

            if (disposing)
            {
                // Unhooked before the subscriptions are disposed, so no new display subscriptions
                // are added during teardown.
                Displays.CollectionChanged -= OnDisplaysCollectionChanged;

                // Stops a pending timer from touching state after disposal.
                _resetErrorCts?.Cancel();
                _resetErrorCts?.Dispose();

                _subscriptions.Dispose();

                // Selection flags live on the shared context, so they are cleared when the dialog
                // goes away.
                _vmContext.ResetDisplaysSelection();
            }

            base.Dispose(disposing);
        }

        partial void OnSelectedGraphicsAdapterChanged(GraphicsAdapter? value)
        {
            // Deselecting keeps the current display list.
            if (value is null)
            {
                return;
            }

            // Re-added displays are subscribed through OnDisplaysCollectionChanged, which is
            // hooked in the constructor.
            Displays.Clear();
            Displays.AddRange(_vmContext.CombinableDisplays
                .Where(d => d.GfxDeviceId == value.Id));
            UpdateCanCombineSelectedDisplays();
        }
    }
}
