/*
 * Presents a video feature whose values are super resolution models as (scenario, width, height)
 * tuples. Each read casts the feature's value, default, min, max or step to the model and turns it
 * into a tuple. A write unpacks the tuple into a new model and stores that on the feature.
 */
using System;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    class CtlLibSuperResolutionProperty : CtlLibVideoFeatureProperty
    {
        internal CtlLibSuperResolutionProperty(ZenvonorVideoFeature feature) : base(feature)
        { }

        public override object Value { get => ZenvonorToUIValue(Feature.Value); set => Feature.Value = UIToZenvonorValue(value); }
        public override object DefaultValue { get => ZenvonorToUIValue(Feature.Default); }
        public override object MinValue { get => ZenvonorToUIValue(Feature.Min); }
        public override object MaxValue { get => ZenvonorToUIValue(Feature.Max); }
        public override object Step { get => ZenvonorToUIValue(Feature.Step); }

        private static (VideoConstants.UISuperResolutionScenario, uint, uint) ZenvonorToUIValue(object zenvonorValue)
        {
            return ((VideoModels.SuperResolutionModel)zenvonorValue).ToValueTuple();
        }

        private static VideoModels.SuperResolutionModel UIToZenvonorValue(object uiValue)
        {
            // Unboxing needs exactly the (scenario, uint, uint) tuple type, so a tuple with int
            // sizes, or a null value, throws instead of converting.
            var tuple = ((VideoConstants.UISuperResolutionScenario, uint, uint))uiValue;
            return new VideoModels.SuperResolutionModel
            {
                SuperResolutionFlag = tuple.Item1,
                Width = tuple.Item2,
                Height = tuple.Item3
            };
        }
    }
}
