/*
 * Describes one app or game profile: its name, paths, artwork, category tags, launch time and
 * flags. One constructor builds a user-added profile from an executable path, and another copies
 * an existing IProfileInfo. AddTags and RemoveTags change only non-reserved tags, so the origin
 * tags stay as they were set. Two profiles compare equal when they share a nonzero Id, a Name or
 * an ExePath.
 */
using ZALSAREL.GameScan;
using ZALSAREL.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json.Serialization;

namespace ZALSAREL.Settings
{
    [Serializable]
    public class ProfileMetadata : IProfileInfo
    {
        public ProfileMetadata()
        {
        }

        /// <summary>
        /// Example: ("a.exe", @"C:\Games\a.exe") gives Name and CustomName "a.exe", one executable
        /// location and InstallRootPath @"C:\Games". UpdateLastLaunched then replaces the
        /// construction-time default with the file's last access time if the file exists.
        /// </summary>
        public ProfileMetadata(string filename, string filepath)
        {
            Name = filename;
            CustomName = Name;
            ExePath = filepath;
            ExecutableLocations = new List<string> { filepath };
            InstallRootPath = Path.GetDirectoryName(filepath);
            CategoryTags = AppTags.CustomUserAddedApp;
            UpdateLastLaunched();
        }

        /// <summary>
        /// CustomName is set to the source Name rather than copied, and a null ExecutableLocations
        /// becomes an empty array. The later CategoryTags assignment is the one that holds, so the
        /// source's tags are kept.
        /// </summary>
        public ProfileMetadata(IProfileInfo profileInfo)
        {
            Id = profileInfo.Id;
            Name = profileInfo.Name;
            CustomName = Name;
            ExePath = profileInfo.ExePath;
            ExecutableLocations = profileInfo.ExecutableLocations ?? Array.Empty<string>();
            InstallRootPath = profileInfo.InstallRootPath;
            // This Constructor is intended for ZALSAREL Detected third party Game Profiles
            CategoryTags = AppTags.GameInstallerAppProfile;
            CoverAssetPath = profileInfo.CoverAssetPath;
            BackgroundAssetPath = profileInfo.BackgroundAssetPath;
            IconBitmap = profileInfo.IconBitmap;
            IsHidden = profileInfo.IsHidden;
            CategoryTags = profileInfo.CategoryTags;
            IsFavorite = profileInfo.IsFavorite;
            LastLaunched = profileInfo.LastLaunched;
        }

        public int Id { get; init; }

        public string Name { get; set; } = string.Empty;

        public string CustomName { get; set; } = string.Empty;

        public string ExePath { get; set; } = string.Empty;
        public IReadOnlyList<string> ExecutableLocations { get; set; } = Array.Empty<string>();
        public string InstallRootPath { get; set; } = string.Empty;

        public string IconPath { get; set; } = string.Empty;

        public byte[] IconBitmap { get; set; } = Array.Empty<byte>();
        public string CoverAssetPath { get; set; } = string.Empty;
        public string BackgroundAssetPath { get; set; } = string.Empty;

        [JsonConverter(typeof(JsonIntStringEnumConverter<AppTags>))]
        public AppTags CategoryTags { get; set; } = AppTags.CustomUserAddedApp; // Default is CustomApp (User Added From Added Page)

        /// <summary>
        /// Holds the local time of construction until UpdateLastLaunched finds the executable.
        /// </summary>
        public DateTime LastLaunched { get; set; } = DateTime.Now;

        public bool IsFavorite { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsHidden { get; set; }

        public void AddTags(AppTags tags)
        {
            CategoryTags |= MaskOffReservedAppTags(tags);
        }

        public void RemoveTags(AppTags tags)
        {
            CategoryTags &= ~MaskOffReservedAppTags(tags);
        }

        /// <summary>
        /// Strips the four reserved tags from the argument. So AddTags(AppTags.IntelOptimalPlay)
        /// changes nothing, and RemoveTags cannot clear CustomUserAddedApp.
        /// </summary>
        private static AppTags MaskOffReservedAppTags(AppTags tags)
        {
            const AppTags ReservedTags =
                AppTags.IntelOptimalPlay |
                AppTags.GameInstallerAppProfile |
                AppTags.CustomDetectedAppProfile |
                AppTags.CustomUserAddedApp;

            return tags & ~ReservedTags;
        }

        public void UpdateLastLaunched()
        {
            // A missing file or an empty path leaves LastLaunched unchanged.
            if (!File.Exists(ExePath))
            {
                return;
            }

            FileInfo fileInfo = new(ExePath);
            // The file's last access time stands in for the last launch.
            LastLaunched = fileInfo.LastAccessTime;
        }

        public override int GetHashCode()
        {
            // Combines Id with the Name and ExePath hashes by XOR.
            return Id ^ Name.GetHashCode() ^ ExePath.GetHashCode();
        }

        public override bool Equals(object? obj)
        {
            if (obj is ProfileMetadata profile)
            {
                // Any one match is enough. Two profiles with Id 0 and the same Name are equal even
                // with different paths, and a shared nonzero Id matches whatever the names.
                return (Id == profile.Id && Id != 0) || Name == profile.Name || ExePath == profile.ExePath;
            }

            return false;
        }
    }
}
