/*
 * Adapts a super-resolution video feature to a UI value that is a tuple of scenario, width and
 * height. Reads convert the feature's model into the tuple, and writes build a new model from the
 * tuple. Default, Min, Max and Step go through the same conversion, so each must hold a
 * SuperResolutionModel.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

internal class CtlLibSuperResolutionProperty : CtlLibVideoFeatureProperty
{
	internal CtlLibSuperResolutionProperty(ZenvonorVideoFeature feature)
		: base(feature)
	{
	}

	public override object Value
	{
		get => ZenvonorToUiValue(Feature.Value);
		set => Feature.Value = UiToZenvonorValue(value);
	}

	public override object DefaultValue => ZenvonorToUiValue(Feature.Default);
	public override object MinValue => ZenvonorToUiValue(Feature.Min);
	public override object MaxValue => ZenvonorToUiValue(Feature.Max);
	public override object Step => ZenvonorToUiValue(Feature.Step);
	private static (VideoConstants.UISuperResolutionScenario, uint,uint) ZenvonorToUiValue(object zenvonorValue) => ((VideoModels.SuperResolutionModel)zenvonorValue).ToValueTuple();
	private static VideoModels.SuperResolutionModel UiToZenvonorValue(object uiValue)
	{
		(VideoConstants.UISuperResolutionScenario x, uint y,uint z) = ((VideoConstants.UISuperResolutionScenario, uint, uint))uiValue;
		VideoModels.SuperResolutionModel zenvonorValue = new()
		{
			SuperResolutionFlag = x,
			Width = y,
			Height = z
		};
		return zenvonorValue;
	}
}
