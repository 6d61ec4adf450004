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
	/// Resets only the read-only property group of every adapter; the list is rebuilt on each read
	/// through the controller's Access call.
	/// </summary>
	public override IEnumerable<IGraphicsPropertyGroup> PropertyGroups => Services
		.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc => gc.Adapters
			.SelectMany(a => a.PropertyGroups, (_, pg) => pg)
			.Where(pg => pg.Id == GraphicsPropertyGroupId.ReadOnly));
	/// <summary>
	/// No user settings take part in this reset.
	/// </summary>
	public override IEnumerable<IUserSettings> UserSettings => [];
}
