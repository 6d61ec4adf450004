/*
 * Holds the set of known app profiles. After loading, Loaded refreshes each profile's
 * last-launched time from its executable's access time. Where the executable list is null or
 * empty, Loaded rebuilds it from ExePath, or leaves it empty when ExePath is empty. Set membership
 * follows ProfileMetadata's Equals and GetHashCode.
 */
using ZALSAREL.GameScan;
using ZALSAREL.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZALSAREL.Settings
{
    [System.Serializable]
    public class AllProfilesMetadataUserSettingsData : BaseUserSettingsData
    {
        public HashSet<ProfileMetadata> Profiles { get; set; } = new HashSet<ProfileMetadata>();

        public override void Reset()
        {
            Profiles.Clear();
        }

        public override void Loaded(IServiceProvider services)
        {
            Profiles.ForEach(x =>
            {
                x.UpdateLastLaunched();
                if (x.ExecutableLocations is null ||
                    x.ExecutableLocations.Count == 0)
                {
                    x.ExecutableLocations = !string.IsNullOrEmpty(x.ExePath)
                        ? new List<string> { x.ExePath }
                        : Array.Empty<string>();
                }
            });
        }
    }
}
