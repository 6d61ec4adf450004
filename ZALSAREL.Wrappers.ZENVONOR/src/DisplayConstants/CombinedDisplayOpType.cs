/*
 * Kinds of combined-display request; IsSupportedConfig is zero, so it is the default value.
 */
namespace DisplayConstants
{
    public enum CombinedDisplayOpType
        {
            IsSupportedConfig = 0,
            Enable = 1,
            Disable = 2,
            QueryConfig = 3,
        }
}
