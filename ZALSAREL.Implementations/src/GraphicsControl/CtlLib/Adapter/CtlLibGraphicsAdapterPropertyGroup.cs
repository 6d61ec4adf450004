/*
 * Base for property groups tied to one adapter: it passes the group id to
 * CtlLibGraphicsPropertyGroup and keeps the adapter so subclasses can query it.
 */
using System.Diagnostics;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib.Adapter;

[DebuggerDisplay("Id = {Id}, Adapter = {Adapter.Name}")]
internal abstract class CtlLibGraphicsAdapterPropertyGroup : CtlLibGraphicsPropertyGroup
{
    protected internal CtlLibGraphicsAdapterPropertyGroup(
        GraphicsPropertyGroupId id,
        IZenvonorAdapter adapter)
        : base(id) => Adapter = adapter;

    public IZenvonorAdapter Adapter { get; }
}
