using ZALSAREL.GraphicsControl;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Settings;

public class GraphicsSettingsReset : BaseSettingsReset
{
	public GraphicsSettingsReset(ICommonServices services)
		: base(services)
	{
	}

	/// <summary>
	/// Resets only the 3D feature group of every adapter, as the Graphics page's own reset does; the
	/// list is rebuilt on each read through the controller's Access call.
	/// </summary>
	public override IEnumerable<IGraphicsPropertyGroup> PropertyGroups => Services
		.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc => gc.Adapters
			.SelectMany(a => a.PropertyGroups, (_, pg) => pg)
			.Where(pg => pg.Id == GraphicsPropertyGroupId.Feature));
	/// <summary>
	/// No user settings take part in this reset.
	/// </summary>
	public override IEnumerable<IUserSettings> UserSettings => [];
}
