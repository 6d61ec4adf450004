/*
 * Reset and reapply hooks, plus a controller that resets all settings and exposes an observable
 * for that reset.
 */
using System;

namespace ZALSAREL.Settings;

public interface ISettingsReset
{
    void Reset();
    void Reapply();
}

public interface ISettingsResetController
{
    IObservable<object> AllSettingsReset { get; }

    void ResetAllSettings();
}
