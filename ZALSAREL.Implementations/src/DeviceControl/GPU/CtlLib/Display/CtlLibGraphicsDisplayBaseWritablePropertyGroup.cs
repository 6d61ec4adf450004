/*
 * Base for display property groups that report themselves writable; construction passes the
 * display and group to the parent.
 */
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.DeviceControl.GPU.CtlLib.Display;

internal abstract class CtlLibGraphicsDisplayBaseWritablePropertyGroup : CtlLibGraphicsDisplayBasePropertyGroup 
{
    protected CtlLibGraphicsDisplayBaseWritablePropertyGroup(IZenvonorDisplay display, IZenvonorDisplayPropertyGroup group) : base(display, group)
    {
    }

    /// <summary>
    /// Subclasses inherit false unless they override it again.
    /// </summary>
    public override bool IsReadOnly => false;
}
