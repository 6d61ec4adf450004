/*
 * Keeps a table from hotkey actions to callbacks and routes hotkey presses reported by the
 * background window to them. RunStartupAsync subscribes HandleKeypress to BgWindow.HotkeyPressed,
 * so presses are only dispatched after startup has run. RegisterHotkey and UnregisterHotkey run on
 * the dispatcher, ask the background window first and change the table only when the window
 * succeeds. Dispose unregisters every action still in the table from the window and ends the
 * subscription.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using ZALSAREL.Logging;
using ZALSAREL.Windowing;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL;

public class HotkeyManager : IHotkeyManager, IAsyncStartup
{
    /// <summary>
    /// Holds only actions the background window accepted; registering an id again replaces its
    /// callback.
    /// </summary>
    private readonly Dictionary<HotkeyAction, Action> _registeredHotkeys;
    private readonly IServiceProvider               _services;
    private          IDisposable?                   _hotkeyPressedSubscription;

    public HotkeyManager(IServiceProvider services)
    {
        _services          = services;
        _registeredHotkeys = [];
    }

    /// <summary>
    /// Resolved from the container on each access rather than cached, so the constructor never
    /// touches the window.
    /// </summary>
    private BackgroundWindow BgWindow => _services.GetRequiredService<BackgroundWindow>();

    public async Task RunStartupAsync()
    {
        _hotkeyPressedSubscription = BgWindow.HotkeyPressed.Subscribe(HandleKeypress);

        await Task.CompletedTask;
    }

    public bool RegisterHotkey(HotkeyAction id, KeypressInfo keypressInfo, Action handleAction) {
        // Access runs the lambda through the dispatcher and hands back its bool, so the window
        // call and the table update happen there together.
        return _services.Dispatcher.Access(() => {
                                        try {
                                            if (BgWindow.RegisterHotkey(id, keypressInfo)) {
                                                _registeredHotkeys[id] = handleAction;
                                                return true;
                                            }
                                        } catch (Exception ex) {
                                            _services.GetLogger<HotkeyManager>()
                                              .LogError($"Exception registering hotkey {id}.", ex);
                                        }

                                        // Reached both when the window returns false and after an
                                        // exception, so a thrown failure logs two errors.
                                        _services.GetLogger<HotkeyManager>().LogError($"Could not register hotkey: {id}");
                                        return false;
                                    });
    }

    public bool UnregisterHotkey(HotkeyAction id) {
        return _services.Dispatcher.Access(() => {
                                        try {
                                            if (BgWindow.UnregisterHotkey(id)) {
                                                _registeredHotkeys.Remove(id);
                                                return true;
                                            }
                                        } catch (Exception ex) {
                                            _services.GetLogger<HotkeyManager>().LogError($"Exception unregistering hotkey {id}.", ex);
                                        }

                                        _services.GetLogger<HotkeyManager>().LogError($"Could not unregister hotkey: {id}");
                                        return false;
                                    });
    }

    public void HandleKeypress(int id)
    {
        if (GlobalHotkeys.IsSuppressed) {
            return;
        }
        
        // The raw window id is cast straight to HotkeyAction; ids with no table entry are ignored.
        if (_registeredHotkeys.TryGetValue((HotkeyAction)id, out Action? action)) {
            action();
        }
    }

    public void Dispose()
    {
        foreach (KeyValuePair<HotkeyAction, Action> hotkey in _registeredHotkeys)
            BgWindow.UnregisterHotkey(hotkey.Key);

        _hotkeyPressedSubscription?.Dispose();
    }
}
