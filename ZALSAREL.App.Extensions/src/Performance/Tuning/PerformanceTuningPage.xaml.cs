using Microsoft.UI.Xaml;
using ZALSAREL.Resources;
using System;

namespace ZALSAREL.App.Extensions.Performance.Tuning
{
    /// <summary>
    /// Performance Tuning Page
    /// </summary>
    public sealed partial class PerformanceTuningPage : PerformanceTuningPageT
    {
        /// <summary>
        /// Creates a new <see cref="PerformanceTuningPage"/> instance with the specified arguments.
        /// </summary>
        /// <param name="viewModel">The current <see cref="PerformanceTuningViewModel"/> instance.</param>
        /// <param name="services">The <see cref="IServiceProvider"/> instance to retrieve required services.</param>
        public PerformanceTuningPage(PerformanceTuningViewModel viewModel, IServiceProvider services)
            : base(viewModel, services)
        {
            // execute initializer in XAML corresponding to this code behind
            InitializeComponent();
        }

        private void InitializeComponent()
            => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Performance/Tuning/PerformanceTuningPage.xaml"));

        /// <summary>
        /// Looked up through the resource service on every read rather than stored, so the page
        /// title always reflects whatever string the resources return for this translation id at
        /// that moment.
        /// </summary>
        public override string Title => Services.Resources.GetString(TranslationIds.Performance_Tuning_Text);
    }
}
