/*
 * Maps the native wrapper's unit enum to the app's GraphicsUnit, one case per unit.
 */
using ZALSAREL.Wrappers.ZENVONOR;
using System;

namespace ZALSAREL.GraphicsControl.CtlLib
{
    internal static class CtlLibGraphicsExtensions
    {
        public static GraphicsUnit ToGraphicsUnit(this ZenvonorUnit unit)
        {
            // Each listed unit maps to exactly one GraphicsUnit member. Any other value throws
            // ArgumentOutOfRangeException and is not mapped to NA, so a new native unit needs its
            // own case here.
            return unit switch
            {
                ZenvonorUnit.B_21AB => GraphicsUnit.Unit_21AB,
                ZenvonorUnit.MS => GraphicsUnit.Milliseconds,
                ZenvonorUnit.Mb => GraphicsUnit.Megabits,
                ZenvonorUnit.DB => GraphicsUnit.Decibel,
                ZenvonorUnit.Percent => GraphicsUnit.Percent,
                ZenvonorUnit.Kbps => GraphicsUnit.KilobitsPerSecond,
                ZenvonorUnit.Mbps => GraphicsUnit.MegabitsPerSecond,
                ZenvonorUnit.Fps => GraphicsUnit.FramesPerSecond,
                ZenvonorUnit.Hz => GraphicsUnit.Hertz,
                ZenvonorUnit.Degrees => GraphicsUnit.Degrees,
                ZenvonorUnit.Us => GraphicsUnit.Microseconds,
                ZenvonorUnit.Mb2 => GraphicsUnit.Megabytes,
                ZenvonorUnit.B_21AD => GraphicsUnit.Unit_21AD,
                ZenvonorUnit.NA => GraphicsUnit.NA,
                _ => throw new ArgumentOutOfRangeException(nameof(unit), unit, null)
            };
        }
    }
}
