/*
 * Treats a feature value of uint 0 as meaning the feature is off, and keeps the enabled flag in
 * step with the value.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter
{
    class CtlLibGraphicsRetroScalingFeatureProperty : CtlLibGraphicsFeatureProperty
    {
        internal CtlLibGraphicsRetroScalingFeatureProperty( ZenvonorAdapterFeature feature )
          : base( feature )
        {
        }

        public override object? Value
        {
            get
            {
                // While the feature is disabled, reads report (uint)0 regardless of the stored
                // value.
                if( !Property.IsEnabled )
                {
                    return (uint)0;
                }

                return base.Value;
            }
            set
            {
                base.Value = value;
                // The value is stored before the flag changes. Null or a boxed uint 0 disables the
                // feature; anything else enables it, including an int 0, which does not equal
                // (uint)0.
                if( value?.Equals( (uint)0 ) ?? true )
                {
                    IsEnabled = false;
                }
                else
                {
                    IsEnabled = true;
                }
            }
        }
    }
}
