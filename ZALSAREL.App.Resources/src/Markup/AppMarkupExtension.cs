/*
 * Keeps one static service provider and resource set shared by all derived markup extensions,
 * filled through SetServices.
 */
using System;

namespace ZALSAREL.App.Markup
{
    public abstract class AppMarkupExtension: Microsoft.UI.Xaml.Markup.MarkupExtension
    {
        protected internal static IServiceProvider? Services { get; set; }
        protected internal static IResources? Resources { get; set; }

        public static void SetServices(IServiceProvider services)
        {
            Services   = services;
            // Resources is read from the provider just assigned, so the two stay in step.
            Resources  = (Services?.Resources);
        }

        /// <summary>
        /// 資源鍵值。
        /// </summary>
        public string Key { get; set; } = string.Empty;

    }
}
