/*
 * Defines the profile contract for a detected game or app, a plain settable implementation of it,
 * and an exception with no extra data for when game detection fails. BasicProfileInfo gives most
 * of its members non-null starting values.
 */
using System;
using System.Collections.Generic;

namespace ZALSAREL.GameScan;

public class GameScannerFailedToDetectGamesException : ZALSARELException
{
    public GameScannerFailedToDetectGamesException()
    {
    }
}

public interface IProfileInfo
{
    int Id { get; }
    string Name { get; }
    string ExePath { get; }
    IReadOnlyList<string> ExecutableLocations { get; }
    string InstallRootPath { get; }
    /// <summary>
    /// A default interface member that tests the Custom flag in CategoryTags; because
    /// BasicProfileInfo does not declare it, callers reach it only through an IProfileInfo
    /// reference.
    /// </summary>
    public bool IsCustomProfile => CategoryTags.HasFlag(AppTags.Custom);
    byte[] IconBitmap { get; set; }
    string CoverAssetPath { get; }
    string BackgroundAssetPath { get; }
    DateTime LastLaunched { get; }
    AppTags CategoryTags { get; }
    string CustomName { get; set; }
    bool IsFavorite { get; set; }
    bool IsEnabled { get; set; }
    bool IsHidden { get; set; }
    void AddTags(AppTags tags);
    void RemoveTags(AppTags tags);
    void UpdateLastLaunched();
}

public class BasicProfileInfo : IProfileInfo
{
    /// <summary>
    /// Starts at -1 rather than 0 until a caller assigns an id.
    /// </summary>
    public int Id { get; set; } = -1;
    public string Name { get; set; } = string.Empty;
    public string ExePath { get; set; } = string.Empty;
    public IReadOnlyList<string> ExecutableLocations { get; set; } = [];
    public string InstallRootPath { get; set; }

    public byte[] IconBitmap { get; set; } = [];
    public string CoverAssetPath { get; set; } = string.Empty;
    public string BackgroundAssetPath { get; set; } = string.Empty;
    /// <summary>
    /// DateTime.MinValue is the value held before any launch time is set.
    /// </summary>
    public DateTime LastLaunched { get; set; } = DateTime.MinValue;

    public AppTags CategoryTags { get; set; }
    public string CustomName { get; set; } = string.Empty;

    public bool IsFavorite { get; set; }
    public bool IsEnabled { get; set; }
    public bool IsHidden { get; set; }

    public void AddTags(AppTags tags)
    { }

    public void RemoveTags(AppTags tags)
    { }

    public void UpdateLastLaunched()
    { }
}
