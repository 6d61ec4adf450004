/*
 * Defines a two-valued color mode whose default zero value is Simple.
 */
namespace DisplayConstants
{
    public enum ColorMode
        {
            Simple = 0,
            Advanced = 1,
        }
}
