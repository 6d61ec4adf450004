namespace ZALSAREL.App.Controls
{
    internal static class InteractiveGraphHelper
    {
        #region Methods

        /// <summary>
        /// Adjusts the specified value to the closest multiple of step.
        /// </summary>
        /// <param name="value">the value</param>
        /// <param name="step">the step</param>
        /// <returns>The adjusted value</returns>
        public static double AdjustValueToStep(double value, double step)
        {
            // A zero step would make value % step NaN, so the value passes through unchanged.
            if (step == 0) { return value; }
            double remainder = value % step;
            if (remainder / step < 0) { remainder += step; }
            // With step 5, 7 gives remainder 2 and becomes 5, while 8 gives remainder 3 and
            // becomes 10.
            return remainder / step < 0.5 ? value - remainder : value + (step - remainder);
        }

        #endregion
    }
}
