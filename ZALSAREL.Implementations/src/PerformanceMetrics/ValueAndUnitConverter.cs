/*
 * Converts a byte count into a value and unit label: gigabytes when the gigabyte value exceeds one
 * or the input is zero, otherwise megabytes.
 */
namespace ZALSAREL.PerformanceMetrics
{
    public class ValueAndUnitConverter
    {
        public static (double, string) ConvertBytes(double memorySize)
        {
            if (memorySize.ToGigaB() > 1 || memorySize == 0)
            {
                return (memorySize.ToGigaB(), "GB");
            }
            else
            {
                return (memorySize.ToMegaB(), "MB");
            }
        }
    }
}
