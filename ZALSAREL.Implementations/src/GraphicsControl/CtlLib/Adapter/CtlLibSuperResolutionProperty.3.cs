/*
 * Adapts a video feature whose values are SuperResolutionModel objects to the UI form, a tuple of
 * scenario flag, width and height, and back again. The current, default, minimum, maximum and step
 * getters each pass the feature's value through ZenvonorToUIValue. A write goes through
 * UIToZenvonorValue, which builds a fresh model from the tuple.
 */
using ZALSAREL.Wrappers.ZENVONOR;
using VideoConstants;
using VideoModels;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    internal class CtlLibSuperResolutionProperty : CtlLibVideoFeatureProperty
    {
        internal CtlLibSuperResolutionProperty(ZenvonorVideoFeature feature)
            : base(feature)
        {
        }

        public override object? Value
        {
            get => ZenvonorToUIValue(Feature.Value!);
            set => Feature.Value = UIToZenvonorValue(value);
        }

        public override object? DefaultValue => ZenvonorToUIValue(Feature.Default!);

        public override object? MinValue => ZenvonorToUIValue(Feature.Min!);

        public override object? MaxValue => ZenvonorToUIValue(Feature.Max!);

        public override object? Step => ZenvonorToUIValue(Feature.Step!);

        private static (UISuperResolutionScenario superResolutionFlag, uint width, uint height) ZenvonorToUIValue(object zenvonorValue)
        {
            // The cast throws InvalidCastException when the feature holds any other type.
            return ((SuperResolutionModel)zenvonorValue).ToValueTuple();
        }

        private static SuperResolutionModel UIToZenvonorValue(object? uiValue)
        {
            // Unboxing needs exactly this tuple type: a tuple with an int width throws
            // InvalidCastException, and null throws NullReferenceException.
            var (superResolutionFlag, width, height) = ((UISuperResolutionScenario, uint, uint))uiValue!;
            return new SuperResolutionModel
            {
                SuperResolutionFlag = superResolutionFlag,
                Width = width,
                Height = height
            };
        }
    }
}
