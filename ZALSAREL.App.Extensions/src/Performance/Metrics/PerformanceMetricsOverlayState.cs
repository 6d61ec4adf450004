/*
 * Keeps the performance-metrics overlay's settings and its lists of active displays and graphics
 * adapters, and exposes them as properties that raise change notifications. RunStartupAsync
 * subscribes to session-state changes, to throttled display changes from the background window and
 * to the overlay settings' change stream. The first two rebuild Displays and Adapters through
 * UpdateGraphicsSettings, on the dispatcher. Most properties read the settings data directly and
 * write through ModifySettingsAndRaisePropertyChanged, which saves the change, raises
 * notifications and writes telemetry. When a chosen display disappears and later returns, its ids
 * are parked in saved fields and restored. RunShutdown disposes every subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Disposables.Fluent;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Windows.System;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Logging;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Platform;
using ZALSAREL.Settings;
using ZALSAREL.Windowing;
using ZALSAREL.Wrappers.Win32;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.App.Extensions.Performance.Metrics
{
    /// <summary>
    /// Depends on a service provider, from which nearly every collaborator is resolved at the point
    /// of use rather than held in a field.
    /// </summary>
    public class PerformanceMetricsOverlayState(IServiceProvider services) : Notifier, IAsyncStartup, IShutdown
    {
        private IServiceProvider _services = services;
        /// <summary>
        /// Collects every subscription made in RunStartupAsync, so that one Dispose in RunShutdown
        /// ends them all.
        /// </summary>
        private readonly CompositeDisposable _disposables = [];
        private readonly ITelemetry _telemetry = services.GetRequiredService<ITelemetry>();

        /// <summary>
        /// Replaced as a whole by UpdateGraphicsSettings, never changed in place. It stays empty
        /// until the first enqueued refresh has run.
        /// </summary>
        public IEnumerable<OverlayDisplay> Displays { get; private set; } = [];
        public IEnumerable<IGraphicsAdapter> Adapters { get; private set; } = [];

        /// <summary>
        /// Looked up through the service provider on each access, like the two properties below, so
        /// every read goes through GetUserSettings again.
        /// </summary>
        private IUserSettings<OverlayUserSettingsData> OverlaySettings => _services.GetUserSettings<OverlayUserSettingsData>();
        private OverlayUserSettingsData OverlaySettingsData => OverlaySettings.Data;
        private IPerformanceMetricsOverlayManager OverlayManager => _services.GetRequiredService<IPerformanceMetricsOverlayManager>();


        /// <summary>
        /// All the work here is synchronous, so the returned task is already complete. The graphics
        /// refresh it starts is only queued.
        /// </summary>
        public Task RunStartupAsync()
        {
            _services.GetRequiredService<IPlatform>()
                     .SessionState.Subscribe(OnSessionStateChanged)
                     .DisposeWith(_disposables);

            // The background window is optional. Without it, display changes are picked up only
            // when the session becomes active again.
            if (_services.GetService<BackgroundWindow>() is { } bg)
            {
                // Throttle waits for 100 ms of quiet before passing on the latest event, so a
                // burst of display-setting events causes one refresh.
                bg.DisplaySettings.Throttle(TimeSpan.FromMilliseconds(100))
                  .Subscribe(_ =>
                  {
                      UpdateGraphicsSettings();
                  })
                  .DisposeWith(_disposables);
            }

            OverlaySettings.SettingChanged.Subscribe(OnOverlaySettingChanged).DisposeWith(_disposables);

            // Populates Displays and Adapters for the first time. Because the refresh is queued,
            // both are still empty when this method returns.
            UpdateGraphicsSettings();

            return Task.CompletedTask;
        }

        private void OnOverlaySettingChanged(string settingName)
        {
            // Only the enabled flag is forwarded from the settings stream. Every other setting
            // name is ignored here.
            if (settingName != nameof(IsOverlayEnabled))
                return;

            // Raised through the dispatcher queue, like the other updates this class makes to
            // displays and settings.
            _services.Dispatcher.Enqueue(() =>
            {
                OnPropertyChanged(nameof(IsOverlayEnabled));
            });
        }

        /// <summary>
        /// Display state is refreshed only on a change to an active session.
        /// </summary>
        private void OnSessionStateChanged(PlatformSessionState state)
        {
            if (state != PlatformSessionState.Active)
                return;

            UpdateGraphicsSettings();
        }

        public void ToggleOverlay()
        {
            // While global hotkeys are suppressed, the toggle is dropped entirely and no telemetry
            // is written.
            if (GlobalHotkeys.IsSuppressed)
            {
                return;
            }

            // Goes through the property setter, so the change is saved, telemetry is written and
            // the overlay is started if it is now on.
            IsOverlayEnabled = !IsOverlayEnabled;
            // Records which hotkey triggered the toggle, taken from the current ToggleKey setting.
            _telemetry.Write(TelemetryEvent.PerformanceMetricsOverlay_HotkeyInvoked, TelemetryStatus.Invoked, ("key", ToggleKey.Key), ("modifiers", $"{ToggleKey.Modifiers}"));
        }

        /// <summary>
        /// The whole rebuild runs on the dispatcher queue, so callers return at once. The lists,
        /// the target repairs and the notifications all happen later, on that thread.
        /// </summary>
        public void UpdateGraphicsSettings()
        {
            _services.Dispatcher.Enqueue(() =>
            {
                var control = _services.GetRequiredService<IGraphicsControlFactory>().GraphicsController;
                // Adapters are ordered by Type from highest to lowest, then by PersistentId from
                // lowest to highest. ToArray fixes the result of Access as an array.
                Adapters = control.Access(x => x.Adapters.OrderByDescending(a => a.Type).ThenBy(a => a.PersistentId))
                                  .ToArray();

                // Inactive displays are left out, so they never appear in Displays and can't stay
                // selected.
                var activeDisplays = _services.GetRequiredService<IDisplayManager>()
                                              .GetDisplays()
                                              .Where(x => x.IsActive)
                                              .ToArray();

                var displayNameProvider = _services.GetRequiredService<IDisplayNameProvider>();

                var resolved = displayNameProvider.ResolveAll(activeDisplays, Adapters);

                // DistinctBy is needed because ToDictionary throws on a duplicate key. When a
                // target-and-adapter pair repeats, the first display's IsPrimary wins.
                var primaryLookup = activeDisplays.DistinctBy(d => new DisplayUniqueId(d.Id, d.AdapterId))
                                                  .ToDictionary(
                                                      d => new DisplayUniqueId(d.Id, d.AdapterId),
                                                      d => d.IsPrimary);

                // A resolved entry that has no match in the lookup gets isPrimary false from
                // GetValueOrDefault.
                var availableDisplays = resolved.Select(entry => new OverlayDisplay(
                                             name: entry.Name,
                                             id: entry.Id.TargetId,
                                             adapterId: entry.Id.AdapterId,
                                             isPrimary: primaryLookup.GetValueOrDefault(entry.Id)))
                                         .ToList();

                // Skipped on the first run, while Displays is still empty, so startup neither
                // saves nor restores a target. For example, going from 3 displays to 2 calls
                // HandleRemovedDisplay. A swap that keeps the count the same calls neither
                // handler.
                if (Displays.Any())
                {
                    int oldCount = Displays.Count();
                    int newCount = availableDisplays.Count;

                    if (oldCount > newCount)
                        HandleRemovedDisplay(availableDisplays);
                    else if (oldCount < newCount)
                        HandleAddedDisplay(availableDisplays);
                }

                // Assigned after the handlers run, so a target restored by HandleAddedDisplay is
                // already set when the check at the TargetDisplayId repair runs.
                Displays = availableDisplays;


                // Zero stands for no chosen adapter. A persistent id that no longer matches any
                // listed adapter is cleared to zero.
                if (Adapters.All(x => x.PersistentId != TargetAdapterPersistentId) && TargetAdapterPersistentId != 0)
                {
                    TargetAdapterPersistentId = 0;
                }

                // A chosen display that has gone falls back to the first listed display, or to 0
                // when none remain. AdapterId is not changed here.
                if (TargetDisplayId != 0 && Displays.All(x => x.Id != TargetDisplayId))
                {
                    TargetDisplayId = Displays.FirstOrDefault()?.Id ?? 0;
                }

                // Both notifications are raised on every refresh, even when nothing has changed.
                OnPropertyChanged(nameof(Displays));
                OnPropertyChanged(nameof(Adapters));
            });
        }

        /// <summary>
        /// Runs before the fallback in UpdateGraphicsSettings moves the target. For example, with
        /// adapter 5 and display 2 chosen, unplugging that display saves 5 and 2. Any earlier saved
        /// pair is overwritten.
        /// </summary>
        private void HandleRemovedDisplay(List<OverlayDisplay> availableDisplays)
        {
            var savedDisplayExists = availableDisplays.Any(d => d.AdapterId == AdapterId && d.Id == TargetDisplayId);

            if (!savedDisplayExists)
            {
                OverlaySettings.ModifyData(data =>
                {
                    data.SavedAdapterId = AdapterId;
                    data.SavedTargetDisplayId = TargetDisplayId;
                });
            }
        }

        /// <summary>
        /// Restores the parked target only when both saved ids are nonzero and that exact pair is
        /// listed again. The saved ids are then cleared, so the restore happens once.
        /// </summary>
        private void HandleAddedDisplay(List<OverlayDisplay> availableDisplays)
        {
            long savedAdapterId = OverlaySettings.Data.SavedAdapterId;
            uint savedDisplayId = OverlaySettings.Data.SavedTargetDisplayId;

            if (savedAdapterId == 0 || savedDisplayId == 0)
                return;

            bool targetReturned = availableDisplays.Any(d => d.AdapterId == savedAdapterId && d.Id == savedDisplayId);
            
            if (targetReturned)
            {
                // Both assignments go through the setters, so each one is saved and writes its own
                // telemetry event.
                AdapterId = savedAdapterId;
                TargetDisplayId = savedDisplayId;

                OverlaySettings.ModifyData(data =>
                {
                    data.SavedAdapterId = 0;
                    data.SavedTargetDisplayId = 0;
                });
            }
        }

        public void ResetQuickSettings()
        {
            // The reset happens in the settings data itself, then notifications follow for the
            // enabled flag, the target ids, the position and the two lists.
            _services.Dispatcher.Enqueue(() =>
            {
                OverlaySettings.ModifyData(x => x.ResetQuickSettings());

                OnPropertyChanged(nameof(IsOverlayEnabled));
                OnPropertyChanged(nameof(TargetAdapterPersistentId));
                OnPropertyChanged(nameof(AdapterId));
                OnPropertyChanged(nameof(TargetDisplayId));
                OnPropertyChanged(nameof(Position));
                OnPropertyChanged(nameof(Displays));
                OnPropertyChanged(nameof(Adapters));
            });
        }

        public void RunShutdown()
        {
            // Ends the session, display and settings subscriptions made in RunStartupAsync.
            _disposables.Dispose();
        }

        public IEnumerable<(OverlayDisplay display, string name)> GetDisplaysWithNames()
        {
            // Pairs each display with its own Name.
            return Displays.Select(d => (d, d.Name));
        }

        /// <summary>
        /// Picks the item that belongs to the chosen display. With both ids at 0, the choice uses
        /// MatchOrFirst with the IsPrimary test. Otherwise it tries the exact display-and-adapter
        /// pair, then the same display id on any adapter, then the first display. For example,
        /// display 2 chosen on adapter 7 but now listed under adapter 9 is found by the second
        /// step.
        /// </summary>
        public T? ResolveTargetDisplay<T>(IEnumerable<T> items, Func<T, uint> getTargetDisplayId, Func<T, long> getAdapterId) where T : class
        {
            OverlayDisplay? targetDisplay =
                TargetDisplayId == 0 && AdapterId == 0
                    ? Displays.MatchOrFirst(d => d?.IsPrimary is true)
                    : Displays.FirstOrDefault(d => d.Id == TargetDisplayId && d.AdapterId == AdapterId)
                      ?? Displays.FirstOrDefault(d => d.Id == TargetDisplayId)
                      ?? Displays.FirstOrDefault();

            if (targetDisplay is not null)
            {
                // The item has to match both ids of the chosen display. The matching goes through
                // MatchOrFirst.
                return items.MatchOrFirst(x => x is not null && getTargetDisplayId(x) == targetDisplay.Id && getAdapterId(x) == targetDisplay.AdapterId);
            }

            // With no displays at all, the first item is returned, or null when items is empty.
            return items.FirstOrDefault();
        }

        /// <summary>
        /// Raises notifications for every settings-backed property without changing any data.
        /// Displays, Adapters and the two slider ranges are not included.
        /// </summary>
        public void NotifyPropertyRefresh()
        {
            OnPropertyChanged(nameof(IsOverlayEnabled));
            OnPropertyChanged(nameof(IsShowOnlyInGameOrAppEnabled));
            OnPropertyChanged(nameof(Style));
            OnPropertyChanged(nameof(Position));
            OnPropertyChanged(nameof(Transparency));
            OnPropertyChanged(nameof(ScaleFactor));
            OnPropertyChanged(nameof(TargetAdapterPersistentId));
            OnPropertyChanged(nameof(AdapterId));
            OnPropertyChanged(nameof(TargetDisplayId));
            OnPropertyChanged(nameof(ToggleKey));
            OnPropertyChanged(nameof(IsShowHeaderAndFooterEnabled));
            OnPropertyChanged(nameof(IsShowCpuEnabled));
            OnPropertyChanged(nameof(IsShowGpuEnabled));
            OnPropertyChanged(nameof(IsShowProcessEnabled));
            OnPropertyChanged(nameof(IsShowGraphsEnabled));
            OnPropertyChanged(nameof(IsUseFullNamesEnabled));
        }

        #region Overlay Properites

        public bool IsOverlayEnabled
        {
            get => OverlaySettingsData.IsOverlayEnabled;
            set
            {
                // An unchanged value returns early, so it causes no save, no telemetry and no call
                // to StartOverlay.
                if (OverlaySettingsData.IsOverlayEnabled == value)
                    return;

                ModifySettingsAndRaisePropertyChanged(x => x.IsOverlayEnabled = value, TelemetryEvent.PerformanceMetricsOverlay_IsOverlayEnabled, value);

                // Only switching on calls the manager. Switching off makes no call to it here.
                if (IsOverlayEnabled)
                    OverlayManager.StartOverlay(true);
            }
        }

        public bool IsShowOnlyInGameOrAppEnabled
        {
            get => OverlaySettingsData.IsShowOnlyInGameOrAppEnabled;
            set => ModifySettingsAndRaisePropertyChanged(x => x.IsShowOnlyInGameOrAppEnabled = value, TelemetryEvent.PerformanceMetricsOverlay_IsShowOnlyInGameOrAppEnabled, value);
        }

        public OverlayStyle Style
        {
            get => OverlaySettingsData.Style;
            set => ModifySettingsAndRaisePropertyChanged(x => x.Style = value, TelemetryEvent.PerformanceMetricsOverlay_Style, value);
        }

        public OverlayPosition Position
        {
            get => OverlaySettingsData.Position;
            set => ModifySettingsAndRaisePropertyChanged(x => x.Position = value, TelemetryEvent.PerformanceMetricsOverlay_Position, value);
        }

        public double Transparency
        {
            get => OverlaySettingsData.Transparency;
            set => ModifySettingsAndRaisePropertyChanged(x => x.Transparency = value, TelemetryEvent.PerformanceMetricsOverlay_Transparency, value);
        }

        public double ScaleFactor
        {
            get => OverlaySettingsData.ScaleFactor;
            set => ModifySettingsAndRaisePropertyChanged(x => x.ScaleFactor = value, TelemetryEvent.PerformanceMetricsOverlay_ScaleFactor, value);
        }

        /// <summary>The options page's transparency slider: the overlay stays at least a tenth opaque.</summary>
        public SliderRange TransparencyRange { get; } = new(0, 0.9, 0.05);

        /// <summary>The options page's scale slider: from half to twice the overlay's size.</summary>
        public SliderRange ScaleFactorRange { get; } = new(0.5, 2, 0.1);

        public ulong TargetAdapterPersistentId
        {
            get => OverlaySettingsData.TargetAdapterPersistentId;
            // Passes null as the telemetry value. The switch in
            // ModifySettingsAndRaisePropertyChanged writes this event without a value.
            set => ModifySettingsAndRaisePropertyChanged(x => x.TargetAdapterPersistentId = value, TelemetryEvent.PerformanceMetricsOverlay_TargetAdapterPersistentId, null);
        }

        public uint TargetDisplayId
        {
            get => OverlaySettingsData.TargetDisplayId;
            set => ModifySettingsAndRaisePropertyChanged(x => x.TargetDisplayId = value, TelemetryEvent.PerformanceMetricsOverlay_TargetDisplayId, null);
        }

        public long AdapterId
        {
            get => OverlaySettingsData.AdapterId;
            set => ModifySettingsAndRaisePropertyChanged(x => x.AdapterId = value, TelemetryEvent.PerformanceMetricsOverlay_AdapterId, null);
        }

        public KeypressInfo ToggleKey
        {
            get => OverlaySettingsData.ToggleKey;
            set
            {
                // Copies the key, modifiers and scan code into the existing ToggleKey object held
                // by the settings data.
                ModifySettingsAndRaisePropertyChanged(x =>
                {
                    x.ToggleKey.Key = value.Key;
                    x.ToggleKey.Modifiers = value.Modifiers;
                    x.ToggleKey.ScanCode = value.ScanCode;
                },
                TelemetryEvent.PerformanceMetricsOverlay_ToggleKey, value);

                // Resolves the manager by its class type, unlike OverlayManager, which is resolved
                // through the interface. It resets the hotkey after the new key is saved.
                _services.GetRequiredService<PerformanceMetricsOverlayManager>().ResetHotkey();
            }
        }

        public bool IsShowHeaderAndFooterEnabled
        {
            get => OverlaySettingsData.GetActiveStyleOptions().IsShowHeaderAndFooterEnabled;
            set
            {
                // The per-element options can be changed only in the Custom style; for
                // other styles the setter is ignored, while the getter reads the active style's
                // options.
                if (Style != OverlayStyle.Custom)
                    return;
                ModifySettingsAndRaisePropertyChanged(x => x.StyleOptions.IsShowHeaderAndFooterEnabled = value, TelemetryEvent.PerformanceMetricsOverlay_IsShowHeaderAndFooterEnabled, value);
            }
        }

        public bool IsShowCpuEnabled
        {
            // Like the other per-element getters, this reads from GetActiveStyleOptions, so its
            // value can change when Style changes.
            get => OverlaySettingsData.GetActiveStyleOptions().IsShowCpuEnabled;
            set
            {
                if (Style != OverlayStyle.Custom)
                    return;
                ModifySettingsAndRaisePropertyChanged(x => x.StyleOptions.IsShowCpuEnabled = value, TelemetryEvent.PerformanceMetricsOverlay_IsShowCpuEnabled, value
                    );
            }
        }

        public bool IsShowGpuEnabled
        {
            get => OverlaySettingsData.GetActiveStyleOptions().IsShowGpuEnabled;
            set
            {
                if (Style != OverlayStyle.Custom)
                    return;
                ModifySettingsAndRaisePropertyChanged(x => x.StyleOptions.IsShowGpuEnabled = value, TelemetryEvent.PerformanceMetricsOverlay_IsShowGpuEnabled, value);
            }
        }

        public bool IsShowProcessEnabled
        {
            get => OverlaySettingsData.GetActiveStyleOptions().IsShowProcessEnabled;
            set
            {
                if (Style != OverlayStyle.Custom)
                    return;
                ModifySettingsAndRaisePropertyChanged(x => x.StyleOptions.IsShowProcessEnabled = value, TelemetryEvent.PerformanceMetricsOverlay_IsShowProcessEnabled, value);
            }
        }

        public bool IsShowGraphsEnabled
        {
            get => OverlaySettingsData.GetActiveStyleOptions().IsShowGraphsEnabled;
            set
            {
                if (Style != OverlayStyle.Custom)
                    return;
                ModifySettingsAndRaisePropertyChanged(x => x.StyleOptions.IsShowGraphsEnabled = value, TelemetryEvent.PerformanceMetricsOverlay_IsShowGraphsEnabled, value);
            }
        }

        public bool IsUseFullNamesEnabled
        {
            get => OverlaySettingsData.GetActiveStyleOptions().IsUseFullNamesEnabled;
            set
            {
                if (Style != OverlayStyle.Custom)
                    return;
                ModifySettingsAndRaisePropertyChanged(x => x.StyleOptions.IsUseFullNamesEnabled = value, TelemetryEvent.PerformanceMetricsOverlay_IsUseFullNamesEnabled, value);
            }
        }

        /// <summary>
        /// CallerMemberName fills in the name of the calling property, so each setter raises its
        /// own notification without passing a name.
        /// </summary>
        private void ModifySettingsAndRaisePropertyChanged(Action<OverlayUserSettingsData> modifyAction, TelemetryEvent tEvent, object? value, [System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            OverlaySettings.ModifyData(modifyAction);
            OnPropertyChanged(propertyName);

            // A Style change also raises notifications for the six per-element properties, because
            // their getters read the options of whichever style is active.
            if (propertyName == nameof(Style))
            {
                OnPropertyChanged(nameof(IsShowHeaderAndFooterEnabled));
                OnPropertyChanged(nameof(IsShowCpuEnabled));
                OnPropertyChanged(nameof(IsShowGpuEnabled));
                OnPropertyChanged(nameof(IsShowProcessEnabled));
                OnPropertyChanged(nameof(IsShowGraphsEnabled));
                OnPropertyChanged(nameof(IsUseFullNamesEnabled));
            }

            // ToggleKey telemetry records the key and modifiers, and the two target-id events are
            // written without a value. Every other event carries its value.
            switch (tEvent)
            {
                case TelemetryEvent.PerformanceMetricsOverlay_ToggleKey:
                    if (value is KeypressInfo keyInfo)
                    {
                        _telemetry.Write(tEvent, TelemetryStatus.Set, value: ("key", keyInfo.Key), args: ("modifiers", $"{keyInfo.Modifiers}"));
                    }
                    else
                    {
                        _telemetry.Write(tEvent, TelemetryStatus.Set);
                    }
                    return;
                case TelemetryEvent.PerformanceMetricsOverlay_TargetAdapterPersistentId:
                case TelemetryEvent.PerformanceMetricsOverlay_TargetDisplayId:
                    _telemetry.Write(tEvent, TelemetryStatus.Set);
                    return;
                default:
                    // A null value becomes an empty string. AdapterId passes null but has no case
                    // of its own, so it ends up here with an empty value.
                    _telemetry.Write(tEvent, TelemetryStatus.Set, value ?? String.Empty);
                    return;
            }
        }

        #endregion
    }

    /// <summary>A slider's minimum, maximum and step.</summary>
    public sealed record SliderRange(double Minimum, double Maximum, double Step);
}
