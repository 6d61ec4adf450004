/*
 * Reports whether a combined-display feature is supported; the default zero value is NotSupported.
 */
namespace DisplayConstants
{
    public enum CombineDisplayFeatureSupportFlag
        {
            NotSupported = 0,
            Supported = 1,
        }
}
