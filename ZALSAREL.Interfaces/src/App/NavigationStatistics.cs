/*
 * Timing record published through INavigation.Statistics: page load, navigating and navigated
 * durations.
 */
using System;

namespace ZALSAREL.App;

public record NavigationStatistics(TimeSpan PageLoadTimeSpan, TimeSpan PageNavigatingTimeSpan, TimeSpan PageNavigatedTimeSpan);
