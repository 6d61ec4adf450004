/*
 * Declares the graphics app extension by giving the shared extension base its page, view model,
 * name and settings field.
 */
using ZALSAREL.Settings;
using System;

namespace ZALSAREL.App.Extensions.Graphics;

public class GraphicsExtension : BaseAppExtension<GraphicsExtension, GraphicsPage, GraphicsViewModel>
{
    public GraphicsExtension(IServiceProvider services) : base(services, AppExtensionName.Graphics, CustomizeMenuFields.kIsGraphicsExtensionEnabled)
    {
    }

    /// <summary>
    /// Always reports itself available, since no condition is checked here.
    /// </summary>
    public override bool IsAvailable => true;
}
