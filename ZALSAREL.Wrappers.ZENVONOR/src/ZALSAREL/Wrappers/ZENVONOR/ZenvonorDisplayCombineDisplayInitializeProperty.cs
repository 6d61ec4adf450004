/*
 * Exposes a stored object through a Value override whose getter simply returns the protected
 * value_ field.
 */
namespace ZALSAREL.Wrappers.ZENVONOR
{
    public partial class ZenvonorDisplayCombineDisplayInitializeProperty : ZenvonorDisplayWritableProperty<object>
    {
        protected object value_;

        // Summary:
        //     The Value.
        public override object Value
        {
            get => this.value_;
        }

    }
}
