/*
 * Presents a super-resolution video feature to the UI as a (scenario flag, width, height) tuple.
 * Every read of Value, Default, Min, Max or Step converts the underlying SuperResolutionModel, and
 * every write builds a new model.
 */
using ZALSAREL.Wrappers.ZENVONOR;
using System;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    internal class CtlLibSuperResolutionProperty : CtlLibVideoFeatureProperty
    {
        internal CtlLibSuperResolutionProperty(ZenvonorVideoFeature feature)
            : base(feature) { }

        public override object Value
        {
            get => ZenvonorToUIValue(Feature.Value);
            set => Feature.Value = UIToZenvonorValue(value);
        }
        public override object DefaultValue => ZenvonorToUIValue(Feature.Default);
        public override object MinValue => ZenvonorToUIValue(Feature.Min);
        public override object MaxValue => ZenvonorToUIValue(Feature.Max);
        public override object Step => ZenvonorToUIValue(Feature.Step);

        /// <summary>
        /// Casts the feature's object to SuperResolutionModel, so a feature value of any other type
        /// throws here.
        /// </summary>
        static (VideoConstants.UISuperResolutionScenario superResolutionFlag, UInt32 width, UInt32 height) ZenvonorToUIValue(object zenvonorValue) => ((VideoModels.SuperResolutionModel)zenvonorValue).ToValueTuple();

        static VideoModels.SuperResolutionModel UIToZenvonorValue(object uiValue)
        {
            // The deconstruction unboxes a tuple of exactly these three types. For example, an int
            // width instead of UInt32 makes the cast throw.
            var (superResolutionFlag, width, height) = ((VideoConstants.UISuperResolutionScenario, UInt32, UInt32))uiValue;
            return new VideoModels.SuperResolutionModel { SuperResolutionFlag = superResolutionFlag, Width = width, Height = height };
        }
    }
}
