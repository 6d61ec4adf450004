using System;

namespace ZALSAREL.Wrappers.ZENVONOR
{
    /// <summary>
    /// Each part is a ulong, so comparing two versions means checking major, then minor, then
    /// build.
    /// </summary>
    public struct ZenvonorFirmwareVersion
    {
        // Summary:
        //     Major Version.
        public ulong MajorVersion;
        // Summary:
        //     Minor Version.
        public ulong MinorVersion;
        // Summary:
        //     Build Number.
        public ulong BuildNumber;
    }


}
