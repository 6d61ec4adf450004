/*
 * Combined-display operations, from enabling and disabling to config validation; the default zero
 * value is None.
 */
namespace DisplayConstants
{
    public enum CombinedDisplayOperation
        {
            None = 0,
            Disable = 1,
            Enable = 2,
            UpdateSelectedDisplay = 3,
            UpdateSettings = 4,
            ValidateConfig = 5,
        }
}
