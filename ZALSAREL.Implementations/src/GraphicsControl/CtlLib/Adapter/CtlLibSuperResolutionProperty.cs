/*
 * Adapts a super-resolution video feature for the UI. The current, default, min, max and step
 * values are converted between SuperResolutionModel and a (scenario, width, height) tuple. Reads
 * and writes pass straight through to the base class's Feature.
 */
using ZALSAREL.Wrappers.ZENVONOR;
using static ZALSAREL.Constants.VideoConstants;
using static ZALSAREL.ModelProfiles.VideoModels;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    internal class CtlLibSuperResolutionProperty : CtlLibVideoFeatureProperty
    {
        internal CtlLibSuperResolutionProperty(ZenvonorVideoFeature feature) : base(feature)
        {
        }

        public override object? Value
        {
            get => ZenvonorToUIValue(Feature.Value);
            // The value is cast to the exact (UISuperResolutionScenario, uint, uint) tuple, so any
            // other shape throws before Feature is touched.
            set => Feature.Value = UIToZenvonorValue(value!);
        }

        public override object? DefaultValue => ZenvonorToUIValue(Feature.Default);
        public override object? MinValue => ZenvonorToUIValue(Feature.Min);
        public override object? MaxValue => ZenvonorToUIValue(Feature.Max);
        public override object? Step => ZenvonorToUIValue(Feature.Step);
        /// <summary>
        /// Casts to SuperResolutionModel and uses its ToValueTuple; a value of any other type makes
        /// the cast throw.
        /// </summary>
        private static (UISuperResolutionScenario, uint, uint) ZenvonorToUIValue(object zenvonorValue)
        {
            var sr = ((SuperResolutionModel)zenvonorValue!).ToValueTuple();
            return sr;
        }

        /// <summary>
        /// Item1 becomes SuperResolutionFlag, Item2 becomes Width and Item3 becomes Height, so
        /// (scenario, 1920, 1080) gives Width 1920 and Height 1080.
        /// </summary>
        private static SuperResolutionModel UIToZenvonorValue(object uiValue)
        {
            var sr = ((UISuperResolutionScenario, uint, uint))uiValue!;
            var zenvonorValue = new SuperResolutionModel
            {
                SuperResolutionFlag = sr.Item1,
                Width = sr.Item2,
                Height = sr.Item3
            };
            return zenvonorValue;
        }
    }
}
