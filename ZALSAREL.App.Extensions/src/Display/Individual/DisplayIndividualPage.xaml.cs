/*
 * A page that hands its view model and services to the base page, loads its XAML markup when
 * constructed, and shows a translated title.
 */
using System;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Controls;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Display.Individual;

public sealed partial class DisplayIndividualPage : DisplayIndividualPageT
{
	public DisplayIndividualPage(DisplayIndividualViewModel viewModel, IServiceProvider services) : base(viewModel, services)
	{
		InitializeComponent();
	}

	/// <summary>
	/// Loads the markup at this package path into this instance, so the path must match where the
	/// XAML file is packaged.
	/// </summary>
	private void InitializeComponent()
		=> Microsoft.UI.Xaml.Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Display/Individual/DisplayIndividualPage.xaml"));

	/// <summary>
	/// The title is looked up on every read, not stored.
	/// </summary>
	public override string Title => Services.Resources.GetString(TranslationIds.Display_Individual_Text);
}
