/*
 * Marks a display property group as writable: it hands the display and wrapper group to the shared
 * base unchanged and reports IsReadOnly as false, leaving the id, properties and reset to each
 * subclass.
 */
using static ZALSAREL.Wrappers.ZENVONOR.ZenvonorProperties;

namespace ZALSAREL.GraphicsControl.CtlLib.Display
{
    abstract internal class CtlLibGraphicsDisplayBaseWritablePropertyGroup : CtlLibGraphicsDisplayBasePropertyGroup
    {
        protected CtlLibGraphicsDisplayBaseWritablePropertyGroup(ZALSAREL.Wrappers.ZENVONOR.IZenvonorDisplay display, ZALSAREL.Wrappers.ZENVONOR.IZenvonorDisplayPropertyGroup group)
            : base(display, group)
        {
        }

        public override bool IsReadOnly => false;
    }
}
