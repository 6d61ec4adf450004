/*
 * Holds a support flag, a mode, and separate battery and AC settings.
 */
namespace DisplayConstants
{
    public struct UIDpst
    {
        public bool Supported;
        public UIDpstMode Mode;
        public DpstModeInformation OnBattery;
        public DpstModeInformation OnAC;
    }
}
