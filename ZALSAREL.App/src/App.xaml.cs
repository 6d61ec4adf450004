/*
 * Application class for the non-store build; it reports the app's base directory as its location,
 * computed on first use and cached.
 */
using Microsoft.UI.Xaml;
using System;
using System.IO;

namespace ZALSAREL.App
{
    public partial class App : AppCore, Microsoft.UI.Xaml.Markup.IXamlMetadataProvider
    {
        private string _location;

        public App()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one does not call InitializeComponent.
        /// </summary>
        public App(IServiceProvider serviceProvider) : base(serviceProvider)
        {

        }

        public override bool IsStore => false;

        /// <summary>
        /// BaseDirectory normally ends with a separator, so GetDirectoryName returns that folder
        /// itself: C:\app\ gives C:\app.
        /// </summary>
        public override string Location => _location ??= System.IO.Path.GetDirectoryName(System.AppContext.BaseDirectory);
    }
}
